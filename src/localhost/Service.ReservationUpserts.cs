/*
 * Exposes reservation-related remote operations as methods on the partial SOAP client Service, in
 * blocking and non-blocking forms. Each blocking method boxes its arguments into an ordered object
 * array, hands it to Invoke with the operation name, and casts the first returned value to the
 * declared return type. Each operation has two Async overloads. The short one forwards to the full
 * one with a null userState. The full one creates a SendOrPostCallback field once and calls
 * InvokeAsync. Later, a private On...Completed handler turns the base class's
 * InvokeCompletedEventArgs into a typed args object and raises the matching Completed event.
 * Callers must subscribe to that event for the outcome to be seen.
 */
namespace LanvoVio.localhost {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Passes every argument unchanged to the full overload with userState set to null. Every
        /// completion started this way therefore reports null in UserState, and that value alone
        /// cannot tell concurrent calls apart.
        /// </summary>
        public void UpdResLine214Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iStatus, int iSubItemId, int iLineId, System.DateTime dtStart, System.DateTime dtEnd, short iAdults, short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission, bool bCoupon, short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark, short iRoomId, short iRoomStatus, short iLineType, string sCheckInTime, string sCheckOutTime, bool bMnthlyPay_CoordinatePayments, string sOperationRemark) {
            this.UpdResLine214Async(bLocalHost, iItemId, sToken, iUpdateBy, iResItemId, iChangeLevel, bSaveHistory, iOrderId, iStatus, iSubItemId, iLineId, dtStart, dtEnd, iAdults, iChilds, iInfants, cPrice, cMidaliaCommission, bCoupon, iResLineId, iClientId, cUnitPrice, cDiscount, sRemark, iRoomId, iRoomStatus, iLineType, sCheckInTime, sCheckOutTime, bMnthlyPay_CoordinatePayments, sOperationRemark, null);
        }
        
        /// <summary>
        /// Starts UpdResLine214 without blocking the caller. The outcome arrives only through
        /// UpdResLine214Completed, so subscribe before making the call; that is the dependable
        /// order. The handler checks for subscribers only when the call finishes.
        /// </summary>
        public void UpdResLine214Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iStatus, int iSubItemId, int iLineId, System.DateTime dtStart, System.DateTime dtEnd, short iAdults, short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission, bool bCoupon, short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark, short iRoomId, short iRoomStatus, short iLineType, string sCheckInTime, string sCheckOutTime, bool bMnthlyPay_CoordinatePayments, string sOperationRemark, object userState) {
            // The callback delegate is created on the first async call and kept in this field.
            // Later calls reuse that one instance instead of allocating a new delegate each time.
            if ((this.UpdResLine214OperationCompleted == null)) {
                this.UpdResLine214OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResLine214OperationCompleted);
            }
            // InvokeAsync finds the SOAP-attributed method of this proxy that has this name, then
            // serializes the array by position against that method's parameters. The element order
            // and the boxed types (short, int, decimal, DateTime, bool, string) must match that
            // signature exactly. It returns at once and later posts the callback to the
            // synchronization context that was current at this call, such as a UI thread.
            this.InvokeAsync("UpdResLine214", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        iChangeLevel,
                        bSaveHistory,
                        iOrderId,
                        iStatus,
                        iSubItemId,
                        iLineId,
                        dtStart,
                        dtEnd,
                        iAdults,
                        iChilds,
                        iInfants,
                        cPrice,
                        cMidaliaCommission,
                        bCoupon,
                        iResLineId,
                        iClientId,
                        cUnitPrice,
                        cDiscount,
                        sRemark,
                        iRoomId,
                        iRoomStatus,
                        iLineType,
                        sCheckInTime,
                        sCheckOutTime,
                        bMnthlyPay_CoordinatePayments,
                        sOperationRemark}, this.UpdResLine214OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the exchange ends, whether it succeeded, faulted or
        /// was cancelled.
        /// </summary>
        private void OnUpdResLine214OperationCompleted(object arg) {
            // When nothing is subscribed, the response and any error are discarded here, and no
            // exception reaches the code that started the call.
            if ((this.UpdResLine214Completed != null)) {
                // The cast holds because the base class passes an InvokeCompletedEventArgs to
                // every callback given to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes on unchanged, along with Error, Cancelled and UserState. In the
                // async path an exception from the call reaches the subscriber only through Error;
                // it is never thrown.
                this.UpdResLine214Completed(this, new UpdResLine214CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sets the SOAPAction value and the document/literal wrapped layout. The request body is a
        /// single element named after the operation in the given namespace, with one child per
        /// parameter in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/UpdResLine215", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] UpdResLine215(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, bool bSaveHistory, int[] aiOrderIds, short iLineType, wsRes_Room[] aRooms, short iStatus, bool bMnthlyPay_CoordinatePayments) {
            // Blocks the calling thread until the server answers. A SOAP fault surfaces here as a
            // SoapException and a transport failure as a WebException. The arrays aiOrderIds and
            // aRooms are sent as repeated child elements under their parameter elements.
            object[] results = this.Invoke("UpdResLine215", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        bSaveHistory,
                        aiOrderIds,
                        iLineType,
                        aRooms,
                        iStatus,
                        bMnthlyPay_CoordinatePayments});
            // In the wrapped response, results[0] is the return element. It is cast to int[] and
            // returned without further checks.
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState. Call that overload directly when
        /// several UpdResLine215 calls may be outstanding and each completion must be matched to
        /// its request.
        /// </summary>
        public void UpdResLine215Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, bool bSaveHistory, int[] aiOrderIds, short iLineType, wsRes_Room[] aRooms, short iStatus, bool bMnthlyPay_CoordinatePayments) {
            this.UpdResLine215Async(bLocalHost, iItemId, sToken, iUpdateBy, iResItemId, bSaveHistory, aiOrderIds, iLineType, aRooms, iStatus, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// Non-blocking form of UpdResLine215. It returns immediately and delivers the int[] result
        /// through UpdResLine215Completed on the captured synchronization context.
        /// </summary>
        public void UpdResLine215Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, bool bSaveHistory, int[] aiOrderIds, short iLineType, wsRes_Room[] aRooms, short iStatus, bool bMnthlyPay_CoordinatePayments, object userState) {
            // Each operation has its own callback field, so completions of this operation go only
            // to OnUpdResLine215OperationCompleted and never to another operation's handler.
            if ((this.UpdResLine215OperationCompleted == null)) {
                this.UpdResLine215OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResLine215OperationCompleted);
            }
            // iLineType and iStatus are both short. If they were swapped in this array, the
            // request would still serialize and would silently send each value under the other's
            // element.
            this.InvokeAsync("UpdResLine215", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        bSaveHistory,
                        aiOrderIds,
                        iLineType,
                        aRooms,
                        iStatus,
                        bMnthlyPay_CoordinatePayments}, this.UpdResLine215OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completion of UpdResLine215 to its event without inspecting the returned
        /// array.
        /// </summary>
        private void OnUpdResLine215OperationCompleted(object arg) {
            // With no subscriber, a failed or cancelled UpdResLine215 leaves no trace beyond this
            // check.
            if ((this.UpdResLine215Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array. UserState is whatever object was
                // passed to the full Async overload, or null from the short one.
                this.UpdResLine215Completed(this, new UpdResLine215CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Declares the SOAP action and wrapped literal layout for InsUpdRes_MutexProtected. Unlike
        /// the line and extra operations, its response is a whole wsInsUpdRes_response object
        /// rather than a scalar.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/InsUpdRes_MutexProtected", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsInsUpdRes_response InsUpdRes_MutexProtected(bool bLocalHost, short iItemId, string sToken, wsCalrarexClientReservation Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments) {
            // XmlSerializer writes Res as a full wsCalrarexClientReservation object graph. It
            // writes eInsUpdRes_ResponseType by its enum member name, so a numeric value cast to
            // the enum that matches no declared member cannot be serialized, and the call fails
            // before anything is sent.
            object[] results = this.Invoke("InsUpdRes_MutexProtected", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        Res,
                        eInsUpdRes_ResponseType,
                        bDatesChanged,
                        bAllowOverBooking,
                        bMnthlyPay_CoordinatePayments});
            // Returns the deserialized response object. Callers read the outcome from its members
            // instead of from an int code.
            return ((wsInsUpdRes_response)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. Completions from this overload can only be told apart by
        /// the order in which they arrive.
        /// </summary>
        public void InsUpdRes_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, wsCalrarexClientReservation Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments) {
            this.InsUpdRes_MutexProtectedAsync(bLocalHost, iItemId, sToken, Res, eInsUpdRes_ResponseType, bDatesChanged, bAllowOverBooking, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// bDatesChanged, bAllowOverBooking and bMnthlyPay_CoordinatePayments are three adjacent
        /// bools. A misplaced argument compiles and is sent without any error, so keep this list,
        /// the forwarding overload and the array below in the same order.
        /// </summary>
        public void InsUpdRes_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, wsCalrarexClientReservation Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments, object userState) {
            // The callback is created lazily and cached for every later InsUpdRes_MutexProtected
            // async call on this proxy instance.
            if ((this.InsUpdRes_MutexProtectedOperationCompleted == null)) {
                this.InsUpdRes_MutexProtectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRes_MutexProtectedOperationCompleted);
            }
            // The array mirrors the blocking method's list exactly, because InvokeAsync serializes
            // it against that method's parameter metadata.
            this.InvokeAsync("InsUpdRes_MutexProtected", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        Res,
                        eInsUpdRes_ResponseType,
                        bDatesChanged,
                        bAllowOverBooking,
                        bMnthlyPay_CoordinatePayments}, this.InsUpdRes_MutexProtectedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the wsInsUpdRes_response result, or the failure, to
        /// InsUpdRes_MutexProtectedCompleted on the captured context.
        /// </summary>
        private void OnInsUpdRes_MutexProtectedOperationCompleted(object arg) {
            // If nothing is subscribed, the outcome of the call is dropped here.
            if ((this.InsUpdRes_MutexProtectedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdRes_MutexProtectedCompleted(this, new InsUpdRes_MutexProtectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same parameter list and response type as InsUpdRes_MutexProtected, except that Res is a
        /// wsCalrarexClientReservation_2. The two operations are therefore not interchangeable:
        /// each serializes its own reservation type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/InsUpdRes2_MutexProtected", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsInsUpdRes_response InsUpdRes2_MutexProtected(bool bLocalHost, short iItemId, string sToken, wsCalrarexClientReservation_2 Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments) {
            // The operation name in the string must match this method's name, since Invoke looks
            // up the SOAP metadata by that name to write the request.
            object[] results = this.Invoke("InsUpdRes2_MutexProtected", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        Res,
                        eInsUpdRes_ResponseType,
                        bDatesChanged,
                        bAllowOverBooking,
                        bMnthlyPay_CoordinatePayments});
            // The wrapped response holds one return element, so results[0] is the whole
            // wsInsUpdRes_response.
            return ((wsInsUpdRes_response)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with userState null, so the matching event carries null in
        /// UserState.
        /// </summary>
        public void InsUpdRes2_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, wsCalrarexClientReservation_2 Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments) {
            this.InsUpdRes2_MutexProtectedAsync(bLocalHost, iItemId, sToken, Res, eInsUpdRes_ResponseType, bDatesChanged, bAllowOverBooking, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// Async counterpart of InsUpdRes2_MutexProtected. It sends the
        /// wsCalrarexClientReservation_2 graph and reports through
        /// InsUpdRes2_MutexProtectedCompleted.
        /// </summary>
        public void InsUpdRes2_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, wsCalrarexClientReservation_2 Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments, object userState) {
            // The callback field is filled on first use and reused afterwards. Its delegate always
            // points at OnInsUpdRes2_MutexProtectedOperationCompleted.
            if ((this.InsUpdRes2_MutexProtectedOperationCompleted == null)) {
                this.InsUpdRes2_MutexProtectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRes2_MutexProtectedOperationCompleted);
            }
            // Res is placed fourth, after sToken, matching the blocking method's signature
            // position.
            this.InvokeAsync("InsUpdRes2_MutexProtected", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        Res,
                        eInsUpdRes_ResponseType,
                        bDatesChanged,
                        bAllowOverBooking,
                        bMnthlyPay_CoordinatePayments}, this.InsUpdRes2_MutexProtectedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base-class completion args into InsUpdRes2_MutexProtectedCompletedEventArgs
        /// and raises the event on the context captured at the call.
        /// </summary>
        private void OnInsUpdRes2_MutexProtectedOperationCompleted(object arg) {
            // Without a subscriber, errors from this operation disappear silently.
            if ((this.InsUpdRes2_MutexProtectedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdRes2_MutexProtectedCompleted(this, new InsUpdRes2_MutexProtectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// InsUpdRes3 adds iCallerSource as the second parameter, ahead of iItemId. Both are short,
        /// so passing them in the opposite order is not caught by the compiler and goes unnoticed
        /// on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/InsUpdRes3_MutexProtected", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsInsUpdRes_response InsUpdRes3_MutexProtected(bool bLocalHost, short iCallerSource, short iItemId, string sToken, wsCalrarexClientReservation_2 Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments) {
            // iCallerSource must stay at index 1 so the array lines up with the parameter order
            // the serializer reads from this method.
            object[] results = this.Invoke("InsUpdRes3_MutexProtected", new object[] {
                        bLocalHost,
                        iCallerSource,
                        iItemId,
                        sToken,
                        Res,
                        eInsUpdRes_ResponseType,
                        bDatesChanged,
                        bAllowOverBooking,
                        bMnthlyPay_CoordinatePayments});
            // Same response type as the other InsUpdRes operations, cast from the single wrapped
            // return element.
            return ((wsInsUpdRes_response)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState. Its argument order includes iCallerSource
        /// second, as in the blocking method.
        /// </summary>
        public void InsUpdRes3_MutexProtectedAsync(bool bLocalHost, short iCallerSource, short iItemId, string sToken, wsCalrarexClientReservation_2 Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments) {
            this.InsUpdRes3_MutexProtectedAsync(bLocalHost, iCallerSource, iItemId, sToken, Res, eInsUpdRes_ResponseType, bDatesChanged, bAllowOverBooking, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// Non-blocking InsUpdRes3_MutexProtected. It returns immediately, and the
        /// wsInsUpdRes_response reaches InsUpdRes3_MutexProtectedCompleted later.
        /// </summary>
        public void InsUpdRes3_MutexProtectedAsync(bool bLocalHost, short iCallerSource, short iItemId, string sToken, wsCalrarexClientReservation_2 Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments, object userState) {
            // The cached delegate is created only when the field is still null, so it is allocated
            // once per proxy instance.
            if ((this.InsUpdRes3_MutexProtectedOperationCompleted == null)) {
                this.InsUpdRes3_MutexProtectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRes3_MutexProtectedOperationCompleted);
            }
            // The array keeps the same order as the blocking call, with iCallerSource directly
            // after bLocalHost.
            this.InvokeAsync("InsUpdRes3_MutexProtected", new object[] {
                        bLocalHost,
                        iCallerSource,
                        iItemId,
                        sToken,
                        Res,
                        eInsUpdRes_ResponseType,
                        bDatesChanged,
                        bAllowOverBooking,
                        bMnthlyPay_CoordinatePayments}, this.InsUpdRes3_MutexProtectedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class when the exchange finishes. It wraps Results, Error, Cancelled
        /// and UserState for the event.
        /// </summary>
        private void OnInsUpdRes3_MutexProtectedOperationCompleted(object arg) {
            // A completion with no subscriber is ignored here.
            if ((this.InsUpdRes3_MutexProtectedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdRes3_MutexProtectedCompleted(this, new InsUpdRes3_MutexProtectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Declares InsUpdResExtra305, whose reply is a single int taken from the wrapped response
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/InsUpdResExtra305", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdResExtra305(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, short iLineType, bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo, bool bReCalcOrderTotal, bool bIsPackageHeader, short iPackageId, int iPackageParentLineId, int iSubItemId, short iRoomId) {
            // Every value is positional. Neighbours of the same type depend only on their order:
            // cAdds and cMidaliaCommission, iCouponItemId and iCouponId, iPackageParentLineId and
            // iSubItemId. iResLineId is short while iReservationLineId is int, so the boxed type
            // must follow the signature or serialization fails. Change the signature and this
            // array together.
            object[] results = this.Invoke("InsUpdResExtra305", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        iChangeLevel,
                        bSaveHistory,
                        iOrderId,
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
                        iLineType,
                        bCoupon,
                        iCouponItemId,
                        iCouponId,
                        sCouponNo,
                        bReCalcOrderTotal,
                        bIsPackageHeader,
                        iPackageId,
                        iPackageParentLineId,
                        iSubItemId,
                        iRoomId});
            // results[0] is unboxed to int. The meaning of that value is defined by the service.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards the full argument list with a null userState. Any reordering of the signature
        /// must be repeated here and in both arrays.
        /// </summary>
        public void InsUpdResExtra305Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, short iLineType, bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo, bool bReCalcOrderTotal, bool bIsPackageHeader, short iPackageId, int iPackageParentLineId, int iSubItemId, short iRoomId) {
            this.InsUpdResExtra305Async(bLocalHost, iItemId, sToken, iUpdateBy, iResItemId, iChangeLevel, bSaveHistory, iOrderId, iResLineId, iReservationLineId, iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission, iQty, cUnitPrice, cDiscount, iLineStatus, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child, iDebitType, iCurrency, dtValue, sRemark, iLineType, bCoupon, iCouponItemId, iCouponId, sCouponNo, bReCalcOrderTotal, bIsPackageHeader, iPackageId, iPackageParentLineId, iSubItemId, iRoomId, null);
        }
        
        /// <summary>
        /// Non-blocking InsUpdResExtra305. Its int result arrives through
        /// InsUpdResExtra305Completed on the synchronization context current at this call.
        /// </summary>
        public void InsUpdResExtra305Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, short iLineType, bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo, bool bReCalcOrderTotal, bool bIsPackageHeader, short iPackageId, int iPackageParentLineId, int iSubItemId, short iRoomId, object userState) {
            // The delegate is cached in a field of its own, separate from the other operations'
            // callbacks.
            if ((this.InsUpdResExtra305OperationCompleted == null)) {
                this.InsUpdResExtra305OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdResExtra305OperationCompleted);
            }
            // The same ordered list as the blocking call. InvokeAsync serializes it by position
            // against InsUpdResExtra305's parameters.
            this.InvokeAsync("InsUpdResExtra305", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        iChangeLevel,
                        bSaveHistory,
                        iOrderId,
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
                        iLineType,
                        bCoupon,
                        iCouponItemId,
                        iCouponId,
                        sCouponNo,
                        bReCalcOrderTotal,
                        bIsPackageHeader,
                        iPackageId,
                        iPackageParentLineId,
                        iSubItemId,
                        iRoomId}, this.InsUpdResExtra305OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion into InsUpdResExtra305CompletedEventArgs for subscribers.
        /// </summary>
        private void OnInsUpdResExtra305OperationCompleted(object arg) {
            // No subscriber means the int result and any error are discarded.
            if ((this.InsUpdResExtra305Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdResExtra305Completed(this, new InsUpdResExtra305CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Declares UpdAddsMealsTiming_bUsed, which sends a single flag for one date of an adds
        /// line and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/UpdAddsMealsTiming_bUsed", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdAddsMealsTiming_bUsed(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, bool bUsed) {
            // XmlSerializer writes dtDate as xs:dateTime, including the time part and, for Local
            // or Utc kinds, an offset. A value from DateTime.Today is therefore sent as midnight
            // local time with its offset.
            object[] results = this.Invoke("UpdAddsMealsTiming_bUsed", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        dtDate,
                        bUsed});
            // The single wrapped return element, unboxed to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that takes one.
        /// </summary>
        public void UpdAddsMealsTiming_bUsedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, bool bUsed) {
            this.UpdAddsMealsTiming_bUsedAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, dtDate, bUsed, null);
        }
        
        /// <summary>
        /// Async form of the bUsed update. It reports completion through
        /// UpdAddsMealsTiming_bUsedCompleted.
        /// </summary>
        public void UpdAddsMealsTiming_bUsedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, bool bUsed, object userState) {
            // The callback is created once and then reused for all later calls of this operation.
            if ((this.UpdAddsMealsTiming_bUsedOperationCompleted == null)) {
                this.UpdAddsMealsTiming_bUsedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdAddsMealsTiming_bUsedOperationCompleted);
            }
            // The argument order must mirror UpdAddsMealsTiming_bUsed, ending with dtDate and then
            // bUsed.
            this.InvokeAsync("UpdAddsMealsTiming_bUsed", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        dtDate,
                        bUsed}, this.UpdAddsMealsTiming_bUsedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdAddsMealsTiming_bUsedCompleted with the raw results and status of the finished
        /// call.
        /// </summary>
        private void OnUpdAddsMealsTiming_bUsedOperationCompleted(object arg) {
            // Completions with no subscriber stop here.
            if ((this.UpdAddsMealsTiming_bUsedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdAddsMealsTiming_bUsedCompleted(this, new UpdAddsMealsTiming_bUsedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Declares UpdAddsMealsTimingQty, which sends adult and child counts for one date of an
        /// adds line and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/UpdAddsMealsTimingQty", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdAddsMealsTimingQty(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds) {
            // iAdults and iChilds are adjacent shorts. Swapping them still compiles and sends the
            // counts under each other's element.
            object[] results = this.Invoke("UpdAddsMealsTimingQty", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        dtDate,
                        iAdults,
                        iChilds});
            // Unboxes the int return taken from the wrapped response.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full overload.
        /// </summary>
        public void UpdAddsMealsTimingQtyAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds) {
            this.UpdAddsMealsTimingQtyAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, dtDate, iAdults, iChilds, null);
        }
        
        /// <summary>
        /// Non-blocking quantity update. Its int result reaches UpdAddsMealsTimingQtyCompleted
        /// later.
        /// </summary>
        public void UpdAddsMealsTimingQtyAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds, object userState) {
            // Lazily creates and caches the callback for this operation.
            if ((this.UpdAddsMealsTimingQtyOperationCompleted == null)) {
                this.UpdAddsMealsTimingQtyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdAddsMealsTimingQtyOperationCompleted);
            }
            // The order must match UpdAddsMealsTimingQty exactly, with the two counts last.
            this.InvokeAsync("UpdAddsMealsTimingQty", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        dtDate,
                        iAdults,
                        iChilds}, this.UpdAddsMealsTimingQtyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion for UpdAddsMealsTimingQty and raises its event.
        /// </summary>
        private void OnUpdAddsMealsTimingQtyOperationCompleted(object arg) {
            // If no handler is attached, the outcome is not reported anywhere.
            if ((this.UpdAddsMealsTimingQtyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdAddsMealsTimingQtyCompleted(this, new UpdAddsMealsTimingQtyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Declares DelResLine210. Its reply is an int produced by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/DelResLine210", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DelResLine210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, int iLineId, bool bSaveHistory) {
            // iOrderId and iLineId are adjacent ints. Swapping them is not caught by the compiler
            // and sends each value under the other's element.
            object[] results = this.Invoke("DelResLine210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineId,
                        bSaveHistory});
            // Returns the unboxed int from the single return element.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DelResLine210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, int iLineId, bool bSaveHistory) {
            this.DelResLine210Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineId, bSaveHistory, null);
        }
        
        /// <summary>
        /// Async delete of a reservation line. Completion is reported through
        /// DelResLine210Completed.
        /// </summary>
        public void DelResLine210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, int iLineId, bool bSaveHistory, object userState) {
            // The delegate is created the first time and reused for later deletions on the same
            // proxy instance.
            if ((this.DelResLine210OperationCompleted == null)) {
                this.DelResLine210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelResLine210OperationCompleted);
            }
            // The order matches DelResLine210, with bSaveHistory last.
            this.InvokeAsync("DelResLine210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineId,
                        bSaveHistory}, this.DelResLine210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the finished deletion, including any Error or Cancelled state, to
        /// DelResLine210Completed.
        /// </summary>
        private void OnDelResLine210OperationCompleted(object arg) {
            // A deletion that completes with nothing subscribed is not reported.
            if ((this.DelResLine210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelResLine210Completed(this, new DelResLine210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same signature as DelResLine210. Only the operation name and SOAP action differ, so a
        /// wrong method choice still sends a valid-looking request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/DelResExtra210", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DelResExtra210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, int iLineId, bool bSaveHistory) {
            // The operation string here must read DelResExtra210 to pick up this method's SOAP
            // metadata rather than DelResLine210's.
            object[] results = this.Invoke("DelResExtra210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineId,
                        bSaveHistory});
            // The int return is unboxed from results[0].
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload of DelResExtra210Async.
        /// </summary>
        public void DelResExtra210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, int iLineId, bool bSaveHistory) {
            this.DelResExtra210Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineId, bSaveHistory, null);
        }
        
        /// <summary>
        /// Async delete of an extra. It reports through DelResExtra210Completed on the captured
        /// context.
        /// </summary>
        public void DelResExtra210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, int iLineId, bool bSaveHistory, object userState) {
            // The callback is cached in its own field. Sharing one with DelResLine210 would send
            // completions to the wrong event.
            if ((this.DelResExtra210OperationCompleted == null)) {
                this.DelResExtra210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelResExtra210OperationCompleted);
            }
            // The argument order is identical to DelResLine210's, in keeping with the shared
            // signature.
            this.InvokeAsync("DelResExtra210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineId,
                        bSaveHistory}, this.DelResExtra210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds DelResExtra210CompletedEventArgs from the base completion and raises the event.
        /// </summary>
        private void OnDelResExtra210OperationCompleted(object arg) {
            // With no subscriber, the result of the extra deletion is dropped.
            if ((this.DelResExtra210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelResExtra210Completed(this, new DelResExtra210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Declares InsUpdRoomMaintenance211, which carries a room maintenance record, with dates,
        /// status flags and cost, in a single call returning an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.example/InsUpdRoomMaintenance211", RequestNamespace="http://service.example/", ResponseNamespace="http://service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdRoomMaintenance211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iItemLineId, short iRoomId, string sDesc, int iOrderId, System.DateTime dtStart, System.DateTime dtEnd, System.DateTime dtCreated, bool bStatus, bool bDeleted, decimal cCost) {
            // dtStart, dtEnd and dtCreated are three adjacent DateTimes, and bStatus and bDeleted
            // are adjacent bools. Their positions alone decide which element each value is sent
            // under.
            object[] results = this.Invoke("InsUpdRoomMaintenance211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iItemLineId,
                        iRoomId,
                        sDesc,
                        iOrderId,
                        dtStart,
                        dtEnd,
                        dtCreated,
                        bStatus,
                        bDeleted,
                        cCost});
            // results[0] is unboxed to int and returned.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards every argument with a null userState to the overload of
        /// InsUpdRoomMaintenance211Async that also takes a userState.
        /// </summary>
        public void InsUpdRoomMaintenance211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iItemLineId, short iRoomId, string sDesc, int iOrderId, System.DateTime dtStart, System.DateTime dtEnd, System.DateTime dtCreated, bool bStatus, bool bDeleted, decimal cCost) {
            this.InsUpdRoomMaintenance211Async(bLocalHost, iItemId, sToken, iResItemId, iItemLineId, iRoomId, sDesc, iOrderId, dtStart, dtEnd, dtCreated, bStatus, bDeleted, cCost, null);
        }
    }
}
