#pragma warning disable 1591

namespace LanvoVio.localhost {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.service.example/SendMailViaMidaLia_ByUsrMail", RequestNamespace="http://ws.service.example/", ResponseNamespace="http://ws.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMailViaMidaLia_ByUsrMail(bool bLocalHost, string sToken, short iItemId, string sItemName, string sEMailFrom, string sEMailTo, string sEMailCC, string sMailSubject, string sMailBody, string sUsrSMTP, string sUsrMailUserName, string sUsrMailPwd) {
            // Invoke finds this method by the name string, so the string must stay equal to the C#
            // method name. It then serializes the array by position against this method's
            // parameter list, so the element order must match the signature exactly. Twelve values
            // go out, and sUsrSMTP, sUsrMailUserName and sUsrMailPwd are written into the request
            // XML like any other string. A SOAP fault comes back as a SoapException and a
            // transport failure as a WebException, both thrown to the caller.
            object[] results = this.Invoke("SendMailViaMidaLia_ByUsrMail", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        sItemName,
                        sEMailFrom,
                        sEMailTo,
                        sEMailCC,
                        sMailSubject,
                        sMailBody,
                        sUsrSMTP,
                        sUsrMailUserName,
                        sUsrMailPwd});
            // results[0] holds the deserialized return element, read as the declared bool return
            // type; the cast only unboxes it, so it must change together with the method's return
            // type.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SendMailViaMidaLia_ByUsrMailAsync(bool bLocalHost, string sToken, short iItemId, string sItemName, string sEMailFrom, string sEMailTo, string sEMailCC, string sMailSubject, string sMailBody, string sUsrSMTP, string sUsrMailUserName, string sUsrMailPwd) {
            // Forwards with a null userState, so the Completed handler receives null in UserState
            // and cannot tell two concurrent mail calls apart by their state.
            this.SendMailViaMidaLia_ByUsrMailAsync(bLocalHost, sToken, iItemId, sItemName, sEMailFrom, sEMailTo, sEMailCC, sMailSubject, sMailBody, sUsrSMTP, sUsrMailUserName, sUsrMailPwd, null);
        }
        
        /// <remarks/>
        public void SendMailViaMidaLia_ByUsrMailAsync(bool bLocalHost, string sToken, short iItemId, string sItemName, string sEMailFrom, string sEMailTo, string sEMailCC, string sMailSubject, string sMailBody, string sUsrSMTP, string sUsrMailUserName, string sUsrMailPwd, object userState) {
            // The callback delegate is built on the first asynchronous call of this operation and
            // kept in the field, so later calls on the same proxy instance reuse it instead of
            // allocating a new delegate each time.
            if ((this.SendMailViaMidaLia_ByUsrMailOperationCompleted == null)) {
                // Binds the private completion method below; this one delegate serves every
                // pending mail call made through this proxy instance.
                this.SendMailViaMidaLia_ByUsrMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendMailViaMidaLia_ByUsrMailOperationCompleted);
            }
            // InvokeAsync returns at once and runs the request in the background. When the request
            // ends with a result, an error or a cancellation, the stored callback is posted to the
            // synchronization context that was current when this method was called, such as a UI
            // thread. userState is carried unchanged to the handler.
            this.InvokeAsync("SendMailViaMidaLia_ByUsrMail", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        sItemName,
                        sEMailFrom,
                        sEMailTo,
                        sEMailCC,
                        sMailSubject,
                        sMailBody,
                        sUsrSMTP,
                        sUsrMailUserName,
                        sUsrMailPwd}, this.SendMailViaMidaLia_ByUsrMailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync and turns the untyped completion argument
        /// into the operation's typed event args.
        /// </summary>
        private void OnSendMailViaMidaLia_ByUsrMailOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped without notice, including any exception
            // carried in Error, because nothing else observes it.
            if ((this.SendMailViaMidaLia_ByUsrMailCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs: Results is the
                // response array, Error the exception if the call failed, Cancelled whether the
                // call was cancelled.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender, and the four values go to the typed event args
                // unchanged, so checking Error before reading a result is left to the handler and
                // that class.
                this.SendMailViaMidaLia_ByUsrMailCompleted(this, new SendMailViaMidaLia_ByUsrMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.service.example/InsUpdNotice210", RequestNamespace="http://ws.service.example/", ResponseNamespace="http://ws.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdNotice210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, int iOrderId, short iType, int iTypeValue, System.DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped) {
            // Thirteen values in signature order, with iItemId before sToken, which is the reverse
            // of the mail operation. dtDate goes out as an xs:dateTime element and sTime as a
            // separate plain string, so the two are never merged on the client.
            object[] results = this.Invoke("InsUpdNotice210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iNoticeId,
                        iOrderId,
                        iType,
                        iTypeValue,
                        dtDate,
                        sText,
                        bJumping,
                        sTime,
                        bJumped});
            // This operation has no out or ref parameters, so results holds only the return value,
            // which is unboxed to int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdNotice210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, int iOrderId, short iType, int iTypeValue, System.DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped) {
            // Convenience overload that fixes userState to null and otherwise passes all thirteen
            // values through in the same order.
            this.InsUpdNotice210Async(bLocalHost, iItemId, sToken, iResItemId, iNoticeId, iOrderId, iType, iTypeValue, dtDate, sText, bJumping, sTime, bJumped, null);
        }
        
        /// <remarks/>
        public void InsUpdNotice210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, int iOrderId, short iType, int iTypeValue, System.DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped, object userState) {
            // Lazy creation of the notice callback; the field stays set for the proxy's lifetime
            // once the first asynchronous notice call has been made.
            if ((this.InsUpdNotice210OperationCompleted == null)) {
                // The delegate points at OnInsUpdNotice210OperationCompleted, which raises
                // InsUpdNotice210Completed.
                this.InsUpdNotice210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdNotice210OperationCompleted);
            }
            // The array must list the same thirteen values in the same order as the blocking
            // method, because both serialize against the InsUpdNotice210 signature named by the
            // string.
            this.InvokeAsync("InsUpdNotice210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iNoticeId,
                        iOrderId,
                        iType,
                        iTypeValue,
                        dtDate,
                        sText,
                        bJumping,
                        sTime,
                        bJumped}, this.InsUpdNotice210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for InsUpdNotice210Async; it is called on the context that was current
        /// when the call was started.
        /// </summary>
        private void OnInsUpdNotice210OperationCompleted(object arg) {
            // Skips all work, including the cast below, when nothing is subscribed to
            // InsUpdNotice210Completed.
            if ((this.InsUpdNotice210Completed != null)) {
                // The cast relies on InvokeAsync always supplying this args type to the callback
                // it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged into
                // InsUpdNotice210CompletedEventArgs.
                this.InsUpdNotice210Completed(this, new InsUpdNotice210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.service.example/InsUpdNotice211", RequestNamespace="http://ws.service.example/", ResponseNamespace="http://ws.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdNotice211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, int iOrderId, short iType, int iTypeValue, System.DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped, short iOrderType, int iClientId) {
            // The same thirteen leading values as InsUpdNotice210, in the same order, followed by
            // iOrderType and iClientId. The two are separate SOAP actions, so a call to one never
            // reaches the other.
            object[] results = this.Invoke("InsUpdNotice211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iNoticeId,
                        iOrderId,
                        iType,
                        iTypeValue,
                        dtDate,
                        sText,
                        bJumping,
                        sTime,
                        bJumped,
                        iOrderType,
                        iClientId});
            // The single response value is unboxed to int and returned without any client-side
            // interpretation.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdNotice211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, int iOrderId, short iType, int iTypeValue, System.DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped, short iOrderType, int iClientId) {
            // Forwards all fifteen values with a null userState.
            this.InsUpdNotice211Async(bLocalHost, iItemId, sToken, iResItemId, iNoticeId, iOrderId, iType, iTypeValue, dtDate, sText, bJumping, sTime, bJumped, iOrderType, iClientId, null);
        }
        
        /// <remarks/>
        public void InsUpdNotice211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, int iOrderId, short iType, int iTypeValue, System.DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped, short iOrderType, int iClientId, object userState) {
            // The InsUpdNotice211 callback field is independent of the InsUpdNotice210 one, so
            // each operation's completions go only to its own event.
            if ((this.InsUpdNotice211OperationCompleted == null)) {
                // Built once and reused for every later InsUpdNotice211Async call on this
                // instance.
                this.InsUpdNotice211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdNotice211OperationCompleted);
            }
            // Fifteen values in signature order; iOrderType and iClientId must stay last to line
            // up with the method's parameter list.
            this.InvokeAsync("InsUpdNotice211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iNoticeId,
                        iOrderId,
                        iType,
                        iTypeValue,
                        dtDate,
                        sText,
                        bJumping,
                        sTime,
                        bJumped,
                        iOrderType,
                        iClientId}, this.InsUpdNotice211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished InsUpdNotice211 call on the captured context.
        /// </summary>
        private void OnInsUpdNotice211OperationCompleted(object arg) {
            // No handler means the int result or the error is discarded.
            if ((this.InsUpdNotice211Completed != null)) {
                // Unwraps the generic completion data produced by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsUpdNotice211Completed with the proxy as sender and the untouched
                // completion values.
                this.InsUpdNotice211Completed(this, new InsUpdNotice211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.service.example/UpdNotice210", RequestNamespace="http://ws.service.example/", ResponseNamespace="http://ws.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdNotice210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, System.DateTime dtDate, string sTime, bool bJumped) {
            // Eight values, a subset of the notice fields: iNoticeId, dtDate, sTime and bJumped,
            // without iOrderId, iType, iTypeValue, sText or bJumping.
            object[] results = this.Invoke("UpdNotice210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iNoticeId,
                        dtDate,
                        sTime,
                        bJumped});
            // Returns the unboxed int from the one-entry response array.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdNotice210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, System.DateTime dtDate, string sTime, bool bJumped) {
            // Null userState overload of UpdNotice210Async.
            this.UpdNotice210Async(bLocalHost, iItemId, sToken, iResItemId, iNoticeId, dtDate, sTime, bJumped, null);
        }
        
        /// <remarks/>
        public void UpdNotice210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iNoticeId, System.DateTime dtDate, string sTime, bool bJumped, object userState) {
            // Per-operation callback field, filled on first use.
            if ((this.UpdNotice210OperationCompleted == null)) {
                // Links the callback to OnUpdNotice210OperationCompleted.
                this.UpdNotice210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdNotice210OperationCompleted);
            }
            // The eight values are listed in the same order as the UpdNotice210 signature that the
            // name string selects.
            this.InvokeAsync("UpdNotice210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iNoticeId,
                        dtDate,
                        sTime,
                        bJumped}, this.UpdNotice210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for UpdNotice210Async.
        /// </summary>
        private void OnUpdNotice210OperationCompleted(object arg) {
            // Does nothing when UpdNotice210Completed has no subscribers.
            if ((this.UpdNotice210Completed != null)) {
                // Casts the callback argument to the args type InvokeAsync posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion values in UpdNotice210CompletedEventArgs and raises the
                // event.
                this.UpdNotice210Completed(this, new UpdNotice210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.service.example/InsUpdPriceLevels213", RequestNamespace="http://ws.service.example/", ResponseNamespace="http://ws.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdPriceLevels213(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPriceLevel, bool bActive, string sDesc, bool bBreakFastInclude, bool bLunchInclude, bool bDinnerInclude, int iBoardBases, bool bVirtual, string sParams) {
            // Thirteen values. bBreakFastInclude, bLunchInclude, bDinnerInclude and bVirtual are
            // independent booleans, iBoardBases is a separate int sent as is, and sParams is one
            // string passed through with no client-side formatting or checks.
            object[] results = this.Invoke("InsUpdPriceLevels213", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPriceLevel,
                        bActive,
                        sDesc,
                        bBreakFastInclude,
                        bLunchInclude,
                        bDinnerInclude,
                        iBoardBases,
                        bVirtual,
                        sParams});
            // Unboxes the int return value from results[0].
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdPriceLevels213Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPriceLevel, bool bActive, string sDesc, bool bBreakFastInclude, bool bLunchInclude, bool bDinnerInclude, int iBoardBases, bool bVirtual, string sParams) {
            // Forwards the thirteen price-level values with a null userState.
            this.InsUpdPriceLevels213Async(bLocalHost, iItemId, sToken, iResItemId, iPriceLevel, bActive, sDesc, bBreakFastInclude, bLunchInclude, bDinnerInclude, iBoardBases, bVirtual, sParams, null);
        }
        
        /// <remarks/>
        public void InsUpdPriceLevels213Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPriceLevel, bool bActive, string sDesc, bool bBreakFastInclude, bool bLunchInclude, bool bDinnerInclude, int iBoardBases, bool bVirtual, string sParams, object userState) {
            // Lazily creates the price-level callback delegate.
            if ((this.InsUpdPriceLevels213OperationCompleted == null)) {
                // The delegate targets OnInsUpdPriceLevels213OperationCompleted.
                this.InsUpdPriceLevels213OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdPriceLevels213OperationCompleted);
            }
            // Value order here must mirror the InsUpdPriceLevels213 signature, since serialization
            // maps array entries to parameters by position.
            this.InvokeAsync("InsUpdPriceLevels213", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPriceLevel,
                        bActive,
                        sDesc,
                        bBreakFastInclude,
                        bLunchInclude,
                        bDinnerInclude,
                        iBoardBases,
                        bVirtual,
                        sParams}, this.InsUpdPriceLevels213OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for InsUpdPriceLevels213Async.
        /// </summary>
        private void OnInsUpdPriceLevels213OperationCompleted(object arg) {
            // A missing subscriber silently drops the outcome.
            if ((this.InsUpdPriceLevels213Completed != null)) {
                // Reads the completion data posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsUpdPriceLevels213Completed with the unchanged completion values.
                this.InsUpdPriceLevels213Completed(this, new InsUpdPriceLevels213CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.service.example/InsUpdAgents210", RequestNamespace="http://ws.service.example/", ResponseNamespace="http://ws.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdAgents210(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAgentId, short iAgentType, int iClientId, decimal cAgent, short iPriceLevel) {
            // Nine values. cAgent is a decimal, which XmlSerializer writes with invariant
            // formatting, so the current culture's decimal separator does not change the request.
            object[] results = this.Invoke("InsUpdAgents210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAgentId,
                        iAgentType,
                        iClientId,
                        cAgent,
                        iPriceLevel});
            // The int return value is the only entry read from the response.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdAgents210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAgentId, short iAgentType, int iClientId, decimal cAgent, short iPriceLevel) {
            // Null userState overload of InsUpdAgents210Async.
            this.InsUpdAgents210Async(bLocalHost, iItemId, sToken, iResItemId, iAgentId, iAgentType, iClientId, cAgent, iPriceLevel, null);
        }
        
        /// <remarks/>
        public void InsUpdAgents210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAgentId, short iAgentType, int iClientId, decimal cAgent, short iPriceLevel, object userState) {
            // Creates the agents callback only if it has not been created before on this instance.
            if ((this.InsUpdAgents210OperationCompleted == null)) {
                // Points the callback at OnInsUpdAgents210OperationCompleted.
                this.InsUpdAgents210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdAgents210OperationCompleted);
            }
            // Nine values in the InsUpdAgents210 signature order.
            this.InvokeAsync("InsUpdAgents210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAgentId,
                        iAgentType,
                        iClientId,
                        cAgent,
                        iPriceLevel}, this.InsUpdAgents210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for InsUpdAgents210Async.
        /// </summary>
        private void OnInsUpdAgents210OperationCompleted(object arg) {
            // The result is discarded when InsUpdAgents210Completed has no handler.
            if ((this.InsUpdAgents210Completed != null)) {
                // Unwraps the completion data supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands Results, Error, Cancelled and UserState to
                // InsUpdAgents210CompletedEventArgs.
                this.InsUpdAgents210Completed(this, new InsUpdAgents210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.service.example/InsUpdCouponTypes303", RequestNamespace="http://ws.service.example/", ResponseNamespace="http://ws.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdCouponTypes303(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCouponId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, int iCouponCompanyId, short iCouponType) {
            // Eleven values. iCouponCompanyId is an int, while iItemId, iResItemId, iCouponId and
            // iCouponType are shorts, so none of those four can carry a value above 32767 through
            // this signature.
            object[] results = this.Invoke("InsUpdCouponTypes303", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponId,
                        sDesc,
                        cCouponValue,
                        bMyCoupon,
                        bActive,
                        iCouponCompanyId,
                        iCouponType});
            // Unboxes the int return value.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdCouponTypes303Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCouponId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, int iCouponCompanyId, short iCouponType) {
            // Forwards the eleven coupon values with a null userState.
            this.InsUpdCouponTypes303Async(bLocalHost, iItemId, sToken, iResItemId, iCouponId, sDesc, cCouponValue, bMyCoupon, bActive, iCouponCompanyId, iCouponType, null);
        }
        
        /// <remarks/>
        public void InsUpdCouponTypes303Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCouponId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, int iCouponCompanyId, short iCouponType, object userState) {
            // Lazily creates the InsUpdCouponTypes303 callback.
            if ((this.InsUpdCouponTypes303OperationCompleted == null)) {
                // Binds it to OnInsUpdCouponTypes303OperationCompleted.
                this.InsUpdCouponTypes303OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdCouponTypes303OperationCompleted);
            }
            // Eleven values in the same order as the blocking InsUpdCouponTypes303.
            this.InvokeAsync("InsUpdCouponTypes303", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponId,
                        sDesc,
                        cCouponValue,
                        bMyCoupon,
                        bActive,
                        iCouponCompanyId,
                        iCouponType}, this.InsUpdCouponTypes303OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for InsUpdCouponTypes303Async.
        /// </summary>
        private void OnInsUpdCouponTypes303OperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.InsUpdCouponTypes303Completed != null)) {
                // Reads the generic completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsUpdCouponTypes303Completed with the untouched values.
                this.InsUpdCouponTypes303Completed(this, new InsUpdCouponTypes303CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.service.example/InsUpdCouponTypes304", RequestNamespace="http://ws.service.example/", ResponseNamespace="http://ws.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdCouponTypes304(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCouponId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, int iCouponCompanyId, short iCouponType, int iFlag) {
            // The same eleven values as InsUpdCouponTypes303, in the same order, plus a trailing
            // int iFlag, sent to its own SOAP action.
            object[] results = this.Invoke("InsUpdCouponTypes304", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponId,
                        sDesc,
                        cCouponValue,
                        bMyCoupon,
                        bActive,
                        iCouponCompanyId,
                        iCouponType,
                        iFlag});
            // Unboxes the int from the one-entry response.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdCouponTypes304Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCouponId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, int iCouponCompanyId, short iCouponType, int iFlag) {
            // Null userState overload of InsUpdCouponTypes304Async.
            this.InsUpdCouponTypes304Async(bLocalHost, iItemId, sToken, iResItemId, iCouponId, sDesc, cCouponValue, bMyCoupon, bActive, iCouponCompanyId, iCouponType, iFlag, null);
        }
        
        /// <remarks/>
        public void InsUpdCouponTypes304Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCouponId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, int iCouponCompanyId, short iCouponType, int iFlag, object userState) {
            // Callback field for InsUpdCouponTypes304, separate from the InsUpdCouponTypes303 one.
            if ((this.InsUpdCouponTypes304OperationCompleted == null)) {
                // Targets OnInsUpdCouponTypes304OperationCompleted.
                this.InsUpdCouponTypes304OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdCouponTypes304OperationCompleted);
            }
            // Twelve values; iFlag must stay last to match the signature.
            this.InvokeAsync("InsUpdCouponTypes304", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponId,
                        sDesc,
                        cCouponValue,
                        bMyCoupon,
                        bActive,
                        iCouponCompanyId,
                        iCouponType,
                        iFlag}, this.InsUpdCouponTypes304OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for InsUpdCouponTypes304Async.
        /// </summary>
        private void OnInsUpdCouponTypes304OperationCompleted(object arg) {
            // Skips raising when there are no subscribers.
            if ((this.InsUpdCouponTypes304Completed != null)) {
                // Unwraps the completion data from InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsUpdCouponTypes304Completed.
                this.InsUpdCouponTypes304Completed(this, new InsUpdCouponTypes304CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.service.example/InsUpdCouponTypes305", RequestNamespace="http://ws.service.example/", ResponseNamespace="http://ws.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdCouponTypes305(bool bLocalHost, short iItemId, string sToken, wsCalrarexClient_CouponType CouponType) {
            // Here the coupon type travels as one wsCalrarexClient_CouponType object instead of
            // separate values. XmlSerializer writes its public fields and properties into the
            // request. A null CouponType is sent as an absent or nil element, and no client-side
            // check stops it.
            object[] results = this.Invoke("InsUpdCouponTypes305", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        CouponType});
            // Only the int return is read. Any change the service makes to the coupon does not
            // flow back into the CouponType instance, because it is not a ref or out parameter.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdCouponTypes305Async(bool bLocalHost, short iItemId, string sToken, wsCalrarexClient_CouponType CouponType) {
            // Forwards with a null userState.
            this.InsUpdCouponTypes305Async(bLocalHost, iItemId, sToken, CouponType, null);
        }
        
        /// <remarks/>
        public void InsUpdCouponTypes305Async(bool bLocalHost, short iItemId, string sToken, wsCalrarexClient_CouponType CouponType, object userState) {
            // Lazily creates the InsUpdCouponTypes305 callback.
            if ((this.InsUpdCouponTypes305OperationCompleted == null)) {
                // Binds it to OnInsUpdCouponTypes305OperationCompleted.
                this.InsUpdCouponTypes305OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdCouponTypes305OperationCompleted);
            }
            // The CouponType reference goes into the array as is and is serialized when the
            // background request is written, so changing that object after this call returns may
            // change what is sent.
            this.InvokeAsync("InsUpdCouponTypes305", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        CouponType}, this.InsUpdCouponTypes305OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for InsUpdCouponTypes305Async.
        /// </summary>
        private void OnInsUpdCouponTypes305OperationCompleted(object arg) {
            // The outcome is dropped when no handler is attached.
            if ((this.InsUpdCouponTypes305Completed != null)) {
                // Casts the callback argument posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsUpdCouponTypes305Completed with the unchanged completion values.
                this.InsUpdCouponTypes305Completed(this, new InsUpdCouponTypes305CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.service.example/InsUpdVoucherTypes", RequestNamespace="http://ws.service.example/", ResponseNamespace="http://ws.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdVoucherTypes(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iVoucherId, string sDesc, decimal cValue, bool bActive, int iCompanyId) {
            // Nine values. Unlike the coupon operations there is no type or flag argument, and
            // cValue and iCompanyId sit where cCouponValue and iCouponCompanyId sit in those
            // calls.
            object[] results = this.Invoke("InsUpdVoucherTypes", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iVoucherId,
                        sDesc,
                        cValue,
                        bActive,
                        iCompanyId});
            // Unboxes the int return value.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdVoucherTypesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iVoucherId, string sDesc, decimal cValue, bool bActive, int iCompanyId) {
            // Null userState overload of InsUpdVoucherTypesAsync.
            this.InsUpdVoucherTypesAsync(bLocalHost, iItemId, sToken, iResItemId, iVoucherId, sDesc, cValue, bActive, iCompanyId, null);
        }
        
        /// <remarks/>
        public void InsUpdVoucherTypesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iVoucherId, string sDesc, decimal cValue, bool bActive, int iCompanyId, object userState) {
            // Creates the voucher callback on first asynchronous use.
            if ((this.InsUpdVoucherTypesOperationCompleted == null)) {
                // Targets OnInsUpdVoucherTypesOperationCompleted.
                this.InsUpdVoucherTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdVoucherTypesOperationCompleted);
            }
            // Nine values in the InsUpdVoucherTypes signature order.
            this.InvokeAsync("InsUpdVoucherTypes", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iVoucherId,
                        sDesc,
                        cValue,
                        bActive,
                        iCompanyId}, this.InsUpdVoucherTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for InsUpdVoucherTypesAsync.
        /// </summary>
        private void OnInsUpdVoucherTypesOperationCompleted(object arg) {
            // No handler, no event; the result and any error are lost.
            if ((this.InsUpdVoucherTypesCompleted != null)) {
                // Reads the completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsUpdVoucherTypesCompleted.
                this.InsUpdVoucherTypesCompleted(this, new InsUpdVoucherTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.service.example/InsUpdItemExtrasPriceList222", RequestNamespace="http://ws.service.example/", ResponseNamespace="http://ws.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdItemExtrasPriceList222(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, short iExtraType, short iDebitType, string sDesc, decimal cPrice, decimal cChildPrice, bool bActive, decimal cCost, bool bCostOnly, decimal cPropertyOwnerPercent, short iActivityDefaultDuiration, bool bCPI, bool bTuristNoVat, short iSubDeptId, string sBarcode, short iSort, string sCookOptions, bool bFixedMenu, bool bNoCommissionToClerk, bool bTiming, int iFlag) {
            // Twenty-five values, the longest request here. Many neighbours share a type, such as
            // the decimals cPrice, cChildPrice and cCost or the bools bFixedMenu,
            // bNoCommissionToClerk and bTiming. A swap of two same-typed arguments at a call site
            // still compiles and is sent as given, and only the service sees the difference.
            object[] results = this.Invoke("InsUpdItemExtrasPriceList222", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iExtraId,
                        iExtraType,
                        iDebitType,
                        sDesc,
                        cPrice,
                        cChildPrice,
                        bActive,
                        cCost,
                        bCostOnly,
                        cPropertyOwnerPercent,
                        iActivityDefaultDuiration,
                        bCPI,
                        bTuristNoVat,
                        iSubDeptId,
                        sBarcode,
                        iSort,
                        sCookOptions,
                        bFixedMenu,
                        bNoCommissionToClerk,
                        bTiming,
                        iFlag});
            // The int return value is unboxed from results[0].
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdItemExtrasPriceList222Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, short iExtraType, short iDebitType, string sDesc, decimal cPrice, decimal cChildPrice, bool bActive, decimal cCost, bool bCostOnly, decimal cPropertyOwnerPercent, short iActivityDefaultDuiration, bool bCPI, bool bTuristNoVat, short iSubDeptId, string sBarcode, short iSort, string sCookOptions, bool bFixedMenu, bool bNoCommissionToClerk, bool bTiming, int iFlag) {
            // Forwards all twenty-five values with a null userState.
            this.InsUpdItemExtrasPriceList222Async(bLocalHost, iItemId, sToken, iResItemId, iExtraId, iExtraType, iDebitType, sDesc, cPrice, cChildPrice, bActive, cCost, bCostOnly, cPropertyOwnerPercent, iActivityDefaultDuiration, bCPI, bTuristNoVat, iSubDeptId, sBarcode, iSort, sCookOptions, bFixedMenu, bNoCommissionToClerk, bTiming, iFlag, null);
        }
        
        /// <remarks/>
        public void InsUpdItemExtrasPriceList222Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, short iExtraType, short iDebitType, string sDesc, decimal cPrice, decimal cChildPrice, bool bActive, decimal cCost, bool bCostOnly, decimal cPropertyOwnerPercent, short iActivityDefaultDuiration, bool bCPI, bool bTuristNoVat, short iSubDeptId, string sBarcode, short iSort, string sCookOptions, bool bFixedMenu, bool bNoCommissionToClerk, bool bTiming, int iFlag, object userState) {
            // Lazily creates the extras price-list callback.
            if ((this.InsUpdItemExtrasPriceList222OperationCompleted == null)) {
                // Binds it to OnInsUpdItemExtrasPriceList222OperationCompleted.
                this.InsUpdItemExtrasPriceList222OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemExtrasPriceList222OperationCompleted);
            }
            // Twenty-five values that must keep the exact order of the blocking method's
            // signature.
            this.InvokeAsync("InsUpdItemExtrasPriceList222", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iExtraId,
                        iExtraType,
                        iDebitType,
                        sDesc,
                        cPrice,
                        cChildPrice,
                        bActive,
                        cCost,
                        bCostOnly,
                        cPropertyOwnerPercent,
                        iActivityDefaultDuiration,
                        bCPI,
                        bTuristNoVat,
                        iSubDeptId,
                        sBarcode,
                        iSort,
                        sCookOptions,
                        bFixedMenu,
                        bNoCommissionToClerk,
                        bTiming,
                        iFlag}, this.InsUpdItemExtrasPriceList222OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for InsUpdItemExtrasPriceList222Async.
        /// </summary>
        private void OnInsUpdItemExtrasPriceList222OperationCompleted(object arg) {
            // The outcome is discarded when nothing is subscribed.
            if ((this.InsUpdItemExtrasPriceList222Completed != null)) {
                // Unwraps the completion data produced by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsUpdItemExtrasPriceList222Completed with the unchanged completion
                // values.
                this.InsUpdItemExtrasPriceList222Completed(this, new InsUpdItemExtrasPriceList222CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://ws.service.example/InsUpdItemExtrasPriceList223", RequestNamespace="http://ws.service.example/", ResponseNamespace="http://ws.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdItemExtrasPriceList223(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, short iExtraType, short iDebitType, string sDesc, decimal cPrice, decimal cChildPrice, bool bActive, decimal cCost, bool bCostOnly, decimal cPropertyOwnerPercent, short iActivityDefaultDuiration, bool bCPI, bool bTuristNoVat, short iSubDeptId, string sBarcode, short iSort, string sCookOptions, bool bFixedMenu, bool bNoCommissionToClerk, bool bTiming, int iFlag, short iDefaultQty) {
            // The same twenty-five values as InsUpdItemExtrasPriceList222 with iDefaultQty
            // appended last, sent to its own SOAP action.
            object[] results = this.Invoke("InsUpdItemExtrasPriceList223", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iExtraId,
                        iExtraType,
                        iDebitType,
                        sDesc,
                        cPrice,
                        cChildPrice,
                        bActive,
                        cCost,
                        bCostOnly,
                        cPropertyOwnerPercent,
                        iActivityDefaultDuiration,
                        bCPI,
                        bTuristNoVat,
                        iSubDeptId,
                        sBarcode,
                        iSort,
                        sCookOptions,
                        bFixedMenu,
                        bNoCommissionToClerk,
                        bTiming,
                        iFlag,
                        iDefaultQty});
            // The int result is returned as is; nothing on the client interprets it.
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
