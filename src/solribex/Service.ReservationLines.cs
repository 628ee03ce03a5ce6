/*
 * Wraps a remote SOAP service's reservation-line, extras, rooming-list, price-recalculation and
 * reservation-header operations as methods on the Service client proxy. Each synchronous method
 * packs its arguments into an object array in signature order and hands it to Invoke, which
 * serializes the request from the method's SoapDocumentMethod attribute, sends it, and returns the
 * deserialized response values; element 0 is then unboxed as the int result. Async overloads call
 * InvokeAsync with a per-operation SendOrPostCallback that is created on first use. When the call
 * finishes, a private handler turns the callback argument into a typed event-args object and
 * raises the operation's Completed event. Every request begins with bLocalHost, iItemId and
 * sToken, and all but UpdResHeader222 pass iResItemId fourth.
 */
namespace LanvoVio.solribex {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

                /// <summary>
                /// Starts the 25-argument extras call without blocking; completion arrives through
                /// InsUpd_ReservationExtras300Completed rather than as a return value, so a caller
                /// that does not subscribe never sees the int result or any error. The userState
                /// object is handed back in the event args, which lets a caller that starts several
                /// of these calls tell the results apart.
                /// </summary>
                public void InsUpd_ReservationExtras300Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, int iOrderId, short iResLineId, string sAdds, decimal cAdds, short iQty, decimal cUnitPrice, decimal cDiscount, bool bPaid, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iExtraId, short iChangeLevel, short iCurrency, bool bCoupon, short iCouponId, string sCouponNo, object userState) {
            // The callback delegate is built only on the first async call and then kept in the
            // field, so later calls reuse the same instance instead of allocating a new one each
            // time.
            if ((this.InsUpd_ReservationExtras300OperationCompleted == null)) {
                // The delegate points at the private handler below; InvokeAsync posts it back with
                // an InvokeCompletedEventArgs when the response or a failure arrives.
                this.InsUpd_ReservationExtras300OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ReservationExtras300OperationCompleted);
            }
            // The operation name string must match a SOAP-attributed method of this class, because
            // InvokeAsync uses it to find the serialization metadata. The array order must follow
            // that method's parameter order, since values are written into request elements by
            // position; swapping, say, iQty_Adult and iQty_Child would send each value under the
            // other's element name without any error.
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
        /// Runs on the context that InvokeAsync captured when the call started. This is usually the
        /// UI thread in a desktop application, so handlers may touch controls directly.
        /// </summary>
        private void OnInsUpd_ReservationExtras300OperationCompleted(object arg) {
            // With no subscriber, nothing is raised and the result, the error, and the userState
            // of this call are discarded.
            if ((this.InsUpd_ReservationExtras300Completed != null)) {
                // The cast holds because InvokeAsync always hands its completion callback an
                // InvokeCompletedEventArgs; Results is the deserialized response array, and Error
                // is set instead when the call failed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied unchanged, so a subscriber must check
                // Error and Cancelled before reading the result from the typed args.
                this.InsUpd_ReservationExtras300Completed(this, new InsUpd_ReservationExtras300CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/SetExtraBonPrinted", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetExtraBonPrinted(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId) {
            // Blocks until the server answers. A SOAP fault from the server is raised here as a
            // SoapException, and a transport failure as a WebException, instead of being returned
            // as a value.
            object[] results = this.Invoke("SetExtraBonPrinted", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId});
            // The response is deserialized according to this method's int return type, so
            // results[0] holds a boxed int and the cast unboxes it. The meaning of particular
            // return codes is defined by the server.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetExtraBonPrintedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId) {
            // A convenience overload that passes a null userState. Callers that run several of
            // these requests at once cannot then tell their completions apart from the event args
            // alone.
            this.SetExtraBonPrintedAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, null);
        }
        
        /// <remarks/>
        public void SetExtraBonPrintedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, object userState) {
            // Same lazy-creation pattern as the other operations; the field belongs only to
            // SetExtraBonPrinted, so its callbacks never cross with those of UnSetExtraBonPrinted.
            if ((this.SetExtraBonPrintedOperationCompleted == null)) {
                // The delegate is bound to this instance's handler, so completions are raised on
                // the proxy that started the call.
                this.SetExtraBonPrintedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetExtraBonPrintedOperationCompleted);
            }
            // Sends the same five values as the synchronous SetExtraBonPrinted, in the same order.
            // The int result is read from the event args, not returned here.
            this.InvokeAsync("SetExtraBonPrinted", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId}, this.SetExtraBonPrintedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the generic completion into SetExtraBonPrintedCompletedEventArgs, giving
        /// subscribers a typed view of results[0].
        /// </summary>
        private void OnSetExtraBonPrintedOperationCompleted(object arg) {
            // With no subscriber, a failed call passes silently, because the exception only
            // travels in the event args.
            if ((this.SetExtraBonPrintedCompleted != null)) {
                // The cast relies on InvokeAsync's callback contract; any other argument type
                // would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised with this proxy as the sender; UserState is whatever object was passed to
                // the six-argument overload, or null.
                this.SetExtraBonPrintedCompleted(this, new SetExtraBonPrintedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UnSetExtraBonPrinted", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UnSetExtraBonPrinted(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId) {
            // Takes exactly the same five arguments as SetExtraBonPrinted but names the
            // UnSetExtraBonPrinted operation, so the two calls differ only in the SOAP action sent
            // to the server.
            object[] results = this.Invoke("UnSetExtraBonPrinted", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId});
            // The int comes from the first and only response value; a fault throws before this
            // line is reached.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UnSetExtraBonPrintedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId) {
            // Forwards with a null userState to the full overload below.
            this.UnSetExtraBonPrintedAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, null);
        }
        
        /// <remarks/>
        public void UnSetExtraBonPrintedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, object userState) {
            // Lazily creates the UnSetExtraBonPrinted callback once per proxy instance.
            if ((this.UnSetExtraBonPrintedOperationCompleted == null)) {
                // The delegate is bound to the private handler that raises
                // UnSetExtraBonPrintedCompleted.
                this.UnSetExtraBonPrintedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnSetExtraBonPrintedOperationCompleted);
            }
            // The argument order mirrors the synchronous method: bLocalHost, iItemId, sToken,
            // iResItemId, then iAddsLineId.
            this.InvokeAsync("UnSetExtraBonPrinted", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId}, this.UnSetExtraBonPrintedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once per finished UnSetExtraBonPrinted async call, including calls that failed or
        /// were cancelled.
        /// </summary>
        private void OnUnSetExtraBonPrintedOperationCompleted(object arg) {
            // Subscribers added after the call started are still notified, because the event is
            // read at completion time, not at call time.
            if ((this.UnSetExtraBonPrintedCompleted != null)) {
                // Unpacks the standard completion data handed over by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in the typed args; a subscriber reading the result of a failed
                // call should check Error first.
                this.UnSetExtraBonPrintedCompleted(this, new UnSetExtraBonPrintedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_Reservation_GroupBy211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_Reservation_GroupBy211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iSubItemId, System.DateTime dtStart, System.DateTime dtCheckOut, short iRooms) {
            // Sends nine values. The two DateTime arguments are serialized as xs:dateTime, so
            // their Kind matters: Local values carry the machine's offset, Utc values end in Z,
            // and Unspecified values carry no offset, which can shift the dates the server sees.
            object[] results = this.Invoke("InsUpd_Reservation_GroupBy211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iSubItemId,
                        dtStart,
                        dtCheckOut,
                        iRooms});
            // Returns the server's int answer, unboxed from the first response value.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_Reservation_GroupBy211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iSubItemId, System.DateTime dtStart, System.DateTime dtCheckOut, short iRooms) {
            // Passes all nine values through unchanged and adds a null userState.
            this.InsUpd_Reservation_GroupBy211Async(bLocalHost, iItemId, sToken, iResItemId, iHeaderLineId, iSubItemId, dtStart, dtCheckOut, iRooms, null);
        }
        
        /// <remarks/>
        public void InsUpd_Reservation_GroupBy211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iSubItemId, System.DateTime dtStart, System.DateTime dtCheckOut, short iRooms, object userState) {
            // The callback for this operation is created on demand and then cached in its own
            // field.
            if ((this.InsUpd_Reservation_GroupBy211OperationCompleted == null)) {
                // The delegate is bound to OnInsUpd_Reservation_GroupBy211OperationCompleted.
                this.InsUpd_Reservation_GroupBy211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_Reservation_GroupBy211OperationCompleted);
            }
            // dtStart comes before dtCheckOut in the array, matching the synchronous signature.
            // Reversing them would swap the dates sent to the server with no local error.
            this.InvokeAsync("InsUpd_Reservation_GroupBy211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iSubItemId,
                        dtStart,
                        dtCheckOut,
                        iRooms}, this.InsUpd_Reservation_GroupBy211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the asynchronous GroupBy211 request ends in success, fault or cancellation.
        /// </summary>
        private void OnInsUpd_Reservation_GroupBy211OperationCompleted(object arg) {
            // Skips all work when nobody listens.
            if ((this.InsUpd_Reservation_GroupBy211Completed != null)) {
                // InvokeCompletedEventArgs carries Results only when Error is null and the call
                // was not cancelled.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event, passing along the caller's userState object unchanged.
                this.InsUpd_Reservation_GroupBy211Completed(this, new InsUpd_Reservation_GroupBy211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_Reservation_DelExtras210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_Reservation_DelExtras210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId) {
            // Sends iHeaderLineId and iRealLineId as two separate ints. The DelLines210 call below
            // has the identical signature, so calling the wrong one compiles fine and only the
            // SOAP action differs.
            object[] results = this.Invoke("InsUpd_Reservation_DelExtras210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId});
            // The first response value is unboxed to int. Any failure has already thrown as an
            // exception before this point.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_Reservation_DelExtras210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId) {
            // Forwards to the overload that takes a userState, passing null.
            this.InsUpd_Reservation_DelExtras210Async(bLocalHost, iItemId, sToken, iResItemId, iHeaderLineId, iRealLineId, null);
        }
        
        /// <remarks/>
        public void InsUpd_Reservation_DelExtras210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, object userState) {
            // One callback per operation is kept so each delegate routes to its own Completed
            // event.
            if ((this.InsUpd_Reservation_DelExtras210OperationCompleted == null)) {
                // The delegate is bound to the DelExtras210 completion handler.
                this.InsUpd_Reservation_DelExtras210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_Reservation_DelExtras210OperationCompleted);
            }
            // The six values keep the synchronous order; iHeaderLineId precedes iRealLineId.
            this.InvokeAsync("InsUpd_Reservation_DelExtras210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId}, this.InsUpd_Reservation_DelExtras210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion into the DelExtras210 event.
        /// </summary>
        private void OnInsUpd_Reservation_DelExtras210OperationCompleted(object arg) {
            // Nothing is raised when there are no handlers, so errors are lost in that case.
            if ((this.InsUpd_Reservation_DelExtras210Completed != null)) {
                // The argument is the InvokeCompletedEventArgs produced by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands subscribers the results, the error, the cancellation flag and the
                // userState of this specific call.
                this.InsUpd_Reservation_DelExtras210Completed(this, new InsUpd_Reservation_DelExtras210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_Reservation_DelLines210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_Reservation_DelLines210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId) {
            // Same parameters and order as InsUpd_Reservation_DelExtras210, sent under the
            // InsUpd_Reservation_DelLines210 action.
            object[] results = this.Invoke("InsUpd_Reservation_DelLines210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId});
            // The int result is taken from position 0 of the response array.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_Reservation_DelLines210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId) {
            // Supplies null as userState.
            this.InsUpd_Reservation_DelLines210Async(bLocalHost, iItemId, sToken, iResItemId, iHeaderLineId, iRealLineId, null);
        }
        
        /// <remarks/>
        public void InsUpd_Reservation_DelLines210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, object userState) {
            // The delegate is created once and reused for later DelLines210 calls on this proxy.
            if ((this.InsUpd_Reservation_DelLines210OperationCompleted == null)) {
                // Bound to OnInsUpd_Reservation_DelLines210OperationCompleted.
                this.InsUpd_Reservation_DelLines210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_Reservation_DelLines210OperationCompleted);
            }
            // The request carries six values; the completion callback and userState are passed
            // separately and are not sent to the server.
            this.InvokeAsync("InsUpd_Reservation_DelLines210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId}, this.InsUpd_Reservation_DelLines210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for DelLines210 only; each operation has its own handler so the
        /// events do not mix.
        /// </summary>
        private void OnInsUpd_Reservation_DelLines210OperationCompleted(object arg) {
            // Checks for subscribers before building event args.
            if ((this.InsUpd_Reservation_DelLines210Completed != null)) {
                // The cast is valid for every callback that InvokeAsync makes.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion details through to DelLines210 subscribers.
                this.InsUpd_Reservation_DelLines210Completed(this, new InsUpd_Reservation_DelLines210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ReservationLinesExt215", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ReservationLinesExt215(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iResLineId, short iPackageId, bool bBlock, short iBoardBase) {
            // Sends eleven values. Short parameters such as iLineType, iPackageId and iBoardBase
            // only hold -32768 to 32767, so callers with int values must narrow them before
            // calling.
            object[] results = this.Invoke("InsUpd_ReservationLinesExt215", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iOrderId,
                        iLineType,
                        iResLineId,
                        iPackageId,
                        bBlock,
                        iBoardBase});
            // Unboxes the server's int reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_ReservationLinesExt215Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iResLineId, short iPackageId, bool bBlock, short iBoardBase) {
            // The short overload of the Ext215 async call, with no userState.
            this.InsUpd_ReservationLinesExt215Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iOrderId, iLineType, iResLineId, iPackageId, bBlock, iBoardBase, null);
        }
        
        /// <remarks/>
        public void InsUpd_ReservationLinesExt215Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iResLineId, short iPackageId, bool bBlock, short iBoardBase, object userState) {
            // Caches the Ext215 completion callback on first use.
            if ((this.InsUpd_ReservationLinesExt215OperationCompleted == null)) {
                // The delegate targets the Ext215 completion handler.
                this.InsUpd_ReservationLinesExt215OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ReservationLinesExt215OperationCompleted);
            }
            // The eleven values go in the same order as the synchronous method, with bBlock just
            // before iBoardBase.
            this.InvokeAsync("InsUpd_ReservationLinesExt215", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iOrderId,
                        iLineType,
                        iResLineId,
                        iPackageId,
                        bBlock,
                        iBoardBase}, this.InsUpd_ReservationLinesExt215OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous Ext215 request.
        /// </summary>
        private void OnInsUpd_ReservationLinesExt215OperationCompleted(object arg) {
            // Only runs when InsUpd_ReservationLinesExt215Completed has handlers.
            if ((this.InsUpd_ReservationLinesExt215Completed != null)) {
                // Reads the standard completion data supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed Ext215 event with the unchanged userState.
                this.InsUpd_ReservationLinesExt215Completed(this, new InsUpd_ReservationLinesExt215CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ReservationLinesExt216", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ReservationLinesExt216(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iResLineId, short iPackageId, bool bBlock, short iBoardBase, string sSeats) {
            // Takes the same first eleven parameters as Ext215 plus sSeats at the end, and is sent
            // under its own SOAP action, so the server treats the two as separate operations.
            object[] results = this.Invoke("InsUpd_ReservationLinesExt216", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iOrderId,
                        iLineType,
                        iResLineId,
                        iPackageId,
                        bBlock,
                        iBoardBase,
                        sSeats});
            // Returns the first response value unboxed as int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_ReservationLinesExt216Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iResLineId, short iPackageId, bool bBlock, short iBoardBase, string sSeats) {
            // Adds a null userState and forwards all twelve values.
            this.InsUpd_ReservationLinesExt216Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iOrderId, iLineType, iResLineId, iPackageId, bBlock, iBoardBase, sSeats, null);
        }
        
        /// <remarks/>
        public void InsUpd_ReservationLinesExt216Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iResLineId, short iPackageId, bool bBlock, short iBoardBase, string sSeats, object userState) {
            // Lazily creates the Ext216 callback.
            if ((this.InsUpd_ReservationLinesExt216OperationCompleted == null)) {
                // Bound to the Ext216 completion handler, separate from the one used by Ext215.
                this.InsUpd_ReservationLinesExt216OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ReservationLinesExt216OperationCompleted);
            }
            // sSeats is the last request element, after iBoardBase, and must stay last to match
            // the signature order.
            this.InvokeAsync("InsUpd_ReservationLinesExt216", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iOrderId,
                        iLineType,
                        iResLineId,
                        iPackageId,
                        bBlock,
                        iBoardBase,
                        sSeats}, this.InsUpd_ReservationLinesExt216OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Ext216 event once the asynchronous request ends.
        /// </summary>
        private void OnInsUpd_ReservationLinesExt216OperationCompleted(object arg) {
            // Without subscribers, the outcome of the call is dropped.
            if ((this.InsUpd_ReservationLinesExt216Completed != null)) {
                // The cast relies on InvokeAsync always supplying InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the results, error, cancellation flag and userState.
                this.InsUpd_ReservationLinesExt216Completed(this, new InsUpd_ReservationLinesExt216CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdRoomingList2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdRoomingList2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, string sClientName, bool bStaff, short iNoVat) {
            // Sends eight values, with sClientName, bStaff and iNoVat after the reservation line
            // id.
            object[] results = this.Invoke("InsUpdRoomingList2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        sClientName,
                        bStaff,
                        iNoVat});
            // The int result is unboxed from the response.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdRoomingList2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, string sClientName, bool bStaff, short iNoVat) {
            // Forwards the eight values with a null userState.
            this.InsUpdRoomingList2Async(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, sClientName, bStaff, iNoVat, null);
        }
        
        /// <remarks/>
        public void InsUpdRoomingList2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, string sClientName, bool bStaff, short iNoVat, object userState) {
            // The rooming-list callback is built on first use and then reused.
            if ((this.InsUpdRoomingList2OperationCompleted == null)) {
                // Bound to OnInsUpdRoomingList2OperationCompleted.
                this.InsUpdRoomingList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRoomingList2OperationCompleted);
            }
            // Keeps the synchronous argument order for the eight request values.
            this.InvokeAsync("InsUpdRoomingList2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        sClientName,
                        bStaff,
                        iNoVat}, this.InsUpdRoomingList2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous rooming-list request.
        /// </summary>
        private void OnInsUpdRoomingList2OperationCompleted(object arg) {
            // Skipped entirely when no handler is attached.
            if ((this.InsUpdRoomingList2Completed != null)) {
                // Unpacks the completion data handed over by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsUpdRoomingList2Completed with the call's own userState.
                this.InsUpdRoomingList2Completed(this, new InsUpdRoomingList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/ReCalcOrderPrice", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReCalcOrderPrice(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType) {
            // Sends six values identifying the order and line type; no prices are supplied, so any
            // recalculation is done entirely by the server.
            object[] results = this.Invoke("ReCalcOrderPrice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType});
            // Unboxes the int the server returns for this order.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ReCalcOrderPriceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType) {
            // Forwards with a null userState.
            this.ReCalcOrderPriceAsync(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, null);
        }
        
        /// <remarks/>
        public void ReCalcOrderPriceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, object userState) {
            // Creates the recalculation callback only once per proxy.
            if ((this.ReCalcOrderPriceOperationCompleted == null)) {
                // The delegate targets OnReCalcOrderPriceOperationCompleted.
                this.ReCalcOrderPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReCalcOrderPriceOperationCompleted);
            }
            // iOrderId precedes iLineType in both the synchronous and asynchronous forms.
            this.InvokeAsync("ReCalcOrderPrice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType}, this.ReCalcOrderPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous recalculation finishes, fails or is cancelled.
        /// </summary>
        private void OnReCalcOrderPriceOperationCompleted(object arg) {
            // No event is raised without subscribers.
            if ((this.ReCalcOrderPriceCompleted != null)) {
                // The cast matches the InvokeAsync callback contract.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in ReCalcOrderPriceCompletedEventArgs for subscribers.
                this.ReCalcOrderPriceCompleted(this, new ReCalcOrderPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ResLinesLines212", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ResLinesLines212(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, short iCouponItemId, int iValue, string sValue, bool bFirstOne, string sValue2) {
            // Sends fourteen values. Here iLineId is a short, unlike the int line ids in the other
            // calls, so values above 32767 cannot be passed. The call carries iValue and sValue as
            // well as sValue2 and bFirstOne.
            object[] results = this.Invoke("InsUpd_ResLinesLines212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iOrderId,
                        iResLineId,
                        iLineType,
                        iLineId,
                        iCouponItemId,
                        iValue,
                        sValue,
                        bFirstOne,
                        sValue2});
            // Returns the first response value as int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_ResLinesLines212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, short iCouponItemId, int iValue, string sValue, bool bFirstOne, string sValue2) {
            // Passes the fourteen values on, with a null userState.
            this.InsUpd_ResLinesLines212Async(bLocalHost, iItemId, sToken, iResItemId, iReservationLineId, iOrderId, iResLineId, iLineType, iLineId, iCouponItemId, iValue, sValue, bFirstOne, sValue2, null);
        }
        
        /// <remarks/>
        public void InsUpd_ResLinesLines212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, short iCouponItemId, int iValue, string sValue, bool bFirstOne, string sValue2, object userState) {
            // Lazily creates the ResLinesLines212 callback.
            if ((this.InsUpd_ResLinesLines212OperationCompleted == null)) {
                // Bound to the matching completion handler.
                this.InsUpd_ResLinesLines212OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ResLinesLines212OperationCompleted);
            }
            // The fourteen values follow the signature order exactly; sValue2 comes after
            // bFirstOne, not beside sValue.
            this.InvokeAsync("InsUpd_ResLinesLines212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iOrderId,
                        iResLineId,
                        iLineType,
                        iLineId,
                        iCouponItemId,
                        iValue,
                        sValue,
                        bFirstOne,
                        sValue2}, this.InsUpd_ResLinesLines212OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous ResLinesLines212 request.
        /// </summary>
        private void OnInsUpd_ResLinesLines212OperationCompleted(object arg) {
            // Returns without work when nobody listens.
            if ((this.InsUpd_ResLinesLines212Completed != null)) {
                // Reads the results, error, cancellation flag and userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event to subscribers.
                this.InsUpd_ResLinesLines212Completed(this, new InsUpd_ResLinesLines212CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_AddsLinesLines", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_AddsLinesLines(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iLineType, short iLineId, int iValue, string sValue, int iInvoiceId) {
            // Sends ten values, ending with iInvoiceId. iLineType and iLineId are shorts here,
            // while iAddsLineId is an int.
            object[] results = this.Invoke("InsUpd_AddsLinesLines", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iLineType,
                        iLineId,
                        iValue,
                        sValue,
                        iInvoiceId});
            // Unboxes the server's int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload for the AddsLinesLines async call that uses a null userState.
        /// </summary>
        public void InsUpd_AddsLinesLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iLineType, short iLineId, int iValue, string sValue, int iInvoiceId) {
            // Forwards all ten arguments in order.
            this.InsUpd_AddsLinesLinesAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iLineType, iLineId, iValue, sValue, iInvoiceId, null);
        }
        
        /// <summary>
        /// Starts AddsLinesLines without blocking. The int result arrives in
        /// InsUpd_AddsLinesLinesCompleted, together with the userState passed here.
        /// </summary>
        public void InsUpd_AddsLinesLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iLineType, short iLineId, int iValue, string sValue, int iInvoiceId, object userState) {
            // The callback field is filled on the first async call and reused afterward.
            if ((this.InsUpd_AddsLinesLinesOperationCompleted == null)) {
                // Binds the delegate to OnInsUpd_AddsLinesLinesOperationCompleted.
                this.InsUpd_AddsLinesLinesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_AddsLinesLinesOperationCompleted);
            }
            // The ten values match the synchronous order, with iInvoiceId last.
            this.InvokeAsync("InsUpd_AddsLinesLines", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iLineType,
                        iLineId,
                        iValue,
                        sValue,
                        iInvoiceId}, this.InsUpd_AddsLinesLinesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into the AddsLinesLines event.
        /// </summary>
        private void OnInsUpd_AddsLinesLinesOperationCompleted(object arg) {
            // A failed call with no subscriber goes unnoticed.
            if ((this.InsUpd_AddsLinesLinesCompleted != null)) {
                // The cast relies on the type InvokeAsync passes to its callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results, error, cancellation flag and userState to subscribers.
                this.InsUpd_AddsLinesLinesCompleted(this, new InsUpd_AddsLinesLinesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdResHeader222", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdResHeader222(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, int iOrderId, System.DateTime dtStart, short iRooms, short iNights, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, short iPriceLevel, short iAgentId, short iClerkId, decimal cAgent, int iPayItemClientId, int iItemClientId, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, short iLineType, string sPrivateRemark, short iAdvertiserId, string sCheckInTime, string sAgentOrderId, int iAgentContact, short iOTH_HU, short iTariffType, int iActiveDays, int iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, short iMarketingLineId, short iSelfCustFld_0, short iSelfCustFld_1, short iSelfCustFld_2, short iSalesSegment, short iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, short iCallCntr_ItemId, int iCallCntr_ClientId, short iCallCntr_ClerkId, decimal cCPI, int iFlag, string sGroupName) {
            // Blocks while sending 51 values. Unlike the other calls, iUpdateBy sits between
            // sToken and iResItemId, and dtStart is the only date, so its DateTime Kind decides
            // the offset the server receives. Faults surface as exceptions.
            object[] results = this.Invoke("UpdResHeader222", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        iOrderId,
                        dtStart,
                        iRooms,
                        iNights,
                        cPrice,
                        cVat,
                        cCommission,
                        cDiscount,
                        sRemark,
                        iPriceLevel,
                        iAgentId,
                        iClerkId,
                        cAgent,
                        iPayItemClientId,
                        iItemClientId,
                        iResMode,
                        iCurrency,
                        cExchangeRate,
                        bPriceWithNoVat,
                        iLineType,
                        sPrivateRemark,
                        iAdvertiserId,
                        sCheckInTime,
                        sAgentOrderId,
                        iAgentContact,
                        iOTH_HU,
                        iTariffType,
                        iActiveDays,
                        iContactId,
                        cTax_0,
                        cTax_1,
                        cTax_2,
                        iMarketingLineId,
                        iSelfCustFld_0,
                        iSelfCustFld_1,
                        iSelfCustFld_2,
                        iSalesSegment,
                        iBoardBase,
                        cPropertyOwnerFixed,
                        cAgentFixed,
                        iCallCntr_ItemId,
                        iCallCntr_ClientId,
                        iCallCntr_ClerkId,
                        cCPI,
                        iFlag,
                        sGroupName});
            // Returns the server's int result, unboxed from the first response value.
            return ((int)(results[0]));
        }
    }
}
