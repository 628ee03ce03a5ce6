/*
 * Calls remote SOAP operations through the Service proxy, as blocking methods and as event-based
 * asynchronous methods with completion handlers. A blocking method packs its arguments into an
 * object array in declaration order, passes it to Invoke with the operation name, and unboxes the
 * first element of the reply as its result. An asynchronous method creates and caches one
 * SendOrPostCallback per operation, then passes it and a caller-chosen userState to InvokeAsync.
 * The matching handler turns the library's InvokeCompletedEventArgs into the operation's own event
 * args and raises its Completed event. Every argument array here starts with bLocalHost, iItemId,
 * sToken and iResItemId.
 */
namespace LanvoVio.localhost {
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The parameter is typed object because SendOrPostCallback requires that signature. The
        /// library hands in an InvokeCompletedEventArgs, which the cast below relies on. The same
        /// handler shape is repeated for each operation in this class.
        /// </summary>
        private void OnReplByLocal_Reservations2OperationCompleted(object arg) {
            // With no subscriber attached, the completion is dropped, and so is any Error it
            // carries. A caller who needs the outcome must subscribe before starting the call.
            if ((this.ReplByLocal_Reservations2Completed != null)) {
                // If this method were handed anything other than InvokeCompletedEventArgs, the
                // cast would throw InvalidCastException on the posting thread.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. The sender is
                // always this proxy, so handlers tell concurrent calls apart only by UserState.
                this.ReplByLocal_Reservations2Completed(this, new ReplByLocal_Reservations2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal with Wrapped style: the request body is one element named after the
        /// operation in the given namespace, with one child element per parameter. The first string
        /// is sent as the SOAPAction header.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/ReplByLocal_ResLineslines2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocal_ResLineslines2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, int iValue, string sValue, bool bCouponRecieved, int iCouponRecievedBy, System.DateTime dtCouponRecieved, string sValue2) {
            // Invoke blocks until the reply arrives. It serializes this array against the
            // parameters of the method named here, position by position, so the array must stay in
            // signature order. A SOAP fault is thrown as SoapException and a transport failure as
            // WebException, so the return line is reached only on success.
            object[] results = this.Invoke("ReplByLocal_ResLineslines2", new object[] {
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
                        sValue2});
            // Element 0 of the reply array is the operation's return value, already deserialized
            // as int because this method's return type is int. The unboxing cast succeeds only for
            // a boxed int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards a null userState. The library keys outstanding calls by
        /// userState, so starting a second call this way before the first completes is rejected.
        /// Use the overload that takes a userState to run several calls at once.
        /// </summary>
        public void ReplByLocal_ResLineslines2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, int iValue, string sValue, bool bCouponRecieved, int iCouponRecievedBy, System.DateTime dtCouponRecieved, string sValue2) {
            // Same 15 arguments in the same order, plus the trailing null state.
            this.ReplByLocal_ResLineslines2Async(bLocalHost, iItemId, sToken, iResItemId, iReservationLineId, iOrderId, iResLineId, iLineType, iLineId, iValue, sValue, bCouponRecieved, iCouponRecievedBy, dtCouponRecieved, sValue2, null);
        }
        
        /// <summary>
        /// userState comes back as UserState in the Completed event, and it is the key that
        /// CancelAsync uses to cancel this particular call.
        /// </summary>
        public void ReplByLocal_ResLineslines2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, int iValue, string sValue, bool bCouponRecieved, int iCouponRecievedBy, System.DateTime dtCouponRecieved, string sValue2, object userState) {
            // The callback field is created on first use and then reused by every later call on
            // this proxy instance, so repeated calls allocate no new delegate.
            if ((this.ReplByLocal_ResLineslines2OperationCompleted == null)) {
                // The delegate points at the private handler below, which converts the library's
                // result into the typed event. Without it, the Completed event would never fire.
                this.ReplByLocal_ResLineslines2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocal_ResLineslines2OperationCompleted);
            }
            // InvokeAsync returns at once. The reply, a fault or a cancellation comes back only
            // through the callback as Results, Error or Cancelled, not as an exception from this
            // line. The argument order matches the blocking version.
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
        /// Handler for the asynchronous ResLineslines2 call. Its Results array holds the int reply
        /// at index 0, in the same place the blocking method reads it.
        /// </summary>
        private void OnReplByLocal_ResLineslines2OperationCompleted(object arg) {
            // A call started with no subscriber finishes silently here. Its reply and any error
            // are discarded.
            if ((this.ReplByLocal_ResLineslines2Completed != null)) {
                // The library always posts InvokeCompletedEventArgs to a callback registered
                // through InvokeAsync, so this cast matches how the callback was registered.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the raw Results array. The sender passed is the proxy, not
                // the userState.
                this.ReplByLocal_ResLineslines2Completed(this, new ReplByLocal_ResLineslines2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extras2 orders its identifiers differently from ResLineslines2: iOrderId, iLineType,
        /// iResLineId and iReservationLineId come before iExtraId and iLineId. Arguments copied
        /// between these two operations must be reordered to match.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/ReplByLocal_Extras2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocal_Extras2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, int iReservationLineId, short iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, int iUserId, bool bCoupon, short iCouponId, string sCouponNo) {
            // The order here mirrors the signature. Several neighbouring parameters share a type
            // (iLineType, iResLineId, iExtraId are short; cAdds, cMidaliaCommission, cUnitPrice,
            // cDiscount are decimal), so a misplaced entry compiles without complaint.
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
            // Read only after a successful reply. Index 0 is the int return value declared by this
            // signature.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The convenience overload passes all 29 values on and adds a null userState, so only one
        /// such call can be pending at a time.
        /// </summary>
        public void ReplByLocal_Extras2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, int iReservationLineId, short iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, int iUserId, bool bCoupon, short iCouponId, string sCouponNo) {
            // The trailing null becomes the userState seen in the Completed event.
            this.ReplByLocal_Extras2Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iResLineId, iReservationLineId, iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission, iQty, cUnitPrice, cDiscount, iLineStatus, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child, iDebitType, iCurrency, dtValue, sRemark, iUserId, bCoupon, iCouponId, sCouponNo, null);
        }
        
        /// <summary>
        /// Same 29 wire parameters as the blocking Extras2, with userState added at the end.
        /// userState is not sent to the server; it only identifies the call locally.
        /// </summary>
        public void ReplByLocal_Extras2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, int iReservationLineId, short iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, int iUserId, bool bCoupon, short iCouponId, string sCouponNo, object userState) {
            // The callback is built lazily and kept in its field, so every asynchronous Extras2
            // call on this instance shares one delegate.
            if ((this.ReplByLocal_Extras2OperationCompleted == null)) {
                // Binds the completion to OnReplByLocal_Extras2OperationCompleted, the only place
                // the Extras2 Completed event is raised.
                this.ReplByLocal_Extras2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocal_Extras2OperationCompleted);
            }
            // The array must list the 29 values in the same order as the blocking call. Adjacent
            // parameters share types, so a swap still compiles.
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
        /// Completion for Extras2. It runs when the library posts the finished call through the
        /// cached callback.
        /// </summary>
        private void OnReplByLocal_Extras2OperationCompleted(object arg) {
            // Without a subscriber, the reply from the server is not delivered anywhere.
            if ((this.ReplByLocal_Extras2Completed != null)) {
                // The cast is expected to hold because InvokeAsync always supplies
                // InvokeCompletedEventArgs to its callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through, so a handler should check them before
                // using the result from Results.
                this.ReplByLocal_Extras2Completed(this, new ReplByLocal_Extras2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extras3 takes exactly the 29 Extras2 parameters in the same order and appends
        /// iCouponInvoiceId as the 30th. It is a separate operation with its own SOAPAction, so
        /// switching between the two means changing the method called, not just adding an argument.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/ReplByLocal_Extras3", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocal_Extras3(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, int iReservationLineId, short iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, int iUserId, bool bCoupon, short iCouponId, string sCouponNo, int iCouponInvoiceId) {
            // The 30-element array mirrors the signature. The element order is what maps each
            // value to its child element in the wrapped request.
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
            // The reply is unboxed as int. A fault would already have been thrown by Invoke, so
            // this line never sees an error payload.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 30 arguments with a null userState. A second concurrent call made through
        /// this overload is refused while the first is outstanding.
        /// </summary>
        public void ReplByLocal_Extras3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, int iReservationLineId, short iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, int iUserId, bool bCoupon, short iCouponId, string sCouponNo, int iCouponInvoiceId) {
            // The appended null goes into the userState slot, which follows iCouponInvoiceId.
            this.ReplByLocal_Extras3Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iResLineId, iReservationLineId, iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission, iQty, cUnitPrice, cDiscount, iLineStatus, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child, iDebitType, iCurrency, dtValue, sRemark, iUserId, bCoupon, iCouponId, sCouponNo, iCouponInvoiceId, null);
        }
        
        /// <summary>
        /// userState is local only. It is not serialized and comes back in the Completed event.
        /// </summary>
        public void ReplByLocal_Extras3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, int iReservationLineId, short iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, int iUserId, bool bCoupon, short iCouponId, string sCouponNo, int iCouponInvoiceId, object userState) {
            // The Extras3 callback has its own field, separate from the Extras2 field, because
            // each field holds a delegate bound to a different handler.
            if ((this.ReplByLocal_Extras3OperationCompleted == null)) {
                // Bound to OnReplByLocal_Extras3OperationCompleted, so Extras3 replies raise the
                // Extras3 event and not the Extras2 one.
                this.ReplByLocal_Extras3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocal_Extras3OperationCompleted);
            }
            // Same 30 values in the same order as the blocking Extras3, with iCouponInvoiceId
            // last.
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
        /// Completion for Extras3, posted through the cached Extras3 callback.
        /// </summary>
        private void OnReplByLocal_Extras3OperationCompleted(object arg) {
            // No subscriber means the call's outcome is ignored.
            if ((this.ReplByLocal_Extras3Completed != null)) {
                // The library's generic completion data is cast back to its concrete type before
                // it is rewrapped.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw reply array, which holds the int return value at
                // index 0.
                this.ReplByLocal_Extras3Completed(this, new ReplByLocal_Extras3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation returns short, not int. Its parameters after the shared four are
        /// iActivityId, sDesc, iDeptId, bActive, iType, iQty, iSort and iDefaultCleanId, 12 in all.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdActivityType2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdActivityType2(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iActivityId, string sDesc, short iDeptId, bool bActive, short iType, short iQty, short iSort, short iDefaultCleanId) {
            // The 12 values go in signature order. Invoke matches them to parameters by position,
            // not by name.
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
            // The reply is deserialized to match this method's short return type, so the unboxing
            // cast expects a boxed short. Casting it to int directly would throw.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// A null userState allows only one outstanding InsUpdActivityType2 call through this
        /// overload at a time.
        /// </summary>
        public void InsUpdActivityType2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iActivityId, string sDesc, short iDeptId, bool bActive, short iType, short iQty, short iSort, short iDefaultCleanId) {
            // Passes the 12 arguments through unchanged, plus the null state.
            this.InsUpdActivityType2Async(bLocalHost, iItemId, sToken, iResItemId, iActivityId, sDesc, iDeptId, bActive, iType, iQty, iSort, iDefaultCleanId, null);
        }
        
        /// <summary>
        /// The caller's userState rides along locally and is returned in the Completed event. It is
        /// also the handle for CancelAsync.
        /// </summary>
        public void InsUpdActivityType2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iActivityId, string sDesc, short iDeptId, bool bActive, short iType, short iQty, short iSort, short iDefaultCleanId, object userState) {
            // Lazy creation: the first asynchronous InsUpdActivityType2 call stores the delegate,
            // and later calls reuse it.
            if ((this.InsUpdActivityType2OperationCompleted == null)) {
                // Targets OnInsUpdActivityType2OperationCompleted, which raises
                // InsUpdActivityType2Completed.
                this.InsUpdActivityType2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdActivityType2OperationCompleted);
            }
            // Fire-and-return. The short reply, or the error, arrives later through the callback.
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
        /// Completion for InsUpdActivityType2. Its Results[0] holds a boxed short.
        /// </summary>
        private void OnInsUpdActivityType2OperationCompleted(object arg) {
            // The result is dropped when nothing is subscribed.
            if ((this.InsUpdActivityType2Completed != null)) {
                // InvokeCompletedEventArgs carries Results, Error, Cancelled and UserState, which
                // are read on the next line.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args get the same raw array the blocking method reads, so both paths
                // see the same short value.
                this.InsUpdActivityType2Completed(this, new InsUpdActivityType2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nine parameters: the shared four, then an activity item and id pair, an extra item and
        /// id pair, and bStatus. The reply is a short.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdActivitiesJoinExtras", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdActivitiesJoinExtras(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iActivityItemId, short iActivityId, short iExtraItemId, short iExtraId, bool bStatus) {
            // Each pair is sent item first, then id, in the order declared. Swapping two shorts
            // would compile and silently change the request.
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
            // Unboxes a short. The type must match the declared return type exactly.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Null userState, so at most one concurrent call can go through this overload.
        /// </summary>
        public void InsUpdActivitiesJoinExtrasAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iActivityItemId, short iActivityId, short iExtraItemId, short iExtraId, bool bStatus) {
            // The nine arguments are forwarded unchanged, with null appended.
            this.InsUpdActivitiesJoinExtrasAsync(bLocalHost, iItemId, sToken, iResItemId, iActivityItemId, iActivityId, iExtraItemId, iExtraId, bStatus, null);
        }
        
        /// <summary>
        /// userState is returned in the event and can be used to cancel this call alone.
        /// </summary>
        public void InsUpdActivitiesJoinExtrasAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iActivityItemId, short iActivityId, short iExtraItemId, short iExtraId, bool bStatus, object userState) {
            // The delegate for this operation is created once per proxy instance.
            if ((this.InsUpdActivitiesJoinExtrasOperationCompleted == null)) {
                // Binds the callback to the handler that raises
                // InsUpdActivitiesJoinExtrasCompleted.
                this.InsUpdActivitiesJoinExtrasOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdActivitiesJoinExtrasOperationCompleted);
            }
            // Same nine values as the blocking call. Completion is delivered only through the
            // callback.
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
        /// Completion for InsUpdActivitiesJoinExtras, delivered through the cached callback.
        /// </summary>
        private void OnInsUpdActivitiesJoinExtrasOperationCompleted(object arg) {
            // No handler attached means the reply and any error are discarded.
            if ((this.InsUpdActivitiesJoinExtrasCompleted != null)) {
                // The cast relies on the library supplying InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results. The short reply sits at Results[0].
                this.InsUpdActivitiesJoinExtrasCompleted(this, new InsUpdActivitiesJoinExtrasCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fifteen parameters: the shared four, then iAddsLineId, iIndex, the activity item and id
        /// pair, a dtStart and dtEnd pair, iQty, iStatus, iTreatId, iWorkerId and sRemark. The
        /// reply is an int.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdActivity5", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdActivity5(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark) {
            // dtStart precedes dtEnd in both the signature and the array. Both are DateTime, so a
            // swap would compile.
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
            // The int reply is unboxed from index 0 after a successful round trip.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so only one call can be outstanding through this
        /// overload.
        /// </summary>
        public void InsUpdActivity5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark) {
            // All 15 arguments in signature order, then null.
            this.InsUpdActivity5Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, sRemark, null);
        }
        
        /// <summary>
        /// userState identifies this call in InsUpdActivity5Completed and in CancelAsync.
        /// </summary>
        public void InsUpdActivity5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark, object userState) {
            // The cached delegate is created on the first asynchronous InsUpdActivity5 call.
            if ((this.InsUpdActivity5OperationCompleted == null)) {
                // Bound to OnInsUpdActivity5OperationCompleted, which raises
                // InsUpdActivity5Completed.
                this.InsUpdActivity5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdActivity5OperationCompleted);
            }
            // Same 15 values as the blocking call. The int reply comes back through the callback.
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
        /// Completion for InsUpdActivity5, posted when the asynchronous call ends.
        /// </summary>
        private void OnInsUpdActivity5OperationCompleted(object arg) {
            // The outcome is discarded if no one subscribed.
            if ((this.InsUpdActivity5Completed != null)) {
                // The library's completion data is recovered by a cast.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed to the typed args.
                this.InsUpdActivity5Completed(this, new InsUpdActivity5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identical to InsUpdActivity5 except that sGuestName is appended as the 16th parameter.
        /// It has a different operation name and SOAPAction, so the server treats it as a separate
        /// call.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdActivity6", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdActivity6(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark, string sGuestName) {
            // The first 15 elements match InsUpdActivity5 exactly. sGuestName comes last.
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
            // The int return value is taken from index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState, so only one outstanding call is allowed through this overload.
        /// </summary>
        public void InsUpdActivity6Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark, string sGuestName) {
            // Forwards all 16 arguments and a null state.
            this.InsUpdActivity6Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, sRemark, sGuestName, null);
        }
        
        /// <summary>
        /// The caller's userState comes back in InsUpdActivity6Completed.
        /// </summary>
        public void InsUpdActivity6Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark, string sGuestName, object userState) {
            // One delegate per proxy instance, created on first use.
            if ((this.InsUpdActivity6OperationCompleted == null)) {
                // Bound to the InsUpdActivity6 handler, kept apart from the InsUpdActivity5 one.
                this.InsUpdActivity6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdActivity6OperationCompleted);
            }
            // Sixteen values in signature order, with the callback and userState after the array.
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
        /// Completion for InsUpdActivity6.
        /// </summary>
        private void OnInsUpdActivity6OperationCompleted(object arg) {
            // With no subscriber, the reply is lost.
            if ((this.InsUpdActivity6Completed != null)) {
                // The cast matches what InvokeAsync supplies to its callbacks.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw reply array is handed to the typed args.
                this.InsUpdActivity6Completed(this, new InsUpdActivity6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes exactly the InsUpdActivity5 parameters in the same order, but the reply is a
        /// System.Data.DataSet rather than an int.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsInsUpdActivity5", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsInsUpdActivity5(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark) {
            // The 15-element array is identical to InsUpdActivity5's. Only the operation name and
            // SOAPAction differ.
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
            // Casting a reference type does not unbox, so a null element would pass through as
            // null. A non-null element must be a DataSet, which the serializer rebuilds from the
            // reply on every call.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Null userState, so this overload allows one outstanding call at a time.
        /// </summary>
        public void dsInsUpdActivity5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark) {
            // Forwards the 15 arguments with null appended.
            this.dsInsUpdActivity5Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, sRemark, null);
        }
        
        /// <summary>
        /// userState is returned in dsInsUpdActivity5Completed.
        /// </summary>
        public void dsInsUpdActivity5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, string sRemark, object userState) {
            // The callback is created once and cached in its own field.
            if ((this.dsInsUpdActivity5OperationCompleted == null)) {
                // Bound to OndsInsUpdActivity5OperationCompleted.
                this.dsInsUpdActivity5OperationCompleted = new System.Threading.SendOrPostCallback(this.OndsInsUpdActivity5OperationCompleted);
            }
            // Same 15 values. The DataSet reply arrives later in Results[0].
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
        /// Completion for dsInsUpdActivity5. Its Results[0] holds the DataSet.
        /// </summary>
        private void OndsInsUpdActivity5OperationCompleted(object arg) {
            // The DataSet is discarded if no handler is attached.
            if ((this.dsInsUpdActivity5Completed != null)) {
                // The library's completion data is cast back to its concrete type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raw results go to the typed args, which expose the reply to handlers.
                this.dsInsUpdActivity5Completed(this, new dsInsUpdActivity5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven parameters: the shared four, then iAddsLineId, iIndex and iRoomStatus. The reply
        /// is an int.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdActivity_RoomStatus", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdActivity_RoomStatus(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iRoomStatus) {
            // The seven values go in signature order. iIndex and iRoomStatus are both short, so
            // their order matters.
            object[] results = this.Invoke("UpdActivity_RoomStatus", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iRoomStatus});
            // The int reply is unboxed from the first element.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState, so only one outstanding call is allowed through this overload.
        /// </summary>
        public void UpdActivity_RoomStatusAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iRoomStatus) {
            // Forwards the seven arguments and a null state.
            this.UpdActivity_RoomStatusAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iRoomStatus, null);
        }
        
        /// <summary>
        /// userState comes back in UpdActivity_RoomStatusCompleted and is the key for CancelAsync.
        /// </summary>
        public void UpdActivity_RoomStatusAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iRoomStatus, object userState) {
            // The delegate is created on first asynchronous use and reused afterwards.
            if ((this.UpdActivity_RoomStatusOperationCompleted == null)) {
                // Bound to OnUpdActivity_RoomStatusOperationCompleted.
                this.UpdActivity_RoomStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdActivity_RoomStatusOperationCompleted);
            }
            // The array matches the blocking call. The reply is delivered through the callback.
            this.InvokeAsync("UpdActivity_RoomStatus", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iRoomStatus}, this.UpdActivity_RoomStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for UpdActivity_RoomStatus.
        /// </summary>
        private void OnUpdActivity_RoomStatusOperationCompleted(object arg) {
            // Nothing is raised when there are no subscribers.
            if ((this.UpdActivity_RoomStatusCompleted != null)) {
                // The cast recovers Results, Error, Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw array holding the int reply.
                this.UpdActivity_RoomStatusCompleted(this, new UpdActivity_RoomStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares the first 14 parameters of InsUpdActivity5 but ends with iRoomStatus (short)
        /// instead of sRemark (string). The reply is an int.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/ReplByLocal_Activity3", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocal_Activity3(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, short iRoomStatus) {
            // Fifteen values in signature order, with iRoomStatus last.
            object[] results = this.Invoke("ReplByLocal_Activity3", new object[] {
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
                        iRoomStatus});
            // The int reply is read from index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState, so only one outstanding call can go through this overload.
        /// </summary>
        public void ReplByLocal_Activity3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, short iRoomStatus) {
            // Forwards all 15 arguments with null appended.
            this.ReplByLocal_Activity3Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, iRoomStatus, null);
        }
        
        /// <summary>
        /// userState is kept locally and used to match this call when it completes or is cancelled.
        /// </summary>
        public void ReplByLocal_Activity3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, int iTreatId, short iWorkerId, short iRoomStatus, object userState) {
            // The callback field is filled on the first asynchronous call and reused afterwards.
            if ((this.ReplByLocal_Activity3OperationCompleted == null)) {
                // Binds the completion to OnReplByLocal_Activity3OperationCompleted.
                this.ReplByLocal_Activity3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocal_Activity3OperationCompleted);
            }
            // Same 15 values as the blocking call. The result is delivered later through the
            // callback.
            this.InvokeAsync("ReplByLocal_Activity3", new object[] {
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
                        iRoomStatus}, this.ReplByLocal_Activity3OperationCompleted, userState);
        }
    }
}
