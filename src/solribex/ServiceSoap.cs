/*
 * Client-side SOAP calls for a set of reservation-line, extras and activity operations, each
 * offered as a blocking call and as an event-based asynchronous call. A blocking method packs its
 * arguments into an object array in declared order, sends it through the inherited Invoke, and
 * unboxes the first returned value as its declared return type. The two asynchronous overloads of
 * an operation funnel into the one taking userState, which lazily creates that operation's
 * SendOrPostCallback and hands the same array to InvokeAsync. On completion the callback
 * repackages the library's InvokeCompletedEventArgs into the operation's own event arguments and
 * raises the operation's Completed event. Each callback field is created once per instance and
 * reused by every later asynchronous call to that operation.
 */
namespace LanvoVio.solribex {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;

    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the call with a null userState. Completion handlers will then see UserState as
        /// null, so two overlapping calls started through this overload cannot be told apart in the
        /// handler.
        /// </summary>
        public void ReplByLocal_ResLineslines2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, int iValue, string sValue, bool bCouponRecieved, int iCouponRecievedBy, System.DateTime dtCouponRecieved, string sValue2) {
            // The trailing null makes this resolve to the overload that takes userState. Without
            // it the call would bind to this same method and recurse until the stack overflows.
            this.ReplByLocal_ResLineslines2Async(bLocalHost, iItemId, sToken, iResItemId, iReservationLineId, iOrderId, iResLineId, iLineType, iLineId, iValue, sValue, bCouponRecieved, iCouponRecievedBy, dtCouponRecieved, sValue2, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. userState travels with the request and comes back
        /// unchanged in the event's UserState. HttpWebClientProtocol.CancelAsync also uses it as
        /// the key, so give each call that may overlap its own object. In this operation iResLineId
        /// comes before iLineType and iLineId is a short, while the Extras operations use a
        /// different order and an int iLineId, so argument lists cannot be copied between them.
        /// </summary>
        public void ReplByLocal_ResLineslines2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, int iValue, string sValue, bool bCouponRecieved, int iCouponRecievedBy, System.DateTime dtCouponRecieved, string sValue2, object userState) {
            // The delegate is built on the first asynchronous call and cached in the field. If two
            // threads reach this check together each may build one, but both wrap the same handler
            // method, so whichever is stored behaves the same.
            if ((this.ReplByLocal_ResLineslines2OperationCompleted == null)) {
                // InvokeAsync posts this callback through the synchronization context captured
                // when the call starts. In a UI application the handler therefore runs on the
                // thread that began the call, not on a network thread.
                this.ReplByLocal_ResLineslines2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocal_ResLineslines2OperationCompleted);
            }
            // The operation name must match a method of this class that carries
            // SoapDocumentMethodAttribute, because InvokeAsync looks up the serialization settings
            // by that name. The array is matched to that method's parameters by position, so its
            // order and length must equal the parameter list.
            this.InvokeAsync("ReplByLocal_ResLineslines2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iOrderId,
                        iResLineId,
                        iLineType,
                        iLineId,
                        iValue,
                        sValue,
                        bCouponRecieved,
                        iCouponRecievedBy,
                        dtCouponRecieved,
                        sValue2}, this.ReplByLocal_ResLineslines2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per asynchronous call, after the response, a failure or a cancellation. A
        /// server fault is not thrown here: it arrives in the Error property of the arguments, and
        /// a cancellation arrives in Cancelled.
        /// </summary>
        private void OnReplByLocal_ResLineslines2OperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, goes nowhere. Attach the
            // Completed handler before starting the call, or an early response can complete with
            // nobody listening.
            if ((this.ReplByLocal_ResLineslines2Completed != null)) {
                // The object arriving here is the InvokeCompletedEventArgs that InvokeAsync hands
                // to its completion callback, so the cast matches what the library passes.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on unchanged, and this client
                // instance is the sender. A handler can therefore compare the sender and UserState
                // to route results from several clients or calls.
                this.ReplByLocal_ResLineslines2Completed(this, new ReplByLocal_ResLineslines2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first attribute argument is the SOAPAction header value. Wrapped style puts all
        /// parameters inside one element named after the operation. Each child element is named
        /// after the C# parameter, so renaming a parameter here changes the XML the server
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ReplByLocal_Extras2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocal_Extras2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, int iReservationLineId, short iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, int iUserId, bool bCoupon, short iCouponId, string sCouponNo) {
            // Invoke blocks the calling thread until the whole response is read. A server fault
            // surfaces as SoapException and a transport failure as WebException, so no value is
            // returned in either case.
            object[] results = this.Invoke("ReplByLocal_Extras2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iResLineId,
                        iReservationLineId,
                        iExtraId,
                        iLineId,
                        sAdds,
                        cAdds,
                        cMidaliaCommission,
                        iQty,
                        cUnitPrice,
                        cDiscount,
                        iLineStatus,
                        iQty_Adult,
                        cUnitPrice_Adult,
                        iQty_Child,
                        cUnitPrice_Child,
                        iDebitType,
                        iCurrency,
                        dtValue,
                        sRemark,
                        iUserId,
                        bCoupon,
                        iCouponId,
                        sCouponNo});
            // results[0] is the deserialized return element. Unboxing needs the exact boxed type:
            // a boxed int cannot be read directly as long or short, so this cast and the method's
            // return type must always change together.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The int that the blocking form returns is not available here. It arrives later through
        /// ReplByLocal_Extras2Completed, which is raised with a null UserState for calls made
        /// through this overload.
        /// </summary>
        public void ReplByLocal_Extras2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, int iReservationLineId, short iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, int iUserId, bool bCoupon, short iCouponId, string sCouponNo) {
            // Twenty-nine arguments plus the trailing null select the thirty-parameter overload
            // below. Adding a parameter to that overload means adding it here in the same
            // position.
            this.ReplByLocal_Extras2Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iResLineId, iReservationLineId, iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission, iQty, cUnitPrice, cDiscount, iLineStatus, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child, iDebitType, iCurrency, dtValue, sRemark, iUserId, bCoupon, iCouponId, sCouponNo, null);
        }
        
        /// <summary>
        /// Same wire parameters as the blocking ReplByLocal_Extras2, plus userState, which is never
        /// sent to the server. It only stays on the client to identify this call in the completion
        /// event.
        /// </summary>
        public void ReplByLocal_Extras2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, int iReservationLineId, short iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, int iUserId, bool bCoupon, short iCouponId, string sCouponNo, object userState) {
            // The cache check keeps one delegate per client instance for this operation instead of
            // allocating one per call.
            if ((this.ReplByLocal_Extras2OperationCompleted == null)) {
                // The delegate points at OnReplByLocal_Extras2OperationCompleted. That method is
                // the only place ReplByLocal_Extras2Completed is raised for asynchronous calls.
                this.ReplByLocal_Extras2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocal_Extras2OperationCompleted);
            }
            // The argument order here must stay identical to the synchronous ReplByLocal_Extras2
            // list above. Many neighbouring parameters share a type. For example, cAdds,
            // cMidaliaCommission, cUnitPrice and cDiscount are all decimal, and iQty_Adult and
            // iQty_Child are both short. A transposition would compile and silently swap amounts
            // on the server.
            this.InvokeAsync("ReplByLocal_Extras2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iResLineId,
                        iReservationLineId,
                        iExtraId,
                        iLineId,
                        sAdds,
                        cAdds,
                        cMidaliaCommission,
                        iQty,
                        cUnitPrice,
                        cDiscount,
                        iLineStatus,
                        iQty_Adult,
                        cUnitPrice_Adult,
                        iQty_Child,
                        cUnitPrice_Child,
                        iDebitType,
                        iCurrency,
                        dtValue,
                        sRemark,
                        iUserId,
                        bCoupon,
                        iCouponId,
                        sCouponNo}, this.ReplByLocal_Extras2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the library's generic completion into the operation-specific event. The derived
        /// event arguments receive the raw result array and decide how to expose the int result.
        /// </summary>
        private void OnReplByLocal_Extras2OperationCompleted(object arg) {
            // Reading the event field once into the condition and again for the call is not
            // atomic. This matters only if handlers are removed from another thread while a call
            // completes.
            if ((this.ReplByLocal_Extras2Completed != null)) {
                // Any cast failure here would be thrown on the thread the callback was posted to,
                // not on the thread that started the call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The arguments go on in the order Results, Error, Cancelled, UserState. The
                // ReplByLocal_Extras2CompletedEventArgs constructor must keep that order.
                this.ReplByLocal_Extras2Completed(this, new ReplByLocal_Extras2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// ReplByLocal_Extras3 carries the same twenty-nine values as ReplByLocal_Extras2 plus
        /// iCouponInvoiceId at the end. It has its own SOAPAction, so the server treats it as a
        /// separate operation, not as an overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ReplByLocal_Extras3", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocal_Extras3(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, int iReservationLineId, short iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, int iUserId, bool bCoupon, short iCouponId, string sCouponNo, int iCouponInvoiceId) {
            // iCouponInvoiceId is the thirtieth and last element, after sCouponNo. Moving it
            // earlier in this array would shift every later value into the wrong parameter while
            // still compiling.
            object[] results = this.Invoke("ReplByLocal_Extras3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iResLineId,
                        iReservationLineId,
                        iExtraId,
                        iLineId,
                        sAdds,
                        cAdds,
                        cMidaliaCommission,
                        iQty,
                        cUnitPrice,
                        cDiscount,
                        iLineStatus,
                        iQty_Adult,
                        cUnitPrice_Adult,
                        iQty_Child,
                        cUnitPrice_Child,
                        iDebitType,
                        iCurrency,
                        dtValue,
                        sRemark,
                        iUserId,
                        bCoupon,
                        iCouponId,
                        sCouponNo,
                        iCouponInvoiceId});
            // The server's reply element is unboxed as int. A reply value that is missing or not
            // numeric fails during deserialization inside Invoke, before this line runs.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Fire-and-forget form of ReplByLocal_Extras3. The result and any error appear only in
        /// ReplByLocal_Extras3Completed, with UserState set to null.
        /// </summary>
        public void ReplByLocal_Extras3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, int iReservationLineId, short iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, int iUserId, bool bCoupon, short iCouponId, string sCouponNo, int iCouponInvoiceId) {
            // Thirty values plus null resolve to the thirty-one-parameter overload. A mismatched
            // count would either fail to compile or bind to this method again.
            this.ReplByLocal_Extras3Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iResLineId, iReservationLineId, iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission, iQty, cUnitPrice, cDiscount, iLineStatus, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child, iDebitType, iCurrency, dtValue, sRemark, iUserId, bCoupon, iCouponId, sCouponNo, iCouponInvoiceId, null);
        }
        
        /// <summary>
        /// The full asynchronous entry point for ReplByLocal_Extras3. All other asynchronous calls
        /// to this operation pass through it, so changes to the wire arguments belong here and in
        /// the blocking method together.
        /// </summary>
        public void ReplByLocal_Extras3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, int iReservationLineId, short iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, int iUserId, bool bCoupon, short iCouponId, string sCouponNo, int iCouponInvoiceId, object userState) {
            // The delegate is created only once; a later call finds the field set and reuses it.
            if ((this.ReplByLocal_Extras3OperationCompleted == null)) {
                // The callback target is OnReplByLocal_Extras3OperationCompleted. Pointing it at
                // another operation's handler would raise the wrong Completed event with this
                // operation's results.
                this.ReplByLocal_Extras3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocal_Extras3OperationCompleted);
            }
            // The element order here must match the blocking ReplByLocal_Extras3 exactly,
            // including iCouponInvoiceId last. Neighbouring decimals and shorts would be silently
            // exchanged if transposed.
            this.InvokeAsync("ReplByLocal_Extras3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iResLineId,
                        iReservationLineId,
                        iExtraId,
                        iLineId,
                        sAdds,
                        cAdds,
                        cMidaliaCommission,
                        iQty,
                        cUnitPrice,
                        cDiscount,
                        iLineStatus,
                        iQty_Adult,
                        cUnitPrice_Adult,
                        iQty_Child,
                        cUnitPrice_Child,
                        iDebitType,
                        iCurrency,
                        dtValue,
                        sRemark,
                        iUserId,
                        bCoupon,
                        iCouponId,
                        sCouponNo,
                        iCouponInvoiceId}, this.ReplByLocal_Extras3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ReplByLocal_Extras3. It runs in the captured synchronization
        /// context, after the HTTP exchange has ended or been cancelled.
        /// </summary>
        private void OnReplByLocal_Extras3OperationCompleted(object arg) {
            // The event is raised only when at least one handler is attached. Otherwise the
            // outcome of the call is discarded.
            if ((this.ReplByLocal_Extras3Completed != null)) {
                // The InvokeCompletedEventArgs from the library already holds the result array,
                // error, cancel flag and user state; nothing else is read from arg.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // ReplByLocal_Extras3CompletedEventArgs receives the same four values. A handler
                // should inspect Error and Cancelled before relying on the result.
                this.ReplByLocal_Extras3Completed(this, new ReplByLocal_Extras3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// InsUpdActivityType2 returns short, not int like the Extras operations. Its twelve
        /// parameters include four adjacent shorts, iType, iQty, iSort and iDefaultCleanId, that
        /// the compiler cannot keep apart if they are reordered.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdActivityType2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdActivityType2(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iActivityId, string sDesc, short iDeptId, bool bActive, short iType, short iQty, short iSort, short iDefaultCleanId) {
            // The first four values, bLocalHost, iItemId, sToken and iResItemId, lead every
            // operation here in the same order. Only the values after them are specific to
            // InsUpdActivityType2.
            object[] results = this.Invoke("InsUpdActivityType2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iActivityId,
                        sDesc,
                        iDeptId,
                        bActive,
                        iType,
                        iQty,
                        iSort,
                        iDefaultCleanId});
            // The reply is unboxed as short. A reply value outside -32,768 to 32,767 fails while
            // the response is being deserialized, and reading this boxed short as int would throw
            // InvalidCastException.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null. The short result is then delivered through
        /// InsUpdActivityType2Completed.
        /// </summary>
        public void InsUpdActivityType2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iActivityId, string sDesc, short iDeptId, bool bActive, short iType, short iQty, short iSort, short iDefaultCleanId) {
            // The argument list mirrors the parameters one for one. The extra null is what makes
            // the call bind to the thirteen-parameter overload.
            this.InsUpdActivityType2Async(bLocalHost, iItemId, sToken, iResItemId, iActivityId, sDesc, iDeptId, bActive, iType, iQty, iSort, iDefaultCleanId, null);
        }
        
        /// <summary>
        /// userState stays on the client and is not part of the SOAP request. Only the twelve
        /// values in the array below are sent.
        /// </summary>
        public void InsUpdActivityType2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iActivityId, string sDesc, short iDeptId, bool bActive, short iType, short iQty, short iSort, short iDefaultCleanId, object userState) {
            // The first asynchronous call to this operation builds the delegate, and later calls
            // reuse it.
            if ((this.InsUpdActivityType2OperationCompleted == null)) {
                // The cached delegate targets OnInsUpdActivityType2OperationCompleted, which is
                // the only code that raises InsUpdActivityType2Completed.
                this.InsUpdActivityType2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdActivityType2OperationCompleted);
            }
            // The array order must match the blocking InsUpdActivityType2. For example, moving
            // iSort before iQty would still compile and would send the sort value as the quantity.
            this.InvokeAsync("InsUpdActivityType2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iActivityId,
                        sDesc,
                        iDeptId,
                        bActive,
                        iType,
                        iQty,
                        iSort,
                        iDefaultCleanId}, this.InsUpdActivityType2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of InsUpdActivityType2 in the synchronization context captured at the
        /// start of the call.
        /// </summary>
        private void OnInsUpdActivityType2OperationCompleted(object arg) {
            // Skipped when nobody is subscribed, so a failure of an unobserved call leaves no
            // trace on the client.
            if ((this.InsUpdActivityType2Completed != null)) {
                // The cast relies on InvokeAsync always handing this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The short result stays inside the Results array.
                // InsUpdActivityType2CompletedEventArgs is responsible for exposing it.
                this.InsUpdActivityType2Completed(this, new InsUpdActivityType2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Links an activity, given by iActivityItemId and iActivityId, with an extra, given by
        /// iExtraItemId and iExtraId, under the flag bStatus. All four identifiers are shorts, so
        /// the activity pair and the extra pair can be swapped without a compile error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdActivitiesJoinExtras", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdActivitiesJoinExtras(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iActivityItemId, short iActivityId, short iExtraItemId, short iExtraId, bool bStatus) {
            // The activity pair precedes the extra pair, and bStatus is last. The order matches
            // the parameter list, which the serializer relies on.
            object[] results = this.Invoke("InsUpdActivitiesJoinExtras", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iActivityItemId,
                        iActivityId,
                        iExtraItemId,
                        iExtraId,
                        bStatus});
            // The reply is unboxed as short, so the cast must match the declared return type.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// The short result of this link operation is delivered only through
        /// InsUpdActivitiesJoinExtrasCompleted.
        /// </summary>
        public void InsUpdActivitiesJoinExtrasAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iActivityItemId, short iActivityId, short iExtraItemId, short iExtraId, bool bStatus) {
            // Nine arguments plus null select the ten-parameter overload below.
            this.InsUpdActivitiesJoinExtrasAsync(bLocalHost, iItemId, sToken, iResItemId, iActivityItemId, iActivityId, iExtraItemId, iExtraId, bStatus, null);
        }
        
        /// <summary>
        /// userState marks this call for the completion event and for CancelAsync. It is not sent
        /// to the server.
        /// </summary>
        public void InsUpdActivitiesJoinExtrasAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iActivityItemId, short iActivityId, short iExtraItemId, short iExtraId, bool bStatus, object userState) {
            // The completion delegate is built once per client instance and then reused.
            if ((this.InsUpdActivitiesJoinExtrasOperationCompleted == null)) {
                // It targets OnInsUpdActivitiesJoinExtrasOperationCompleted, so completion of this
                // operation raises its own event and no other.
                this.InsUpdActivitiesJoinExtrasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdActivitiesJoinExtrasOperationCompleted);
            }
            // This array mirrors the blocking InsUpdActivitiesJoinExtras. Keep the activity pair
            // before the extra pair here too.
            this.InvokeAsync("InsUpdActivitiesJoinExtras", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iActivityItemId,
                        iActivityId,
                        iExtraItemId,
                        iExtraId,
                        bStatus}, this.InsUpdActivitiesJoinExtrasOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InsUpdActivitiesJoinExtras finishes, fails or is cancelled.
        /// </summary>
        private void OnInsUpdActivitiesJoinExtrasOperationCompleted(object arg) {
            // No event is raised without a subscriber.
            if ((this.InsUpdActivitiesJoinExtrasCompleted != null)) {
                // Reads the generic completion data supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards result, error, cancel flag and user state, in that order, to
                // InsUpdActivitiesJoinExtrasCompletedEventArgs.
                this.InsUpdActivitiesJoinExtrasCompleted(this, new InsUpdActivitiesJoinExtrasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// InsUpdActivity5 sends an int iTreatId. InsUpdActivity_6 has the same parameters except
        /// that iTreatId is a long. dtStart and dtEnd are adjacent DateTime values, so swapping
        /// them compiles and sends a reversed interval.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdActivity5", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdActivity5(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark) {
            // DateTime values go out as xs:dateTime according to their Kind: Utc values carry a Z,
            // Local values carry the machine's offset, and Unspecified values carry no zone. The
            // same clock time can therefore reach the server differently.
            object[] results = this.Invoke("InsUpdActivity5", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        sRemark});
            // The int reply is unboxed here; the cast must match the declared return type.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The int result of InsUpdActivity5 reaches callers only through InsUpdActivity5Completed.
        /// </summary>
        public void InsUpdActivity5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark) {
            // Fifteen arguments plus null bind to the sixteen-parameter overload.
            this.InsUpdActivity5Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, sRemark, null);
        }
        
        /// <summary>
        /// Asynchronous entry point for InsUpdActivity5. userState is kept client-side to identify
        /// the call.
        /// </summary>
        public void InsUpdActivity5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark, object userState) {
            // The delegate is built lazily on the first asynchronous call.
            if ((this.InsUpdActivity5OperationCompleted == null)) {
                // It targets OnInsUpdActivity5OperationCompleted, so this operation raises only
                // InsUpdActivity5Completed.
                this.InsUpdActivity5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdActivity5OperationCompleted);
            }
            // The element order must equal the blocking InsUpdActivity5, with dtStart before dtEnd
            // and iTreatId as the thirteenth value.
            this.InvokeAsync("InsUpdActivity5", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        sRemark}, this.InsUpdActivity5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of InsUpdActivity5 in the synchronization context captured when the
        /// call started.
        /// </summary>
        private void OnInsUpdActivity5OperationCompleted(object arg) {
            // Skipped entirely when InsUpdActivity5Completed has no handlers.
            if ((this.InsUpdActivity5Completed != null)) {
                // Takes the generic completion data that InvokeAsync supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the four completion values on to InsUpdActivity5CompletedEventArgs
                // unchanged.
                this.InsUpdActivity5Completed(this, new InsUpdActivity5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Differs from InsUpdActivity5 only in that iTreatId is a long. For example, 3,000,000,000
        /// exceeds int's maximum of 2,147,483,647, so it can be sent only through this operation or
        /// dsInsUpdActivity_6.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdActivity_6", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdActivity_6(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, string sRemark) {
            // iTreatId is boxed as long, so the server receives it as a 64-bit integer element in
            // the same thirteenth position.
            object[] results = this.Invoke("InsUpdActivity_6", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        sRemark});
            // The return value is still an int even though iTreatId widened to long.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null. It keeps the long iTreatId so that
        /// overload resolution cannot pick an int version.
        /// </summary>
        public void InsUpdActivity_6Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, string sRemark) {
            // Fifteen arguments plus null resolve to the sixteen-parameter InsUpdActivity_6Async.
            this.InsUpdActivity_6Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, sRemark, null);
        }
        
        /// <summary>
        /// The userState overload for InsUpdActivity_6. The name differs from InsUpdActivity6 only
        /// by the underscore, and the two operations take different parameters.
        /// </summary>
        public void InsUpdActivity_6Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, string sRemark, object userState) {
            // The completion delegate is cached after the first asynchronous call.
            if ((this.InsUpdActivity_6OperationCompleted == null)) {
                // It targets OnInsUpdActivity_6OperationCompleted, not the handler for
                // InsUpdActivity6, which has a near-identical name.
                this.InsUpdActivity_6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdActivity_6OperationCompleted);
            }
            // Same order as the blocking InsUpdActivity_6, with the long iTreatId thirteenth.
            this.InvokeAsync("InsUpdActivity_6", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        sRemark}, this.InsUpdActivity_6OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for InsUpdActivity_6.
        /// </summary>
        private void OnInsUpdActivity_6OperationCompleted(object arg) {
            // Nothing is raised without a subscriber to InsUpdActivity_6Completed.
            if ((this.InsUpdActivity_6Completed != null)) {
                // Reads the generic completion values supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps them in InsUpdActivity_6CompletedEventArgs, so the handler receives this
                // operation's own argument type.
                this.InsUpdActivity_6Completed(this, new InsUpdActivity_6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same parameters as InsUpdActivity5 but is a separate operation that returns a
        /// DataSet instead of an int. The tables and columns it holds come from the response, not
        /// from this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/dsInsUpdActivity5", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsInsUpdActivity5(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark) {
            // The values are sent in the same order as InsUpdActivity5, with int iTreatId.
            object[] results = this.Invoke("dsInsUpdActivity5", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        sRemark});
            // This is a reference cast, not an unbox. A null results[0] passes through as a null
            // DataSet instead of throwing, so callers must allow for null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The DataSet result of dsInsUpdActivity5 arrives only through dsInsUpdActivity5Completed.
        /// </summary>
        public void dsInsUpdActivity5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark) {
            // Fifteen arguments plus null select the sixteen-parameter overload.
            this.dsInsUpdActivity5Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, sRemark, null);
        }
        
        /// <summary>
        /// Asynchronous entry point for dsInsUpdActivity5. userState identifies the call and is not
        /// sent to the server.
        /// </summary>
        public void dsInsUpdActivity5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark, object userState) {
            // Builds the completion delegate once and reuses it afterwards.
            if ((this.dsInsUpdActivity5OperationCompleted == null)) {
                // The handler name keeps the operation's lowercase prefix:
                // OndsInsUpdActivity5OperationCompleted.
                this.dsInsUpdActivity5OperationCompleted = new System.Threading.SendOrPostCallback(this.OndsInsUpdActivity5OperationCompleted);
            }
            // Must stay in the same order as the blocking dsInsUpdActivity5.
            this.InvokeAsync("dsInsUpdActivity5", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        sRemark}, this.dsInsUpdActivity5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of dsInsUpdActivity5 in the synchronization context captured when the
        /// call started.
        /// </summary>
        private void OndsInsUpdActivity5OperationCompleted(object arg) {
            // Skipped when dsInsUpdActivity5Completed has no handlers.
            if ((this.dsInsUpdActivity5Completed != null)) {
                // Reads the generic completion values supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet stays inside Results and is exposed by
                // dsInsUpdActivity5CompletedEventArgs.
                this.dsInsUpdActivity5Completed(this, new dsInsUpdActivity5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The DataSet-returning counterpart of InsUpdActivity_6, with a long iTreatId. Its result
        /// is read the same way as dsInsUpdActivity5's.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/dsInsUpdActivity_6", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsInsUpdActivity_6(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, string sRemark) {
            // iTreatId is boxed as long in the thirteenth position, matching the parameter type.
            object[] results = this.Invoke("dsInsUpdActivity_6", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        sRemark});
            // A reference cast, so a null result stays null rather than throwing.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The DataSet result arrives only through dsInsUpdActivity_6Completed.
        /// </summary>
        public void dsInsUpdActivity_6Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, string sRemark) {
            // Fifteen arguments plus null select the sixteen-parameter overload.
            this.dsInsUpdActivity_6Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, sRemark, null);
        }
        
        /// <summary>
        /// Asynchronous entry point for dsInsUpdActivity_6. The long iTreatId keeps this overload
        /// distinct from the int-based dsInsUpdActivity5Async.
        /// </summary>
        public void dsInsUpdActivity_6Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, string sRemark, object userState) {
            // The delegate is created on the first asynchronous call only.
            if ((this.dsInsUpdActivity_6OperationCompleted == null)) {
                // It targets OndsInsUpdActivity_6OperationCompleted.
                this.dsInsUpdActivity_6OperationCompleted = new System.Threading.SendOrPostCallback(this.OndsInsUpdActivity_6OperationCompleted);
            }
            // Same order as the blocking dsInsUpdActivity_6.
            this.InvokeAsync("dsInsUpdActivity_6", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        sRemark}, this.dsInsUpdActivity_6OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for dsInsUpdActivity_6.
        /// </summary>
        private void OndsInsUpdActivity_6OperationCompleted(object arg) {
            // Nothing is raised when dsInsUpdActivity_6Completed has no handlers.
            if ((this.dsInsUpdActivity_6Completed != null)) {
                // Reads the generic completion values supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes them on to dsInsUpdActivity_6CompletedEventArgs in the same four-value
                // order.
                this.dsInsUpdActivity_6Completed(this, new dsInsUpdActivity_6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Keeps InsUpdActivity5's int iTreatId and appends sGuestName as a sixteenth value. It is
        /// not the same operation as InsUpdActivity_6, whose name differs only by the underscore.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdActivity6", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdActivity6(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark, string sGuestName) {
            // sGuestName is last, after sRemark. Both are strings, so swapping them compiles and
            // sends each text in the other's element.
            object[] results = this.Invoke("InsUpdActivity6", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        sRemark,
                        sGuestName});
            // The int reply is unboxed here, so the cast must match the declared return type.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The int result arrives only through InsUpdActivity6Completed, with a null UserState.
        /// </summary>
        public void InsUpdActivity6Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark, string sGuestName) {
            // Sixteen arguments plus null select the seventeen-parameter overload below.
            this.InsUpdActivity6Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, sRemark, sGuestName, null);
        }
        
        /// <summary>
        /// Asynchronous entry point for InsUpdActivity6. userState stays on the client.
        /// </summary>
        public void InsUpdActivity6Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark, string sGuestName, object userState) {
            // The completion delegate is built lazily once per client instance.
            if ((this.InsUpdActivity6OperationCompleted == null)) {
                // It targets OnInsUpdActivity6OperationCompleted, not the handler for
                // InsUpdActivity_6.
                this.InsUpdActivity6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdActivity6OperationCompleted);
            }
            // Must match the blocking InsUpdActivity6, with sRemark fifteenth and sGuestName
            // sixteenth.
            this.InvokeAsync("InsUpdActivity6", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        sRemark,
                        sGuestName}, this.InsUpdActivity6OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for InsUpdActivity6, run in the synchronization context captured at
        /// the start of the call.
        /// </summary>
        private void OnInsUpdActivity6OperationCompleted(object arg) {
            // Skipped when InsUpdActivity6Completed has no handlers.
            if ((this.InsUpdActivity6Completed != null)) {
                // Reads the generic completion values supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps them in InsUpdActivity6CompletedEventArgs, which exposes the int result to
                // handlers.
                this.InsUpdActivity6Completed(this, new InsUpdActivity6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

}
