/*
 * Client-side proxy methods that send reservation header, line, extra-line and whole-reservation
 * writes to a remote SOAP service through the SoapHttpClientProtocol base class. Each operation
 * offers a blocking method that calls Invoke and casts the first result, or async overloads that
 * call InvokeAsync and report back through a completed event for that operation. Each async
 * operation keeps its own cached SendOrPostCallback field, and its private handler wraps the base
 * InvokeCompletedEventArgs into a typed event-args object. The Url, credentials and timeout set on
 * the instance apply to every call. The operation name strings must stay in step with the method
 * names carrying the SOAP attributes.
 */
namespace LanvoVio.solribex {
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes a null userState. Without a state object, the completed event cannot tell
        /// concurrent calls of this operation apart. Callers who start several at once, or who want
        /// to cancel one through the base CancelAsync, should call the overload below and pass a
        /// distinct object each time.
        /// </summary>
        public void UpdResHeader222Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, int iOrderId, System.DateTime dtStart, short iRooms, short iNights, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, short iPriceLevel, short iAgentId, short iClerkId, decimal cAgent, int iPayItemClientId, int iItemClientId, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, short iLineType, string sPrivateRemark, short iAdvertiserId, string sCheckInTime, string sAgentOrderId, int iAgentContact, short iOTH_HU, short iTariffType, int iActiveDays, int iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, short iMarketingLineId, short iSelfCustFld_0, short iSelfCustFld_1, short iSelfCustFld_2, short iSalesSegment, short iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, short iCallCntr_ItemId, int iCallCntr_ClientId, short iCallCntr_ClerkId, decimal cCPI, int iFlag, string sGroupName) {
            this.UpdResHeader222Async(bLocalHost, iItemId, sToken, iUpdateBy, iResItemId, iOrderId, dtStart, iRooms, iNights, cPrice, cVat, cCommission, cDiscount, sRemark, iPriceLevel, iAgentId, iClerkId, cAgent, iPayItemClientId, iItemClientId, iResMode, iCurrency, cExchangeRate, bPriceWithNoVat, iLineType, sPrivateRemark, iAdvertiserId, sCheckInTime, sAgentOrderId, iAgentContact, iOTH_HU, iTariffType, iActiveDays, iContactId, cTax_0, cTax_1, cTax_2, iMarketingLineId, iSelfCustFld_0, iSelfCustFld_1, iSelfCustFld_2, iSalesSegment, iBoardBase, cPropertyOwnerFixed, cAgentFixed, iCallCntr_ItemId, iCallCntr_ClientId, iCallCntr_ClerkId, cCPI, iFlag, sGroupName, null);
        }
        
        public void UpdResHeader222Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, int iOrderId, System.DateTime dtStart, short iRooms, short iNights, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, short iPriceLevel, short iAgentId, short iClerkId, decimal cAgent, int iPayItemClientId, int iItemClientId, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, short iLineType, string sPrivateRemark, short iAdvertiserId, string sCheckInTime, string sAgentOrderId, int iAgentContact, short iOTH_HU, short iTariffType, int iActiveDays, int iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, short iMarketingLineId, short iSelfCustFld_0, short iSelfCustFld_1, short iSelfCustFld_2, short iSalesSegment, short iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, short iCallCntr_ItemId, int iCallCntr_ClientId, short iCallCntr_ClerkId, decimal cCPI, int iFlag, string sGroupName, object userState) {
            // The completion delegate is built on the first async call and cached in the field.
            // Later calls on this instance reuse that one delegate instead of allocating a new one
            // each time.
            if ((this.UpdResHeader222OperationCompleted == null)) {
                this.UpdResHeader222OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResHeader222OperationCompleted);
            }
            // InvokeAsync returns at once and performs the request off the calling thread. The
            // name string is used to find the SOAP metadata of the method with that name on this
            // class. The array values are matched by position to that method's parameters, so
            // adding, removing or reordering an entry without changing the declaration to match
            // sends values under the wrong element names.
            this.InvokeAsync("UpdResHeader222", new object[] {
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
                        sGroupName}, this.UpdResHeader222OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when InvokeAsync started, so when the call
        /// began on a UI thread, subscribers run back on that thread. If nothing is subscribed, the
        /// results and any error or cancellation are dropped without notice.
        /// </summary>
        private void OnUpdResHeader222OperationCompleted(object arg) {
            if ((this.UpdResHeader222Completed != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs. Results stays an
                // untyped object array here, and the typed event args built on the next line
                // unpack it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdResHeader222Completed(this, new UpdResHeader222CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the request body is a single element named for the operation.
        /// It holds one child element per parameter, named after the C# parameter and written in
        /// declaration order, so renaming a parameter here renames the element the server receives.
        /// The first argument becomes the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdResHeader", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdResHeader(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsRes_Header_2 Header) {
            // Invoke blocks the calling thread until the reply arrives or the instance Timeout
            // runs out. A server fault surfaces as a SoapException and a transport failure as a
            // WebException. Header is serialized by XmlSerializer from its public members, nested
            // objects included.
            object[] results = this.Invoke("UpdResHeader", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Header});
            // results[0] holds the return element of the response; later slots would only carry
            // out or ref parameters, and this operation declares none. The cast unboxes the int
            // built by the serializer, and what the number means is set by the server.
            return ((int)(results[0]));
        }
        
        public void UpdResHeaderAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsRes_Header_2 Header) {
            // Forwards with a null state object, so a completed handler cannot pair the result
            // with this particular call.
            this.UpdResHeaderAsync(bLocalHost, iItemId, sToken, iResItemId, Header, null);
        }
        
        public void UpdResHeaderAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsRes_Header_2 Header, object userState) {
            // Same lazy caching of the completion delegate as every other async operation on this
            // proxy.
            if ((this.UpdResHeaderOperationCompleted == null)) {
                this.UpdResHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResHeaderOperationCompleted);
            }
            // The array mirrors UpdResHeader's parameter list in order. Header is placed in it by
            // reference and serialized when the request is written, not copied at this point.
            this.InvokeAsync("UpdResHeader", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Header}, this.UpdResHeaderOperationCompleted, userState);
        }
        
        /// <summary>
        /// The event args carry Results, Error, Cancelled and UserState. Following the usual async
        /// completed pattern, a handler checks Error and Cancelled before reading the result,
        /// because the result only has meaning when both show success.
        /// </summary>
        private void OnUpdResHeaderOperationCompleted(object arg) {
            if ((this.UpdResHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdResHeaderCompleted(this, new UpdResHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string decides which server operation runs. The C# method name must equal the
        /// string passed to Invoke and InvokeAsync below, so the two are renamed together or not at
        /// all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdResLine214", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdResLine214(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iStatus, int iSubItemId, int iLineId, System.DateTime dtStart, System.DateTime dtEnd, short iAdults, short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission, bool bCoupon, short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark, short iRoomId, short iRoomStatus, short iLineType, string sCheckInTime, string sCheckOutTime, bool bMnthlyPay_CoordinatePayments, string sOperationRemark) {
            // dtStart and dtEnd go out as xsd:dateTime according to their DateTimeKind: a Local
            // value carries an offset, a Utc value ends in Z, and an Unspecified value has
            // neither. Callers should therefore set the Kind they intend before calling.
            object[] results = this.Invoke("UpdResLine214", new object[] {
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
                        sOperationRemark});
            // Unboxes the single int the server returns, the same way as UpdResHeader. Checking
            // success or failure is up to the caller, because no exception is thrown unless the
            // server sends a SOAP fault.
            return ((int)(results[0]));
        }
        
        public void UpdResLine214Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iStatus, int iSubItemId, int iLineId, System.DateTime dtStart, System.DateTime dtEnd, short iAdults, short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission, bool bCoupon, short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark, short iRoomId, short iRoomStatus, short iLineType, string sCheckInTime, string sCheckOutTime, bool bMnthlyPay_CoordinatePayments, string sOperationRemark) {
            // A null userState here means a completed handler cannot tell which line this call was
            // for.
            this.UpdResLine214Async(bLocalHost, iItemId, sToken, iUpdateBy, iResItemId, iChangeLevel, bSaveHistory, iOrderId, iStatus, iSubItemId, iLineId, dtStart, dtEnd, iAdults, iChilds, iInfants, cPrice, cMidaliaCommission, bCoupon, iResLineId, iClientId, cUnitPrice, cDiscount, sRemark, iRoomId, iRoomStatus, iLineType, sCheckInTime, sCheckOutTime, bMnthlyPay_CoordinatePayments, sOperationRemark, null);
        }
        
        /// <summary>
        /// The userState given here comes back untouched as the completed event's UserState. That
        /// is how a handler pairs a result with the line it submitted, for example by passing the
        /// boxed iResLineId as the state.
        /// </summary>
        public void UpdResLine214Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iStatus, int iSubItemId, int iLineId, System.DateTime dtStart, System.DateTime dtEnd, short iAdults, short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission, bool bCoupon, short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark, short iRoomId, short iRoomStatus, short iLineType, string sCheckInTime, string sCheckOutTime, bool bMnthlyPay_CoordinatePayments, string sOperationRemark, object userState) {
            // Creates the delegate only once per proxy instance; later calls of this operation
            // share it.
            if ((this.UpdResLine214OperationCompleted == null)) {
                this.UpdResLine214OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResLine214OperationCompleted);
            }
            // Same positional rule as the blocking form: this array has to match UpdResLine214's
            // declaration entry for entry, including dtStart before dtEnd.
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
        /// Only UpdResLine214Completed subscribers learn of this call. The completed events of the
        /// other operations are not raised for it, even though they all share one proxy instance.
        /// </summary>
        private void OnUpdResLine214OperationCompleted(object arg) {
            if ((this.UpdResLine214Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdResLine214Completed(this, new UpdResLine214CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch form: aiOrderIds and aRooms each become a wrapped sequence of child elements under
        /// their parameter names, and the response's return value is itself a sequence.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdResLine215", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] UpdResLine215(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, bool bSaveHistory, int[] aiOrderIds, short iLineType, wsRes_Room[] aRooms, short iStatus, bool bMnthlyPay_CoordinatePayments) {
            // Each array is placed here by reference, and each wsRes_Room in aRooms is serialized
            // with all of its public members.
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
            // The cast returns the int array the serializer built from the response. Its length,
            // and how its entries line up with aiOrderIds or aRooms, are decided by the server, so
            // callers check them rather than assume a one-to-one match.
            return ((int[])(results[0]));
        }
        
        public void UpdResLine215Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, bool bSaveHistory, int[] aiOrderIds, short iLineType, wsRes_Room[] aRooms, short iStatus, bool bMnthlyPay_CoordinatePayments) {
            // Forwards with a null state object to the overload that does the work.
            this.UpdResLine215Async(bLocalHost, iItemId, sToken, iUpdateBy, iResItemId, bSaveHistory, aiOrderIds, iLineType, aRooms, iStatus, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// The userState is returned in the completed event so that a handler can match the array
        /// result to this batch.
        /// </summary>
        public void UpdResLine215Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, bool bSaveHistory, int[] aiOrderIds, short iLineType, wsRes_Room[] aRooms, short iStatus, bool bMnthlyPay_CoordinatePayments, object userState) {
            // Builds the shared completion delegate on first use.
            if ((this.UpdResLine215OperationCompleted == null)) {
                this.UpdResLine215OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResLine215OperationCompleted);
            }
            // aiOrderIds and aRooms go into the array by reference. Serialization can still be in
            // progress after InvokeAsync returns, so changing their contents before the completed
            // event fires can change what is sent.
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
        /// Forwards the untyped Results array to UpdResLine215CompletedEventArgs, which unpacks it
        /// into the int array result.
        /// </summary>
        private void OnUpdResLine215OperationCompleted(object arg) {
            if ((this.UpdResLine215Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdResLine215Completed(this, new UpdResLine215CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole reservation object in one call. eInsUpdRes_ResponseType is written as the
        /// XML name of its enum member, not as a number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdRes_MutexProtected", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsInsUpdRes_response InsUpdRes_MutexProtected(bool bLocalHost, short iItemId, string sToken, wsCalrarexClientReservation Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments) {
            // Res is serialized through its public members, so every nested object it references
            // also goes into the request body.
            object[] results = this.Invoke("InsUpdRes_MutexProtected", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        Res,
                        eInsUpdRes_ResponseType,
                        bDatesChanged,
                        bAllowOverBooking,
                        bMnthlyPay_CoordinatePayments});
            // Returns a new response object that the serializer built from the reply. Res itself
            // is not updated, because it is not a ref parameter, so any values assigned by the
            // server must be read from this response.
            return ((wsInsUpdRes_response)(results[0]));
        }
        
        public void InsUpdRes_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, wsCalrarexClientReservation Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments) {
            // Forwards with a null userState to the overload that starts the call.
            this.InsUpdRes_MutexProtectedAsync(bLocalHost, iItemId, sToken, Res, eInsUpdRes_ResponseType, bDatesChanged, bAllowOverBooking, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// The state object comes back as UserState on InsUpdRes_MutexProtectedCompleted and is
        /// never sent to the server.
        /// </summary>
        public void InsUpdRes_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, wsCalrarexClientReservation Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments, object userState) {
            // Lazily creates and caches the delegate that routes completion to the handler below.
            if ((this.InsUpdRes_MutexProtectedOperationCompleted == null)) {
                this.InsUpdRes_MutexProtectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRes_MutexProtectedOperationCompleted);
            }
            // Same arguments, in the same order, as the blocking call; Res is serialized by
            // reference when the request is written.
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
        /// Wraps the outcome for InsUpdRes_MutexProtectedCompleted; errors and cancellation arrive
        /// through Error and Cancelled, not as thrown exceptions.
        /// </summary>
        private void OnInsUpdRes_MutexProtectedOperationCompleted(object arg) {
            if ((this.InsUpdRes_MutexProtectedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdRes_MutexProtectedCompleted(this, new InsUpdRes_MutexProtectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same contract as InsUpdRes_MutexProtected, but it takes the wsCalrarexClientReservation_2
        /// type. The server operation name differs, so the two cannot be swapped for each other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdRes2_MutexProtected", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsInsUpdRes_response InsUpdRes2_MutexProtected(bool bLocalHost, short iItemId, string sToken, wsCalrarexClientReservation_2 Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments) {
            // The argument list and order match InsUpdRes_MutexProtected except for the type of
            // Res, so the body differs only in the wrapper element name and the shape of the
            // serialized reservation.
            object[] results = this.Invoke("InsUpdRes2_MutexProtected", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        Res,
                        eInsUpdRes_ResponseType,
                        bDatesChanged,
                        bAllowOverBooking,
                        bMnthlyPay_CoordinatePayments});
            // Reuses wsInsUpdRes_response as the result type, so callers can handle both
            // reservation forms with the same response code.
            return ((wsInsUpdRes_response)(results[0]));
        }
        
        public void InsUpdRes2_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, wsCalrarexClientReservation_2 Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments) {
            // Forwards with a null userState to the overload that takes one.
            this.InsUpdRes2_MutexProtectedAsync(bLocalHost, iItemId, sToken, Res, eInsUpdRes_ResponseType, bDatesChanged, bAllowOverBooking, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// userState is echoed back in InsUpdRes2_MutexProtectedCompleted and is not part of the
        /// request.
        /// </summary>
        public void InsUpdRes2_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, wsCalrarexClientReservation_2 Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments, object userState) {
            // The cached delegate is separate from the one used by InsUpdRes_MutexProtected, so
            // each operation raises only its own event.
            if ((this.InsUpdRes2_MutexProtectedOperationCompleted == null)) {
                this.InsUpdRes2_MutexProtectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRes2_MutexProtectedOperationCompleted);
            }
            // The operation name string has to match this class's InsUpdRes2_MutexProtected
            // method, or the metadata lookup fails.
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
        /// Raises InsUpdRes2_MutexProtectedCompleted only when a handler is attached; otherwise the
        /// outcome is discarded.
        /// </summary>
        private void OnInsUpdRes2_MutexProtectedOperationCompleted(object arg) {
            if ((this.InsUpdRes2_MutexProtectedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdRes2_MutexProtectedCompleted(this, new InsUpdRes2_MutexProtectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds iCallerSource as the second parameter, directly after bLocalHost. Because wrapped
        /// literal serialization follows declaration order, the element sequence differs from
        /// InsUpdRes2_MutexProtected from that point on, even though Res has the same type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdRes3_MutexProtected", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsInsUpdRes_response InsUpdRes3_MutexProtected(bool bLocalHost, short iCallerSource, short iItemId, string sToken, wsCalrarexClientReservation_2 Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments) {
            // iCallerSource must also sit second in this array, matching the declaration. If it
            // were placed elsewhere, every later value would be written under the wrong parameter
            // element.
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
            // Same response type and cast as the other two reservation write operations.
            return ((wsInsUpdRes_response)(results[0]));
        }
        
        public void InsUpdRes3_MutexProtectedAsync(bool bLocalHost, short iCallerSource, short iItemId, string sToken, wsCalrarexClientReservation_2 Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments) {
            // Forwards with a null state object; iCallerSource keeps its second position in the
            // call.
            this.InsUpdRes3_MutexProtectedAsync(bLocalHost, iCallerSource, iItemId, sToken, Res, eInsUpdRes_ResponseType, bDatesChanged, bAllowOverBooking, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// userState returns in the completed event unchanged and is not sent to the server.
        /// </summary>
        public void InsUpdRes3_MutexProtectedAsync(bool bLocalHost, short iCallerSource, short iItemId, string sToken, wsCalrarexClientReservation_2 Res, eInsUpdRes_ResponseType_t eInsUpdRes_ResponseType, bool bDatesChanged, bool bAllowOverBooking, bool bMnthlyPay_CoordinatePayments, object userState) {
            // Caches the completion delegate for this operation on first use.
            if ((this.InsUpdRes3_MutexProtectedOperationCompleted == null)) {
                this.InsUpdRes3_MutexProtectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRes3_MutexProtectedOperationCompleted);
            }
            // The argument order must match the declaration, with iCallerSource second; moving it
            // shifts every later value onto the wrong element.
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
        /// Builds InsUpdRes3_MutexProtectedCompletedEventArgs from the base args when a subscriber
        /// exists.
        /// </summary>
        private void OnInsUpdRes3_MutexProtectedOperationCompleted(object arg) {
            if ((this.InsUpdRes3_MutexProtectedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdRes3_MutexProtectedCompleted(this, new InsUpdRes3_MutexProtectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the reservation as a single JSON string instead of typed parameters. No
        /// bLocalHost, item id or token is sent alongside it, and the proxy neither builds nor
        /// checks the JSON text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpsertReservation", RequestNamespace= "http://www.service.midalia.co.il/", ResponseNamespace= "http://www.service.midalia.co.il/", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpsertReservation(string ReservationAsJson) {
            // The JSON travels as XML text content: the serializer escapes characters such as <
            // and &, and XML parsing on the receiving side restores them.
            object[] results = this.Invoke("UpsertReservation", new object[] {
                        ReservationAsJson });
            // The reply is likewise returned as an unparsed string, and turning it back into an
            // object is left to the caller.
            return ((string)(results[0]));
        }

        public void UpsertReservationAsync(string ReservationAsJson) {
            // Forwards with a null userState, so concurrent upserts cannot be told apart in the
            // completed event.
            this.UpsertReservationAsync(ReservationAsJson, null);
        }

        /// <summary>
        /// Passing the JSON string itself, or an id taken from it, as userState lets a handler tell
        /// which upsert a reply belongs to.
        /// </summary>
        public void UpsertReservationAsync(string ReservationAsJson, object userState) {
            // Builds the completion delegate once and reuses it for later upserts on this
            // instance.
            if ((this.UpsertReservationOperationCompleted == null)) {
                this.UpsertReservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpsertReservationOperationCompleted);
            }
            // Only the JSON string is in the request array, which matches the one-parameter
            // declaration of UpsertReservation.
            this.InvokeAsync("UpsertReservation", new object[] {
                        ReservationAsJson }, this.UpsertReservationOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps Results for UpsertReservationCompletedEventArgs; the reply string is not parsed
        /// here either.
        /// </summary>
        private void OnUpsertReservationOperationCompleted(object arg) {
            if ((this.UpsertReservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpsertReservationCompleted(this, new UpsertReservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Inserts or updates one extra line, with adult and child quantities and prices, coupon
        /// fields and package fields. The proxy does no arithmetic: cAdds and the unit prices are
        /// sent exactly as given, and bReCalcOrderTotal is passed through only as a flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdResExtra305", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdResExtra305(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, short iLineType, bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo, bool bReCalcOrderTotal, bool bIsPackageHeader, short iPackageId, int iPackageParentLineId, int iSubItemId, short iRoomId) {
            // dtValue is written as xsd:dateTime according to its DateTimeKind, the same way as
            // the dates in the line update. The two coupon ids and sCouponNo are sent as separate
            // elements.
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
            // Unboxes the single int returned by the server; its meaning as an id or a status code
            // is defined by the server.
            return ((int)(results[0]));
        }
        
        public void InsUpdResExtra305Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, short iLineType, bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo, bool bReCalcOrderTotal, bool bIsPackageHeader, short iPackageId, int iPackageParentLineId, int iSubItemId, short iRoomId) {
            // Forwards with a null state object, so callers adding several extras at once cannot
            // tell the results apart.
            this.InsUpdResExtra305Async(bLocalHost, iItemId, sToken, iUpdateBy, iResItemId, iChangeLevel, bSaveHistory, iOrderId, iResLineId, iReservationLineId, iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission, iQty, cUnitPrice, cDiscount, iLineStatus, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child, iDebitType, iCurrency, dtValue, sRemark, iLineType, bCoupon, iCouponItemId, iCouponId, sCouponNo, bReCalcOrderTotal, bIsPackageHeader, iPackageId, iPackageParentLineId, iSubItemId, iRoomId, null);
        }
        
        /// <summary>
        /// The userState comes back on InsUpdResExtra305Completed, which lets a handler match the
        /// result to, for example, iExtraId.
        /// </summary>
        public void InsUpdResExtra305Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iCurrency, System.DateTime dtValue, string sRemark, short iLineType, bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo, bool bReCalcOrderTotal, bool bIsPackageHeader, short iPackageId, int iPackageParentLineId, int iSubItemId, short iRoomId, object userState) {
            // Creates and caches the completion delegate for this operation the first time it is
            // needed.
            if ((this.InsUpdResExtra305OperationCompleted == null)) {
                this.InsUpdResExtra305OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdResExtra305OperationCompleted);
            }
            // The array order must match InsUpdResExtra305's declaration exactly. Several
            // neighbouring entries share a type, such as the short and decimal runs, so a swap
            // compiles without error yet sends values under the wrong names.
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
        /// Raises InsUpdResExtra305Completed when subscribed. With no handler attached, any error
        /// from the call is lost along with the result.
        /// </summary>
        private void OnInsUpdResExtra305OperationCompleted(object arg) {
            if ((this.InsUpdResExtra305Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdResExtra305Completed(this, new InsUpdResExtra305CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
