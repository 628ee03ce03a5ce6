/*
 * Sends invoice, print-flag, reservation and extra-line operations to a remote SOAP service and
 * returns the integer that each one sends back. Each blocking method packs its arguments, in
 * declared order, into an object array for Invoke and unboxes element zero of the reply. An
 * asynchronous overload without userState forwards null to a userState overload. That overload
 * creates its SendOrPostCallback once, keeps it in a field for that operation and hands it to
 * InvokeAsync. When the call finishes, the callback's private handler turns the
 * InvokeCompletedEventArgs into a typed event argument and raises the operation's Completed event,
 * but only if something has subscribed.
 */
namespace LanvoVio.localhost {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsInvoice211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsInvoice211(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iInvoiceType, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount) {
            // Invoke finds the SOAP description of the call by this string, so the string must
            // match this method's own name exactly. The array is serialized by position, so its
            // order must match the parameter list. In wrapped literal style each argument becomes
            // an XML element named after its C# parameter, so renaming a parameter changes the
            // request the server receives. A SOAP fault or transport failure is thrown from here
            // as an exception, and nothing is returned.
            object[] results = this.Invoke("InsInvoice211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        iInvoiceType,
                        iIHLineId_OnTemp,
                        iInvoiceLinesCount,
                        iInvoiceTenderCount});
            // Element zero of the response holds the operation's return value. It is unboxed
            // straight to int, so a reply carrying any other type throws InvalidCastException
            // instead of being converted.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsInvoice211Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iInvoiceType, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount) {
            // Forwards with a null userState. Completion events report userState back to the
            // caller, so code that starts several of these calls at once, or wants to cancel one
            // through CancelAsync, needs the overload that takes a state object.
            this.InsInvoice211Async(bLocalHost, iItemId, sToken, iUpdateBy, iResItemId, iInvoiceType, iIHLineId_OnTemp, iInvoiceLinesCount, iInvoiceTenderCount, null);
        }
        
        /// <remarks/>
        public void InsInvoice211Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iInvoiceType, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount, object userState) {
            // The delegate is built on the first asynchronous InsInvoice211 call and reused by
            // every later one on this proxy instance, so no new delegate is allocated per call.
            if ((this.InsInvoice211OperationCompleted == null)) {
                this.InsInvoice211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice211OperationCompleted);
            }
            // InvokeAsync returns at once. The cached callback is later posted through the
            // synchronization context captured when the call started, so in a UI application the
            // completion handler runs on the UI thread. The arguments follow the same positional
            // order as the blocking call.
            this.InvokeAsync("InsInvoice211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        iInvoiceType,
                        iIHLineId_OnTemp,
                        iInvoiceLinesCount,
                        iInvoiceTenderCount}, this.InsInvoice211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the posted callback. Its arg is the InvokeCompletedEventArgs that InvokeAsync
        /// built, holding the result array, any error, the cancel flag and the caller's userState.
        /// </summary>
        private void OnInsInvoice211OperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped without notice, including any error.
            // Subscribe to InsInvoice211Completed before calling the Async method.
            if ((this.InsInvoice211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed unchanged into the typed arguments, together
                // with the error, the cancel flag and the state object.
                this.InsInvoice211Completed(this, new InsInvoice211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsInvoice_OffLineToOnLine", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsInvoice_OffLineToOnLine(bool bLocalHost, short iItemId, string sToken, short iInvoiceType, int iInvoiceId, int iInvoiceInternalKey, bool bStatus, bool bPrint, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount) {
            // Eleven values go out in this order. iInvoiceId and iInvoiceInternalKey are both int,
            // and bStatus and bPrint are both bool. Swapping either pair in this array would still
            // compile but would send each value under the other's element name.
            object[] results = this.Invoke("InsInvoice_OffLineToOnLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceType,
                        iInvoiceId,
                        iInvoiceInternalKey,
                        bStatus,
                        bPrint,
                        iIHLineId_OnTemp,
                        iInvoiceLinesCount,
                        iInvoiceTenderCount});
            // A fault never reaches this line, because Invoke throws first. Only a successful
            // reply is unboxed here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsInvoice_OffLineToOnLineAsync(bool bLocalHost, short iItemId, string sToken, short iInvoiceType, int iInvoiceId, int iInvoiceInternalKey, bool bStatus, bool bPrint, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount) {
            // With null as userState, the Completed event cannot tell this call apart from another
            // InsInvoice_OffLineToOnLine call still running on the same proxy instance.
            this.InsInvoice_OffLineToOnLineAsync(bLocalHost, iItemId, sToken, iInvoiceType, iInvoiceId, iInvoiceInternalKey, bStatus, bPrint, iIHLineId_OnTemp, iInvoiceLinesCount, iInvoiceTenderCount, null);
        }
        
        /// <remarks/>
        public void InsInvoice_OffLineToOnLineAsync(bool bLocalHost, short iItemId, string sToken, short iInvoiceType, int iInvoiceId, int iInvoiceInternalKey, bool bStatus, bool bPrint, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount, object userState) {
            // The callback field is filled lazily and then reused. If it were cleared, the next
            // call would rebuild it, and no call would be lost.
            if ((this.InsInvoice_OffLineToOnLineOperationCompleted == null)) {
                this.InsInvoice_OffLineToOnLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_OffLineToOnLineOperationCompleted);
            }
            // The same eleven arguments in the same order as the blocking overload. The caller's
            // userState travels with the request and comes back unchanged in the completion event.
            this.InvokeAsync("InsInvoice_OffLineToOnLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceType,
                        iInvoiceId,
                        iInvoiceInternalKey,
                        bStatus,
                        bPrint,
                        iIHLineId_OnTemp,
                        iInvoiceLinesCount,
                        iInvoiceTenderCount}, this.InsInvoice_OffLineToOnLineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the boxed InvokeCompletedEventArgs from the posted callback and turns it into
        /// the operation-specific argument type.
        /// </summary>
        private void OnInsInvoice_OffLineToOnLineOperationCompleted(object arg) {
            // If nothing is subscribed, a failed or cancelled InsInvoice_OffLineToOnLine call
            // leaves no trace anywhere.
            if ((this.InsInvoice_OffLineToOnLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this proxy. Handlers can use it to tell
                // which client instance produced the result.
                this.InsInvoice_OffLineToOnLineCompleted(this, new InsInvoice_OffLineToOnLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InvoiceCount2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InvoiceCount2(bool bLocalHost, short iItemId, short iResItemId, string sToken) {
            // Unlike most operations here, the token is the fourth argument and iResItemId the
            // third. For example, InvoiceCount2(true, 5, 3, token) produces the array {true, 5, 3,
            // token}, which matches the declared order and therefore the element order on the
            // wire.
            object[] results = this.Invoke("InvoiceCount2", new object[] {
                        bLocalHost,
                        iItemId,
                        iResItemId,
                        sToken});
            // The count arrives as the first and only element of the result array and is unboxed
            // to int without any range check.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InvoiceCount2Async(bool bLocalHost, short iItemId, short iResItemId, string sToken) {
            // Passes null as userState. The four arguments keep the order token-last, the same as
            // in the blocking call.
            this.InvoiceCount2Async(bLocalHost, iItemId, iResItemId, sToken, null);
        }
        
        /// <remarks/>
        public void InvoiceCount2Async(bool bLocalHost, short iItemId, short iResItemId, string sToken, object userState) {
            // The callback is created on first use and then shared by every asynchronous
            // InvoiceCount2 call on this instance.
            if ((this.InvoiceCount2OperationCompleted == null)) {
                this.InvoiceCount2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceCount2OperationCompleted);
            }
            // The arguments are packed in the same order as in the blocking method, with sToken
            // last. Reordering them here alone would make the asynchronous requests differ from
            // the blocking ones.
            this.InvokeAsync("InvoiceCount2", new object[] {
                        bLocalHost,
                        iItemId,
                        iResItemId,
                        sToken}, this.InvoiceCount2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the completion for InvoiceCount2 and converts the base event data into
        /// InvoiceCount2CompletedEventArgs.
        /// </summary>
        private void OnInvoiceCount2OperationCompleted(object arg) {
            // If no handler is attached, the result is discarded and any error raised during the
            // call is never seen.
            if ((this.InvoiceCount2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the raw result array wrapped with the error, the cancel flag
                // and the userState given when the call started.
                this.InvoiceCount2Completed(this, new InvoiceCount2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InvoiceSetPrint2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InvoiceSetPrint2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvoiceInternalKey) {
            // InvoiceSetPrint2 and InvoiceSetPrint210 declare identical parameter lists. Which
            // server operation runs depends only on this string and on the SOAP action in the
            // method's attribute.
            object[] results = this.Invoke("InvoiceSetPrint2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iInvoiceInternalKey});
            // The server's integer reply is unboxed directly. A value of any other type throws
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InvoiceSetPrint2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvoiceInternalKey) {
            // Null userState means CancelAsync cannot target this particular call.
            this.InvoiceSetPrint2Async(bLocalHost, iItemId, sToken, iResItemId, iInvoiceInternalKey, null);
        }
        
        /// <remarks/>
        public void InvoiceSetPrint2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvoiceInternalKey, object userState) {
            // Lazy creation of the shared completion delegate for InvoiceSetPrint2. It is set once
            // and reused.
            if ((this.InvoiceSetPrint2OperationCompleted == null)) {
                this.InvoiceSetPrint2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceSetPrint2OperationCompleted);
            }
            // Five arguments, with the token third and iInvoiceInternalKey last, matching the
            // blocking overload position for position.
            this.InvokeAsync("InvoiceSetPrint2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iInvoiceInternalKey}, this.InvoiceSetPrint2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back when the asynchronous InvoiceSetPrint2 request finishes, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnInvoiceSetPrint2OperationCompleted(object arg) {
            // If no subscriber is attached, the completion is silently ignored.
            if ((this.InvoiceSetPrint2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the four pieces of InvokeCompletedEventArgs into
                // InvoiceSetPrint2CompletedEventArgs and raises the event with this proxy as
                // sender.
                this.InvoiceSetPrint2Completed(this, new InvoiceSetPrint2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InvoiceSetPrint210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InvoiceSetPrint210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvoiceInternalKey) {
            // Same argument shape as InvoiceSetPrint2. Only the operation name string and the SOAP
            // action differ, so a copy-paste slip in this string would silently call the other
            // operation.
            object[] results = this.Invoke("InvoiceSetPrint210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iInvoiceInternalKey});
            // The first result element is the server's integer answer, unboxed as is.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InvoiceSetPrint210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvoiceInternalKey) {
            // Delegates to the userState overload with null.
            this.InvoiceSetPrint210Async(bLocalHost, iItemId, sToken, iResItemId, iInvoiceInternalKey, null);
        }
        
        /// <remarks/>
        public void InvoiceSetPrint210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvoiceInternalKey, object userState) {
            // The InvoiceSetPrint210 callback is built once per proxy instance and stored for
            // reuse.
            if ((this.InvoiceSetPrint210OperationCompleted == null)) {
                this.InvoiceSetPrint210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceSetPrint210OperationCompleted);
            }
            // The argument order must stay identical to the blocking InvoiceSetPrint210 call for
            // the request elements to line up.
            this.InvokeAsync("InvoiceSetPrint210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iInvoiceInternalKey}, this.InvoiceSetPrint210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for InvoiceSetPrint210. It runs on the synchronization context
        /// captured by InvokeAsync.
        /// </summary>
        private void OnInvoiceSetPrint210OperationCompleted(object arg) {
            // Without a subscriber, the finished call has no observable effect on the client.
            if ((this.InvoiceSetPrint210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InvoiceSetPrint210Completed with the typed arguments built from the raw
                // completion data.
                this.InvoiceSetPrint210Completed(this, new InvoiceSetPrint210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_Reservation212", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_Reservation212(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iHeaderLineId, short iResLines, short iResExtras, short iGroupBys, short iDelLines, short iDelExtras, bool bSaveHistory, bool bOverBookingEnabled, bool bMnthlyPay_CoordinatePayments) {
            // Fourteen arguments. iResLines through iDelExtras are declared short, so each value
            // must fit in -32768 to 32767 before the call can even be written. The three trailing
            // bools are positional like the rest.
            object[] results = this.Invoke("InsUpd_Reservation212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iHeaderLineId,
                        iResLines,
                        iResExtras,
                        iGroupBys,
                        iDelLines,
                        iDelExtras,
                        bSaveHistory,
                        bOverBookingEnabled,
                        bMnthlyPay_CoordinatePayments});
            // The reply is read from element zero and unboxed to int. Its meaning is decided by
            // the server.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_Reservation212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iHeaderLineId, short iResLines, short iResExtras, short iGroupBys, short iDelLines, short iDelExtras, bool bSaveHistory, bool bOverBookingEnabled, bool bMnthlyPay_CoordinatePayments) {
            // Forwards all fourteen values plus a null userState.
            this.InsUpd_Reservation212Async(bLocalHost, iItemId, sToken, iResItemId, iUserId, iHeaderLineId, iResLines, iResExtras, iGroupBys, iDelLines, iDelExtras, bSaveHistory, bOverBookingEnabled, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <remarks/>
        public void InsUpd_Reservation212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iHeaderLineId, short iResLines, short iResExtras, short iGroupBys, short iDelLines, short iDelExtras, bool bSaveHistory, bool bOverBookingEnabled, bool bMnthlyPay_CoordinatePayments, object userState) {
            // Creates the InsUpd_Reservation212 completion delegate on first asynchronous use
            // only.
            if ((this.InsUpd_Reservation212OperationCompleted == null)) {
                this.InsUpd_Reservation212OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_Reservation212OperationCompleted);
            }
            // The fourteen values go out in exactly the blocking order, followed by the cached
            // callback and the caller's state.
            this.InvokeAsync("InsUpd_Reservation212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iHeaderLineId,
                        iResLines,
                        iResExtras,
                        iGroupBys,
                        iDelLines,
                        iDelExtras,
                        bSaveHistory,
                        bOverBookingEnabled,
                        bMnthlyPay_CoordinatePayments}, this.InsUpd_Reservation212OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion data for InsUpd_Reservation212 into its typed event argument.
        /// </summary>
        private void OnInsUpd_Reservation212OperationCompleted(object arg) {
            // Skipped entirely when InsUpd_Reservation212Completed has no handlers, so errors from
            // an unobserved call are lost.
            if ((this.InsUpd_Reservation212Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised synchronously inside this handler, so a slow subscriber
                // holds up the thread this callback was posted to.
                this.InsUpd_Reservation212Completed(this, new InsUpd_Reservation212CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ReservationHeader13211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ReservationHeader13211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUserId, short iStatus, System.DateTime dtCreated, int iUpdateBy, int iItemClientId, int iPayItemClientId, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, bool bIsManualOrder, System.DateTime dtStart, short iRooms, string sRemark, short iPriceLevel, int iAgentId, short iClerkId, decimal cAgent, decimal cTax_0, decimal cTax_1, decimal cTax_2, bool bMonthly, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId) {
            // Thirty-four arguments, including two DateTime values and several decimals. DateTime
            // values are written as xs:dateTime with an offset chosen by each value's Kind, so
            // local and UTC values reach the server differently. Decimals such as cPrice and
            // cExchangeRate are written as xs:decimal.
            object[] results = this.Invoke("InsUpd_ReservationHeader13211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iUserId,
                        iStatus,
                        dtCreated,
                        iUpdateBy,
                        iItemClientId,
                        iPayItemClientId,
                        cPrice,
                        cVat,
                        cCommission,
                        cDiscount,
                        bIsManualOrder,
                        dtStart,
                        iRooms,
                        sRemark,
                        iPriceLevel,
                        iAgentId,
                        iClerkId,
                        cAgent,
                        cTax_0,
                        cTax_1,
                        cTax_2,
                        bMonthly,
                        iResMode,
                        iCurrency,
                        cExchangeRate,
                        bPriceWithNoVat,
                        sPrivateRemark,
                        iAdvertiserId});
            // The header operation's reply is a single int, unboxed from element zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_ReservationHeader13211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUserId, short iStatus, System.DateTime dtCreated, int iUpdateBy, int iItemClientId, int iPayItemClientId, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, bool bIsManualOrder, System.DateTime dtStart, short iRooms, string sRemark, short iPriceLevel, int iAgentId, short iClerkId, decimal cAgent, decimal cTax_0, decimal cTax_1, decimal cTax_2, bool bMonthly, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId) {
            // Passes every header field through unchanged, followed by a null userState.
            this.InsUpd_ReservationHeader13211Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iUserId, iStatus, dtCreated, iUpdateBy, iItemClientId, iPayItemClientId, cPrice, cVat, cCommission, cDiscount, bIsManualOrder, dtStart, iRooms, sRemark, iPriceLevel, iAgentId, iClerkId, cAgent, cTax_0, cTax_1, cTax_2, bMonthly, iResMode, iCurrency, cExchangeRate, bPriceWithNoVat, sPrivateRemark, iAdvertiserId, null);
        }
        
        /// <remarks/>
        public void InsUpd_ReservationHeader13211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUserId, short iStatus, System.DateTime dtCreated, int iUpdateBy, int iItemClientId, int iPayItemClientId, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, bool bIsManualOrder, System.DateTime dtStart, short iRooms, string sRemark, short iPriceLevel, int iAgentId, short iClerkId, decimal cAgent, decimal cTax_0, decimal cTax_1, decimal cTax_2, bool bMonthly, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId, object userState) {
            // The header completion delegate is cached after the first asynchronous call.
            if ((this.InsUpd_ReservationHeader13211OperationCompleted == null)) {
                this.InsUpd_ReservationHeader13211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ReservationHeader13211OperationCompleted);
            }
            // All thirty-four values in declared order. A missing or extra entry would shift every
            // later value into the wrong request element.
            this.InvokeAsync("InsUpd_ReservationHeader13211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iUserId,
                        iStatus,
                        dtCreated,
                        iUpdateBy,
                        iItemClientId,
                        iPayItemClientId,
                        cPrice,
                        cVat,
                        cCommission,
                        cDiscount,
                        bIsManualOrder,
                        dtStart,
                        iRooms,
                        sRemark,
                        iPriceLevel,
                        iAgentId,
                        iClerkId,
                        cAgent,
                        cTax_0,
                        cTax_1,
                        cTax_2,
                        bMonthly,
                        iResMode,
                        iCurrency,
                        cExchangeRate,
                        bPriceWithNoVat,
                        sPrivateRemark,
                        iAdvertiserId}, this.InsUpd_ReservationHeader13211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the reservation header call. It receives the boxed
        /// InvokeCompletedEventArgs.
        /// </summary>
        private void OnInsUpd_ReservationHeader13211OperationCompleted(object arg) {
            // If no handler is subscribed, the header result, including any fault, is ignored.
            if ((this.InsUpd_ReservationHeader13211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds InsUpd_ReservationHeader13211CompletedEventArgs from the raw results and
                // raises the event.
                this.InsUpd_ReservationHeader13211Completed(this, new InsUpd_ReservationHeader13211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ReservationLines211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ReservationLines211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, int iOrderId, int iSubItemId, System.DateTime dtStart, System.DateTime dtEnd, decimal cPrice, short iStatus, short iAdults, short iChilds, short iInfants, bool bCoupon, short iLineStatus, decimal cMidaliaCommission, short iResLineId, int iClientId, string sRemark, decimal cUnitPrice, decimal cDiscount, short iRoomId, bool bPaid, short iChangeLevel, short iRoomStatus, string sCheckInTime, string sCheckOutTime) {
            // Twenty-nine arguments. sCheckInTime and sCheckOutTime are strings, unlike dtStart
            // and dtEnd, so the proxy applies no date formatting to them and sends whatever text
            // the caller supplied.
            object[] results = this.Invoke("InsUpd_ReservationLines211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId,
                        iOrderId,
                        iSubItemId,
                        dtStart,
                        dtEnd,
                        cPrice,
                        iStatus,
                        iAdults,
                        iChilds,
                        iInfants,
                        bCoupon,
                        iLineStatus,
                        cMidaliaCommission,
                        iResLineId,
                        iClientId,
                        sRemark,
                        cUnitPrice,
                        cDiscount,
                        iRoomId,
                        bPaid,
                        iChangeLevel,
                        iRoomStatus,
                        sCheckInTime,
                        sCheckOutTime});
            // The integer reply for the line operation is unboxed without any range check.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_ReservationLines211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, int iOrderId, int iSubItemId, System.DateTime dtStart, System.DateTime dtEnd, decimal cPrice, short iStatus, short iAdults, short iChilds, short iInfants, bool bCoupon, short iLineStatus, decimal cMidaliaCommission, short iResLineId, int iClientId, string sRemark, decimal cUnitPrice, decimal cDiscount, short iRoomId, bool bPaid, short iChangeLevel, short iRoomStatus, string sCheckInTime, string sCheckOutTime) {
            // Forwards the twenty-nine line values with null as the state object.
            this.InsUpd_ReservationLines211Async(bLocalHost, iItemId, sToken, iResItemId, iHeaderLineId, iRealLineId, iOrderId, iSubItemId, dtStart, dtEnd, cPrice, iStatus, iAdults, iChilds, iInfants, bCoupon, iLineStatus, cMidaliaCommission, iResLineId, iClientId, sRemark, cUnitPrice, cDiscount, iRoomId, bPaid, iChangeLevel, iRoomStatus, sCheckInTime, sCheckOutTime, null);
        }
        
        /// <remarks/>
        public void InsUpd_ReservationLines211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, int iOrderId, int iSubItemId, System.DateTime dtStart, System.DateTime dtEnd, decimal cPrice, short iStatus, short iAdults, short iChilds, short iInfants, bool bCoupon, short iLineStatus, decimal cMidaliaCommission, short iResLineId, int iClientId, string sRemark, decimal cUnitPrice, decimal cDiscount, short iRoomId, bool bPaid, short iChangeLevel, short iRoomStatus, string sCheckInTime, string sCheckOutTime, object userState) {
            // The lines completion delegate is lazily created and then kept for later calls.
            if ((this.InsUpd_ReservationLines211OperationCompleted == null)) {
                this.InsUpd_ReservationLines211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ReservationLines211OperationCompleted);
            }
            // The same twenty-nine values in the same order as the blocking overload, then the
            // callback and state.
            this.InvokeAsync("InsUpd_ReservationLines211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId,
                        iOrderId,
                        iSubItemId,
                        dtStart,
                        dtEnd,
                        cPrice,
                        iStatus,
                        iAdults,
                        iChilds,
                        iInfants,
                        bCoupon,
                        iLineStatus,
                        cMidaliaCommission,
                        iResLineId,
                        iClientId,
                        sRemark,
                        cUnitPrice,
                        cDiscount,
                        iRoomId,
                        bPaid,
                        iChangeLevel,
                        iRoomStatus,
                        sCheckInTime,
                        sCheckOutTime}, this.InsUpd_ReservationLines211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished line operation's data into its typed event argument.
        /// </summary>
        private void OnInsUpd_ReservationLines211OperationCompleted(object arg) {
            // An unsubscribed event means the line result, and any error, never reaches the
            // caller.
            if ((this.InsUpd_ReservationLines211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the result array, error, cancel flag and userState exactly as
                // InvokeAsync reported them.
                this.InsUpd_ReservationLines211Completed(this, new InsUpd_ReservationLines211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ReservationExtras300", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ReservationExtras300(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, int iOrderId, short iResLineId, string sAdds, decimal cAdds, short iQty, decimal cUnitPrice, decimal cDiscount, bool bPaid, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iExtraId, short iChangeLevel, short iCurrency, bool bCoupon, short iCouponId, string sCouponNo) {
            // Twenty-five arguments: the overall iQty and cUnitPrice sit beside separate quantity
            // and unit-price pairs for adults and children. The proxy computes nothing from these
            // values and only forwards each one in declared order.
            object[] results = this.Invoke("InsUpd_ReservationExtras300", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId,
                        iOrderId,
                        iResLineId,
                        sAdds,
                        cAdds,
                        iQty,
                        cUnitPrice,
                        cDiscount,
                        bPaid,
                        iQty_Adult,
                        cUnitPrice_Adult,
                        iQty_Child,
                        cUnitPrice_Child,
                        iDebitType,
                        iExtraId,
                        iChangeLevel,
                        iCurrency,
                        bCoupon,
                        iCouponId,
                        sCouponNo});
            // Returns the server's integer for the extras operation, unboxed from element zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_ReservationExtras300Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, int iOrderId, short iResLineId, string sAdds, decimal cAdds, short iQty, decimal cUnitPrice, decimal cDiscount, bool bPaid, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iExtraId, short iChangeLevel, short iCurrency, bool bCoupon, short iCouponId, string sCouponNo) {
            // Forwards the twenty-five extra-line values with a null userState.
            this.InsUpd_ReservationExtras300Async(bLocalHost, iItemId, sToken, iResItemId, iHeaderLineId, iRealLineId, iOrderId, iResLineId, sAdds, cAdds, iQty, cUnitPrice, cDiscount, bPaid, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child, iDebitType, iExtraId, iChangeLevel, iCurrency, bCoupon, iCouponId, sCouponNo, null);
        }
        
        /// <remarks/>
        public void InsUpd_ReservationExtras300Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, int iOrderId, short iResLineId, string sAdds, decimal cAdds, short iQty, decimal cUnitPrice, decimal cDiscount, bool bPaid, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iExtraId, short iChangeLevel, short iCurrency, bool bCoupon, short iCouponId, string sCouponNo, object userState) {
            // The extras completion delegate is built on first use and stored for reuse.
            if ((this.InsUpd_ReservationExtras300OperationCompleted == null)) {
                this.InsUpd_ReservationExtras300OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ReservationExtras300OperationCompleted);
            }
            // Keeps the blocking argument order. sCouponNo is last, right after iCouponId.
            this.InvokeAsync("InsUpd_ReservationExtras300", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId,
                        iOrderId,
                        iResLineId,
                        sAdds,
                        cAdds,
                        iQty,
                        cUnitPrice,
                        cDiscount,
                        bPaid,
                        iQty_Adult,
                        cUnitPrice_Adult,
                        iQty_Child,
                        cUnitPrice_Child,
                        iDebitType,
                        iExtraId,
                        iChangeLevel,
                        iCurrency,
                        bCoupon,
                        iCouponId,
                        sCouponNo}, this.InsUpd_ReservationExtras300OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous extras call.
        /// </summary>
        private void OnInsUpd_ReservationExtras300OperationCompleted(object arg) {
            // The result is dropped if no handler is attached to
            // InsUpd_ReservationExtras300Completed.
            if ((this.InsUpd_ReservationExtras300Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed extras event with this proxy as sender.
                this.InsUpd_ReservationExtras300Completed(this, new InsUpd_ReservationExtras300CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/SetExtraBonPrinted", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetExtraBonPrinted(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId) {
            // Same five-argument shape as the print operations, except that the target is
            // identified by iAddsLineId.
            object[] results = this.Invoke("SetExtraBonPrinted", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId});
            // The server's integer reply is passed back unchanged after unboxing.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetExtraBonPrintedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId) {
            // Delegates to the userState overload with null.
            this.SetExtraBonPrintedAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, null);
        }
        
        /// <remarks/>
        public void SetExtraBonPrintedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, object userState) {
            // The SetExtraBonPrinted callback is created once and reused for later asynchronous
            // calls.
            if ((this.SetExtraBonPrintedOperationCompleted == null)) {
                this.SetExtraBonPrintedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetExtraBonPrintedOperationCompleted);
            }
            // Five arguments, packed in the same order as the blocking SetExtraBonPrinted method.
            this.InvokeAsync("SetExtraBonPrinted", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId}, this.SetExtraBonPrintedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion data for SetExtraBonPrinted into its typed event argument.
        /// </summary>
        private void OnSetExtraBonPrintedOperationCompleted(object arg) {
            // With no subscriber, the outcome of the asynchronous call is not reported anywhere.
            if ((this.SetExtraBonPrintedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results, error, cancel flag and state through to
                // SetExtraBonPrintedCompleted.
                this.SetExtraBonPrintedCompleted(this, new SetExtraBonPrintedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UnSetExtraBonPrinted", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UnSetExtraBonPrinted(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId) {
            // Mirrors SetExtraBonPrinted: identical parameters, a different operation name and
            // SOAP action, so this string alone decides which of the two server operations runs.
            object[] results = this.Invoke("UnSetExtraBonPrinted", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId});
            // Unboxes the reply to int. A fault has already been thrown by Invoke before this
            // line.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UnSetExtraBonPrintedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId) {
            // Forwards to the userState overload with null, so the completion event cannot be tied
            // to a specific call or cancelled individually.
            this.UnSetExtraBonPrintedAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, null);
        }
    }
}
