/*
 * Wraps eleven remote operations of a SOAP reservations service as methods on one client proxy,
 * each returning an int taken from the reply. Every operation follows the same pattern. A
 * synchronous method hands its arguments, in signature order, to the base class's Invoke and
 * unboxes the first reply value. Two Async overloads pass the same array to InvokeAsync along with
 * a SendOrPostCallback that is created on first use and kept in a field. Except for InsUpdHoliday,
 * a private handler then turns the raw InvokeCompletedEventArgs into that operation's typed
 * Completed event. The operation name string links each async path to its attributed synchronous
 * method.
 */
namespace LanvoVio.solribex {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute supplies the SOAPAction header value and declares document/literal wrapped
        /// style. Each argument therefore travels as a child element of one wrapper element named
        /// after the operation in the request namespace, and the reply is read from a matching
        /// wrapper in the response namespace. Invoke and InvokeAsync find this attribute by looking
        /// up the method whose name they receive. Renaming this method without changing the string
        /// in both calls therefore breaks both paths.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.reservations.example/InsUpdResExtra306", RequestNamespace="http://soap.reservations.example/", ResponseNamespace="http://soap.reservations.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdResExtra306(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, short iLineType, bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo, bool bReCalcOrderTotal, bool bIsPackageHeader, short iPackageId, int iPackageParentLineId, int iSubItemId, short iRoomId, short iPriceCategory) {
            // Invoke maps the array to this method's parameter list by position, serializes it and
            // blocks until the HTTP reply is parsed. The array must list all 39 values in
            // signature order. Swapping two neighbouring shorts such as iQty and iLineStatus would
            // still compile but send each value under the other element. A SOAP fault from the
            // service is thrown here as SoapException, and a transport failure as WebException.
            object[] results = this.Invoke("InsUpdResExtra306", new object[] {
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
                        iRoomId,
                        iPriceCategory});
            // The operation declares no out or ref parameters, so the reply array holds only the
            // return value. Element 0 is a boxed int, deserialized according to this method's int
            // return type, and the cast unboxes it.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState. Every completion it raises therefore carries a
        /// null UserState, and a handler cannot tell two pending 306 calls apart by state.
        /// </summary>
        public void InsUpdResExtra306Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, short iLineType, bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo, bool bReCalcOrderTotal, bool bIsPackageHeader, short iPackageId, int iPackageParentLineId, int iSubItemId, short iRoomId, short iPriceCategory) {
            // Forwards unchanged to the overload below, so the callback setup lives in only one
            // place.
            this.InsUpdResExtra306Async(bLocalHost, iItemId, sToken, iUpdateBy, iResItemId, iChangeLevel, bSaveHistory, iOrderId, iResLineId, iReservationLineId, iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission, iQty, cUnitPrice, cDiscount, iLineStatus, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child, iDebitType, iCurrency, dtValue, sRemark, iLineType, bCoupon, iCouponItemId, iCouponId, sCouponNo, bReCalcOrderTotal, bIsPackageHeader, iPackageId, iPackageParentLineId, iSubItemId, iRoomId, iPriceCategory, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The outcome, including any fault or transport
        /// error, arrives only through InsUpdResExtra306Completed and never as an exception from
        /// this call. The base class rejects a non-null userState that another pending call on this
        /// instance already uses.
        /// </summary>
        public void InsUpdResExtra306Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, short iLineType, bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo, bool bReCalcOrderTotal, bool bIsPackageHeader, short iPackageId, int iPackageParentLineId, int iSubItemId, short iRoomId, short iPriceCategory, object userState) {
            // Builds the delegate on the first async use of this operation and reuses it for all
            // later calls, so every 306 request routes back to the same private handler.
            if ((this.InsUpdResExtra306OperationCompleted == null)) {
                this.InsUpdResExtra306OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdResExtra306OperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context when the call starts and
            // posts the callback there when the exchange ends. A call started from a UI thread
            // therefore completes on that thread. The same positional ordering rule as the
            // synchronous call applies to this array.
            this.InvokeAsync("InsUpdResExtra306", new object[] {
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
                        iRoomId,
                        iPriceCategory}, this.InsUpdResExtra306OperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the posted callback once the exchange finishes, fails or is cancelled.
        /// If no handler is attached to InsUpdResExtra306Completed, the outcome is dropped,
        /// including any error.
        /// </summary>
        private void OnInsUpdResExtra306OperationCompleted(object arg) {
            if ((this.InsUpdResExtra306Completed != null)) {
                // The base class always passes InvokeCompletedEventArgs to callbacks registered
                // through InvokeAsync, so this cast matches what it delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw result array, the error, the cancelled flag and the caller's
                // userState to the typed args unchanged. Subscribers should check Error and
                // Cancelled before reading a result.
                this.InsUpdResExtra306Completed(this, new InsUpdResExtra306CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Separate operation with its own SOAPAction and wrapper element. It has the same 39
        /// leading parameters as InsUpdResExtra306, in the same order, plus iClientId and
        /// iChildIndex at the end. Callers of the 306 form are not affected by this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.reservations.example/InsUpdResExtra307", RequestNamespace="http://soap.reservations.example/", ResponseNamespace="http://soap.reservations.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdResExtra307(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, short iLineType, bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo, bool bReCalcOrderTotal, bool bIsPackageHeader, short iPackageId, int iPackageParentLineId, int iSubItemId, short iRoomId, short iPriceCategory, int iClientId, short iChildIndex) {
            // Order matters here as in the 306 call. iClientId and iChildIndex must stay last,
            // after iPriceCategory, to match the 41-parameter signature that Invoke reads.
            // Inserting them earlier would shift every later value into the wrong element.
            object[] results = this.Invoke("InsUpdResExtra307", new object[] {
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
                        iRoomId,
                        iPriceCategory,
                        iClientId,
                        iChildIndex});
            // Element 0 is the only reply value. It unboxes to int because the method's return
            // type tells the serializer to read an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the 307 async call. Its completion arrives with UserState null.
        /// </summary>
        public void InsUpdResExtra307Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, short iLineType, bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo, bool bReCalcOrderTotal, bool bIsPackageHeader, short iPackageId, int iPackageParentLineId, int iSubItemId, short iRoomId, short iPriceCategory, int iClientId, short iChildIndex) {
            this.InsUpdResExtra307Async(bLocalHost, iItemId, sToken, iUpdateBy, iResItemId, iChangeLevel, bSaveHistory, iOrderId, iResLineId, iReservationLineId, iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission, iQty, cUnitPrice, cDiscount, iLineStatus, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child, iDebitType, iCurrency, dtValue, sRemark, iLineType, bCoupon, iCouponItemId, iCouponId, sCouponNo, bReCalcOrderTotal, bIsPackageHeader, iPackageId, iPackageParentLineId, iSubItemId, iRoomId, iPriceCategory, iClientId, iChildIndex, null);
        }
        
        /// <summary>
        /// A fault or network failure never leaves this method; it shows up as Error on
        /// InsUpdResExtra307Completed. Reusing a non-null userState that a still-pending call holds
        /// is refused by the base class.
        /// </summary>
        public void InsUpdResExtra307Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, short iLineType, bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo, bool bReCalcOrderTotal, bool bIsPackageHeader, short iPackageId, int iPackageParentLineId, int iSubItemId, short iRoomId, short iPriceCategory, int iClientId, short iChildIndex, object userState) {
            // Lazy one-time setup of the 307 callback field. Later calls skip the allocation.
            if ((this.InsUpdResExtra307OperationCompleted == null)) {
                this.InsUpdResExtra307OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdResExtra307OperationCompleted);
            }
            // Same 41-value array as the synchronous 307 call, in the same order, followed by the
            // shared callback and the caller's userState.
            this.InvokeAsync("InsUpdResExtra307", new object[] {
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
                        iRoomId,
                        iPriceCategory,
                        iClientId,
                        iChildIndex}, this.InsUpdResExtra307OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when InsUpdResExtra307Async started. Without a subscriber
        /// the reply or error is discarded.
        /// </summary>
        private void OnInsUpdResExtra307OperationCompleted(object arg) {
            if ((this.InsUpdResExtra307Completed != null)) {
                // The posted argument is always InvokeCompletedEventArgs when it comes from
                // InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array rather than an unboxed int.
                this.InsUpdResExtra307Completed(this, new InsUpdResExtra307CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The smallest request shape in the file besides InsUpdHoliday: the three common leading
        /// values plus iResItemId, a line id, a DateTime and a bool. The DateTime is written as an
        /// xsd:dateTime element by the serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.reservations.example/UpdAddsMealsTiming_bUsed", RequestNamespace="http://soap.reservations.example/", ResponseNamespace="http://soap.reservations.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdAddsMealsTiming_bUsed(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, bool bUsed) {
            // Seven values in signature order. iAddsLineId is an int while iResItemId is a short,
            // so the two must not be swapped when the call is edited.
            object[] results = this.Invoke("UpdAddsMealsTiming_bUsed", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        dtDate,
                        bUsed});
            // The single reply value is unboxed to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so completions of this operation cannot be matched by state.
        /// </summary>
        public void UpdAddsMealsTiming_bUsedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, bool bUsed) {
            this.UpdAddsMealsTiming_bUsedAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, dtDate, bUsed, null);
        }
        
        /// <summary>
        /// Lets a caller attach a userState to find this request in
        /// UpdAddsMealsTiming_bUsedCompleted. Errors are reported there and not thrown from this
        /// method.
        /// </summary>
        public void UpdAddsMealsTiming_bUsedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, bool bUsed, object userState) {
            // Creates the callback only on the first async use. The same delegate then serves
            // every later request.
            if ((this.UpdAddsMealsTiming_bUsedOperationCompleted == null)) {
                this.UpdAddsMealsTiming_bUsedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdAddsMealsTiming_bUsedOperationCompleted);
            }
            // Same seven values as the synchronous call, in the same order, then the callback and
            // the caller's userState.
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
        /// Called on the captured context after the exchange ends. It does nothing when no handler
        /// is attached.
        /// </summary>
        private void OnUpdAddsMealsTiming_bUsedOperationCompleted(object arg) {
            if ((this.UpdAddsMealsTiming_bUsedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancel flag and userState unchanged.
                this.UpdAddsMealsTiming_bUsedCompleted(this, new UpdAddsMealsTiming_bUsedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first six parameters match UpdAddsMealsTiming_bUsed, and the bool is replaced by two
        /// shorts, iAdults and iChilds. Each short can carry only values from -32768 to 32767, and
        /// a larger count cannot even be passed in.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.reservations.example/UpdAddsMealsTimingQty", RequestNamespace="http://soap.reservations.example/", ResponseNamespace="http://soap.reservations.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdAddsMealsTimingQty(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds) {
            // iAdults comes before iChilds in both the signature and this array. Reversing them
            // here alone would send each count under the other element name.
            object[] results = this.Invoke("UpdAddsMealsTimingQty", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        dtDate,
                        iAdults,
                        iChilds});
            // Unboxes the single int the reply carries.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState shortcut for the async form.
        /// </summary>
        public void UpdAddsMealsTimingQtyAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds) {
            this.UpdAddsMealsTimingQtyAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, dtDate, iAdults, iChilds, null);
        }
        
        /// <summary>
        /// Any fault surfaces later as Error on UpdAddsMealsTimingQtyCompleted, not as an exception
        /// here.
        /// </summary>
        public void UpdAddsMealsTimingQtyAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds, object userState) {
            // One delegate per operation, created on first need.
            if ((this.UpdAddsMealsTimingQtyOperationCompleted == null)) {
                this.UpdAddsMealsTimingQtyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdAddsMealsTimingQtyOperationCompleted);
            }
            // Eight values mirroring the synchronous signature, followed by the shared callback
            // and the userState.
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
        /// Handles the posted completion. With no subscriber the outcome is lost.
        /// </summary>
        private void OnUpdAddsMealsTimingQtyOperationCompleted(object arg) {
            if ((this.UpdAddsMealsTimingQtyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in the operation-specific args type.
                this.UpdAddsMealsTimingQtyCompleted(this, new UpdAddsMealsTimingQtyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has exactly the same parameter names, types and order as DelResExtra210 below. Only the
        /// operation name and SOAPAction tell the two apart, so calling the wrong one compiles and
        /// sends a valid-looking request to the other operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.reservations.example/DelResLine210", RequestNamespace="http://soap.reservations.example/", ResponseNamespace="http://soap.reservations.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DelResLine210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, int iLineId, bool bSaveHistory) {
            // iOrderId and iLineId are both ints and sit next to each other. Their order here must
            // match the signature because nothing else distinguishes them.
            object[] results = this.Invoke("DelResLine210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineId,
                        bSaveHistory});
            // The reply has one value, unboxed here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Completions of calls made through this overload carry UserState null.
        /// </summary>
        public void DelResLine210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, int iLineId, bool bSaveHistory) {
            this.DelResLine210Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineId, bSaveHistory, null);
        }
        
        /// <summary>
        /// The base class refuses a non-null userState that is already tied to a pending call on
        /// this proxy. Results and errors come back only through DelResLine210Completed.
        /// </summary>
        public void DelResLine210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, int iLineId, bool bSaveHistory, object userState) {
            // Created once per proxy instance and reused for every DelResLine210 async call.
            if ((this.DelResLine210OperationCompleted == null)) {
                this.DelResLine210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelResLine210OperationCompleted);
            }
            // Mirrors the synchronous argument order, then adds the callback and the userState.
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
        /// Posted back on the starting context. Unsubscribed outcomes are dropped.
        /// </summary>
        private void OnDelResLine210OperationCompleted(object arg) {
            if ((this.DelResLine210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises DelResLine210Completed with the unaltered outcome.
                this.DelResLine210Completed(this, new DelResLine210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same signature as DelResLine210 but a different operation. Only this attribute's
        /// SOAPAction and the method name route the request here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.reservations.example/DelResExtra210", RequestNamespace="http://soap.reservations.example/", ResponseNamespace="http://soap.reservations.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DelResExtra210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, int iLineId, bool bSaveHistory) {
            // The same seven positional values as DelResLine210, sent under the DelResExtra210
            // wrapper element.
            object[] results = this.Invoke("DelResExtra210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineId,
                        bSaveHistory});
            // Unboxes the one reply value to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState convenience overload.
        /// </summary>
        public void DelResExtra210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, int iLineId, bool bSaveHistory) {
            this.DelResExtra210Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineId, bSaveHistory, null);
        }
        
        /// <summary>
        /// Errors and cancellation reach the caller only as properties of DelResExtra210Completed's
        /// args.
        /// </summary>
        public void DelResExtra210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, int iLineId, bool bSaveHistory, object userState) {
            // Lazy one-time creation of this operation's callback.
            if ((this.DelResExtra210OperationCompleted == null)) {
                this.DelResExtra210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelResExtra210OperationCompleted);
            }
            // The argument order must keep matching the synchronous method's signature.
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
        /// Runs when the DelResExtra210 exchange completes. It skips raising the event when nothing
        /// is attached.
        /// </summary>
        private void OnDelResExtra210OperationCompleted(object arg) {
            if ((this.DelResExtra210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw outcome through the typed args.
                this.DelResExtra210Completed(this, new DelResExtra210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fourteen parameters, including three DateTimes and a decimal cost. The serializer writes
        /// the decimal in invariant form, with a dot separator and no grouping, whatever the thread
        /// culture. Nothing here checks that dtStart precedes dtEnd.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.reservations.example/InsUpdRoomMaintenance211", RequestNamespace="http://soap.reservations.example/", ResponseNamespace="http://soap.reservations.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdRoomMaintenance211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iItemLineId, short iRoomId, string sDesc, int iOrderId, System.DateTime dtStart, System.DateTime dtEnd, System.DateTime dtCreated, bool bStatus, bool bDeleted, decimal cCost) {
            // dtStart, dtEnd and dtCreated share a type, so a reordering among them would compile
            // and silently send swapped dates. Likewise bStatus and bDeleted are adjacent bools.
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
            // Only a return value comes back, unboxed to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Sends with a null userState.
        /// </summary>
        public void InsUpdRoomMaintenance211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iItemLineId, short iRoomId, string sDesc, int iOrderId, System.DateTime dtStart, System.DateTime dtEnd, System.DateTime dtCreated, bool bStatus, bool bDeleted, decimal cCost) {
            this.InsUpdRoomMaintenance211Async(bLocalHost, iItemId, sToken, iResItemId, iItemLineId, iRoomId, sDesc, iOrderId, dtStart, dtEnd, dtCreated, bStatus, bDeleted, cCost, null);
        }
        
        /// <summary>
        /// The outcome arrives on InsUpdRoomMaintenance211Completed, and no exception escapes this
        /// call.
        /// </summary>
        public void InsUpdRoomMaintenance211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iItemLineId, short iRoomId, string sDesc, int iOrderId, System.DateTime dtStart, System.DateTime dtEnd, System.DateTime dtCreated, bool bStatus, bool bDeleted, decimal cCost, object userState) {
            // The callback is created only once and shared by later calls.
            if ((this.InsUpdRoomMaintenance211OperationCompleted == null)) {
                this.InsUpdRoomMaintenance211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRoomMaintenance211OperationCompleted);
            }
            // The same fourteen values as the synchronous call, in signature order.
            this.InvokeAsync("InsUpdRoomMaintenance211", new object[] {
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
                        cCost}, this.InsUpdRoomMaintenance211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked after the request ends. With no subscriber the result and any error vanish.
        /// </summary>
        private void OnInsUpdRoomMaintenance211OperationCompleted(object arg) {
            if ((this.InsUpdRoomMaintenance211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw outcome to subscribers of the typed event.
                this.InsUpdRoomMaintenance211Completed(this, new InsUpdRoomMaintenance211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ten parameters. sValue is free text, which the serializer escapes as XML element
        /// content, so angle brackets and ampersands are sent intact rather than breaking the
        /// envelope.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.reservations.example/InsUpdRoomInfo210", RequestNamespace="http://soap.reservations.example/", ResponseNamespace="http://soap.reservations.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdRoomInfo210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iItemLineId, short iRoomId, short iLineType, string sValue, bool bBold, bool bDeleted) {
            // iRoomId and iLineType are both shorts and are adjacent, and bBold and bDeleted are
            // adjacent bools. Keep the order identical to the signature.
            object[] results = this.Invoke("InsUpdRoomInfo210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iItemLineId,
                        iRoomId,
                        iLineType,
                        sValue,
                        bBold,
                        bDeleted});
            // Returns the single unboxed int from the reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void InsUpdRoomInfo210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iItemLineId, short iRoomId, short iLineType, string sValue, bool bBold, bool bDeleted) {
            this.InsUpdRoomInfo210Async(bLocalHost, iItemId, sToken, iResItemId, iItemLineId, iRoomId, iLineType, sValue, bBold, bDeleted, null);
        }
        
        /// <summary>
        /// Completion, error and cancellation all surface through InsUpdRoomInfo210Completed.
        /// </summary>
        public void InsUpdRoomInfo210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iItemLineId, short iRoomId, short iLineType, string sValue, bool bBold, bool bDeleted, object userState) {
            // The delegate is built the first time only.
            if ((this.InsUpdRoomInfo210OperationCompleted == null)) {
                this.InsUpdRoomInfo210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRoomInfo210OperationCompleted);
            }
            // Ten values mirroring the synchronous signature, then the callback and the userState.
            this.InvokeAsync("InsUpdRoomInfo210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iItemLineId,
                        iRoomId,
                        iLineType,
                        sValue,
                        bBold,
                        bDeleted}, this.InsUpdRoomInfo210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context. Skips raising the event when it has no handlers.
        /// </summary>
        private void OnInsUpdRoomInfo210OperationCompleted(object arg) {
            if ((this.InsUpdRoomInfo210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome in InsUpdRoomInfo210CompletedEventArgs.
                this.InsUpdRoomInfo210Completed(this, new InsUpdRoomInfo210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Carries both an int value and a string value alongside two shorts, iType and iLang. Both
        /// values are always sent, whichever the service reads.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.reservations.example/SetLangName210", RequestNamespace="http://soap.reservations.example/", ResponseNamespace="http://soap.reservations.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetLangName210(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iType, short iLang, int iValue, string sValue) {
            // Eight values. iType precedes iLang, and both are shorts, so a swap would go
            // unnoticed by the compiler.
            object[] results = this.Invoke("SetLangName210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iType,
                        iLang,
                        iValue,
                        sValue});
            // Unboxes the lone reply value.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form.
        /// </summary>
        public void SetLangName210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iType, short iLang, int iValue, string sValue) {
            this.SetLangName210Async(bLocalHost, iItemId, sToken, iResItemId, iType, iLang, iValue, sValue, null);
        }
        
        /// <summary>
        /// Results and faults come back only through SetLangName210Completed.
        /// </summary>
        public void SetLangName210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iType, short iLang, int iValue, string sValue, object userState) {
            // One callback per proxy, made on first use.
            if ((this.SetLangName210OperationCompleted == null)) {
                this.SetLangName210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLangName210OperationCompleted);
            }
            // Same positional order as the synchronous call.
            this.InvokeAsync("SetLangName210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iType,
                        iLang,
                        iValue,
                        sValue}, this.SetLangName210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the posted completion. Nothing is raised without subscribers.
        /// </summary>
        private void OnSetLangName210OperationCompleted(object arg) {
            if ((this.SetLangName210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome through unchanged.
                this.SetLangName210Completed(this, new SetLangName210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The holiday entry sent as separate typed fields, a description, two DateTimes and a
        /// short type, in contrast to the JSON-based InsUpdHoliday below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.reservations.example/InsUpdHoliday210", RequestNamespace="http://soap.reservations.example/", ResponseNamespace="http://soap.reservations.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdHoliday210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, string sDesc, System.DateTime dtStart, System.DateTime dtEnd, short iType) {
            // Nine values. dtStart must stay before dtEnd in this array to match the signature,
            // since both are DateTime.
            object[] results = this.Invoke("InsUpdHoliday210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        sDesc,
                        dtStart,
                        dtEnd,
                        iType});
            // Unboxes the single int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdHoliday210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, string sDesc, System.DateTime dtStart, System.DateTime dtEnd, short iType) {
            this.InsUpdHoliday210Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, sDesc, dtStart, dtEnd, iType, null);
        }
        
        /// <summary>
        /// No exception leaves this method. Failures appear as Error on InsUpdHoliday210Completed.
        /// </summary>
        public void InsUpdHoliday210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, string sDesc, System.DateTime dtStart, System.DateTime dtEnd, short iType, object userState) {
            // Lazy callback creation, done once.
            if ((this.InsUpdHoliday210OperationCompleted == null)) {
                this.InsUpdHoliday210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdHoliday210OperationCompleted);
            }
            // Mirrors the synchronous argument order.
            this.InvokeAsync("InsUpdHoliday210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        sDesc,
                        dtStart,
                        dtEnd,
                        iType}, this.InsUpdHoliday210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Called after the exchange ends. It does nothing without handlers.
        /// </summary>
        private void OnInsUpdHoliday210OperationCompleted(object arg) {
            if ((this.InsUpdHoliday210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw outcome to the typed completion args.
                this.InsUpdHoliday210Completed(this, new InsUpdHoliday210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <summary>
        /// Unlike the other operations, this one takes no common leading values. Everything travels
        /// in one string element, and its JSON content is neither built nor checked on this side.
        /// The serializer escapes it as ordinary XML text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://soap.reservations.example/InsUpdHoliday", RequestNamespace = "http://soap.reservations.example/", ResponseNamespace = "http://soap.reservations.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdHoliday(string HolidayJson) {
            // A one-element array whose only value is the JSON text. A null string is passed along
            // as is.
            object[] results = this.Invoke("InsUpdHoliday", new object[] {
                        HolidayJson
                        });
            // Unboxes the reply's single int.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Null-userState shortcut.
        /// </summary>
        public void InsUpdHolidayAsync(string HolidayJson) {
            this.InsUpdHolidayAsync(HolidayJson, null);
        }

        /// <summary>
        /// Results come back through the callback registered below rather than as a return value or
        /// exception.
        /// </summary>
        public void InsUpdHolidayAsync(string HolidayJson, object userState) {
            // Creates the callback on first use and reuses it afterwards.
            if ((this.InsUpdHolidayOperationCompleted == null)) {
                this.InsUpdHolidayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdHolidayOperationCompleted);
            }
            // Sends the single JSON string with the shared callback and the caller's userState.
            this.InvokeAsync("InsUpdHoliday", new object[] {
                        HolidayJson
                        }, this.InsUpdHolidayOperationCompleted, userState);
        }
    }
}
