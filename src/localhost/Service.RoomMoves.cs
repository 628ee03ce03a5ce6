/*
 * Client-side calls to remote SOAP operations that change room assignments on reservations (move,
 * block, park, exchange, split, merge, day-use moves), update an order's exchange rate, and fetch
 * a reservation form as a DataSet. Each blocking method packs its arguments into an object array
 * in declaration order, sends it through Invoke, and casts the first returned element to the
 * result type. The Async overloads send the same array through InvokeAsync with a per-operation
 * SendOrPostCallback, which is created on first use and kept in a field for later calls. When the
 * call finishes, a private handler copies results, error, cancellation flag and user state into an
 * operation-specific event args object. It then raises the matching Completed event, if anyone has
 * subscribed.
 */
namespace LanvoVio.localhost {
    using System.Data;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void UpdReservation_MoveRoom_ByLineId_MutexProtectedAsync(bool bLocalHost, 
                    short iItemId, 
                    string sToken, 
                    short iResItemId, 
                    int iUserId, 
                    int iLineId, 
                    int iSubItemId_New, 
                    short iRoomId_New, 
                    System.DateTime dtCheckIn_New, 
                    System.DateTime dtCheckOut_New, 
                    bool bSaveHistory, 
                    object userState) {
            // The completion delegate is built only when the field is still null, so the first
            // async call of this operation creates it and every later call on the same proxy
            // instance reuses that one SendOrPostCallback.
            if ((this.UpdReservation_MoveRoom_ByLineId_MutexProtectedOperationCompleted == null)) {
                this.UpdReservation_MoveRoom_ByLineId_MutexProtectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_MoveRoom_ByLineId_MutexProtectedOperationCompleted);
            }
            // The array order must match the parameter order of the SOAP method declared under
            // this operation name, because the base class maps entries to message elements by
            // position. Reordering entries would send values under the wrong element names. The
            // string must name a method of this class that carries a SoapDocumentMethod attribute,
            // since that method's metadata shapes the request and parses the response.
            this.InvokeAsync("UpdReservation_MoveRoom_ByLineId_MutexProtected", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId,
                        iSubItemId_New,
                        iRoomId_New,
                        dtCheckIn_New,
                        dtCheckOut_New,
                        bSaveHistory}, this.UpdReservation_MoveRoom_ByLineId_MutexProtectedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished call from the base class. It is posted through the synchronization
        /// context that was current when InvokeAsync started, so in a UI application it runs on the
        /// thread that began the call.
        /// </summary>
        private void OnUpdReservation_MoveRoom_ByLineId_MutexProtectedOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped here, including any Error. A failed call
            // started without a handler therefore surfaces nowhere.
            if ((this.UpdReservation_MoveRoom_ByLineId_MutexProtectedCompleted != null)) {
                // InvokeAsync always hands its callback an InvokeCompletedEventArgs, so this cast
                // follows the base class contract rather than testing the argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the raw response array and is passed through unchanged. When Error is
                // set or Cancelled is true, handlers should check those first, because the array
                // may not hold a usable return value.
                this.UpdReservation_MoveRoom_ByLineId_MutexProtectedCompleted(this, new UpdReservation_MoveRoom_ByLineId_MutexProtectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped style: the request body is one element named after the
        /// operation, in the request namespace, with one child per parameter in declaration order.
        /// The first string is sent as the SOAPAction value. Editing any of these strings changes
        /// what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/RemRoomBlock", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RemRoomBlock(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, bool bSaveHistory) {
            // Blocks the calling thread until the response arrives. A SOAP fault from the server
            // is thrown out of Invoke as a SoapException, so the return line below runs only on
            // success.
            object[] results = this.Invoke("RemRoomBlock", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId,
                        bSaveHistory});
            // Element 0 of the response array is the operation's return value, unboxed straight to
            // int. A missing or non-int value throws instead of yielding a default. For example, a
            // response carrying 4 gives results = {4}, and the method returns 4 unchanged; this
            // client gives the number no meaning of its own.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void RemRoomBlockAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, bool bSaveHistory) {
            // Shorter overload: forwards every argument unchanged and supplies null as userState,
            // so the RemRoomBlockCompleted handler sees a null UserState.
            this.RemRoomBlockAsync(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineId, bSaveHistory, null);
        }
        
        /// <remarks/>
        public void RemRoomBlockAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, bool bSaveHistory, object userState) {
            if ((this.RemRoomBlockOperationCompleted == null)) {
                this.RemRoomBlockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemRoomBlockOperationCompleted);
            }
            // Same seven values, in the same order as the blocking RemRoomBlock call, with
            // bSaveHistory last. The response is parsed as that method's int return value and
            // reaches subscribers through OnRemRoomBlockOperationCompleted.
            this.InvokeAsync("RemRoomBlock", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId,
                        bSaveHistory}, this.RemRoomBlockOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into RemRoomBlockCompletedEventArgs, so handlers of
        /// RemRoomBlockCompleted get the operation-specific type.
        /// </summary>
        private void OnRemRoomBlockOperationCompleted(object arg) {
            if ((this.RemRoomBlockCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemRoomBlockCompleted(this, new RemRoomBlockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ParkRoom uses its own action and request element but the same namespace and
        /// document/literal wrapped settings as the other operations here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/ParkRoom", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ParkRoom(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId) {
            // Six arguments with no bSaveHistory, unlike RemRoomBlock. The other five values are
            // sent in the same leading order that most operations in this class share.
            object[] results = this.Invoke("ParkRoom", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId});
            // Unboxes the first response element to int; a null result element would throw here
            // rather than return zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ParkRoomAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId) {
            // Forwards to the userState overload with null, so completion still fires but carries
            // no caller state.
            this.ParkRoomAsync(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineId, null);
        }
        
        /// <remarks/>
        public void ParkRoomAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, object userState) {
            if ((this.ParkRoomOperationCompleted == null)) {
                this.ParkRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnParkRoomOperationCompleted);
            }
            // The array mirrors the blocking ParkRoom parameter list exactly. Adding a parameter
            // to one side without the other would make the asynchronous request differ from the
            // synchronous one.
            this.InvokeAsync("ParkRoom", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId}, this.ParkRoomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ParkRoomCompleted only when a handler is attached, wrapping the outcome in
        /// ParkRoomCompletedEventArgs.
        /// </summary>
        private void OnParkRoomOperationCompleted(object arg) {
            if ((this.ParkRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ParkRoomCompleted(this, new ParkRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action and request element carry the 210 suffix exactly as written; the server
        /// matches on these strings, so they cannot be shortened or renamed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_ExchangeBetweenRooms210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_ExchangeBetweenRooms210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, short iLineType, int iOrderId_1, int iSubItemId_1, short iResLineId_1, System.DateTime dtStart_1, short iRoomId_1, short iNights_1, int iOrderId_2, int iSubItemId_2, short iResLineId_2, System.DateTime dtStart_2, short iRoomId_2, short iNights_2, bool bSaveHistory) {
            // Nineteen values: five leading ones, iLineType, then two parallel groups (order,
            // sub-item, line, start date, room, nights) suffixed _1 and _2, then bSaveHistory.
            // Swapping the groups changes which line is sent as the first and which as the second.
            object[] results = this.Invoke("UpdReservation_ExchangeBetweenRooms210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineType,
                        iOrderId_1,
                        iSubItemId_1,
                        iResLineId_1,
                        dtStart_1,
                        iRoomId_1,
                        iNights_1,
                        iOrderId_2,
                        iSubItemId_2,
                        iResLineId_2,
                        dtStart_2,
                        iRoomId_2,
                        iNights_2,
                        bSaveHistory});
            // Returns the service's int result unboxed from element 0; faults surface earlier as
            // exceptions from Invoke.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdReservation_ExchangeBetweenRooms210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, short iLineType, int iOrderId_1, int iSubItemId_1, short iResLineId_1, System.DateTime dtStart_1, short iRoomId_1, short iNights_1, int iOrderId_2, int iSubItemId_2, short iResLineId_2, System.DateTime dtStart_2, short iRoomId_2, short iNights_2, bool bSaveHistory) {
            // Passes all nineteen values through in order and adds null userState; any change to
            // the parameter list must be repeated in both Async overloads and in the blocking
            // method.
            this.UpdReservation_ExchangeBetweenRooms210Async(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineType, iOrderId_1, iSubItemId_1, iResLineId_1, dtStart_1, iRoomId_1, iNights_1, iOrderId_2, iSubItemId_2, iResLineId_2, dtStart_2, iRoomId_2, iNights_2, bSaveHistory, null);
        }
        
        /// <remarks/>
        public void UpdReservation_ExchangeBetweenRooms210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, short iLineType, int iOrderId_1, int iSubItemId_1, short iResLineId_1, System.DateTime dtStart_1, short iRoomId_1, short iNights_1, int iOrderId_2, int iSubItemId_2, short iResLineId_2, System.DateTime dtStart_2, short iRoomId_2, short iNights_2, bool bSaveHistory, object userState) {
            if ((this.UpdReservation_ExchangeBetweenRooms210OperationCompleted == null)) {
                this.UpdReservation_ExchangeBetweenRooms210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_ExchangeBetweenRooms210OperationCompleted);
            }
            // Sends the same nineteen-element array as the blocking call. Keep both lists in step,
            // because each is matched by position against the blocking method's parameters.
            this.InvokeAsync("UpdReservation_ExchangeBetweenRooms210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineType,
                        iOrderId_1,
                        iSubItemId_1,
                        iResLineId_1,
                        dtStart_1,
                        iRoomId_1,
                        iNights_1,
                        iOrderId_2,
                        iSubItemId_2,
                        iResLineId_2,
                        dtStart_2,
                        iRoomId_2,
                        iNights_2,
                        bSaveHistory}, this.UpdReservation_ExchangeBetweenRooms210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in UpdReservation_ExchangeBetweenRooms210CompletedEventArgs for
        /// subscribers of the matching Completed event.
        /// </summary>
        private void OnUpdReservation_ExchangeBetweenRooms210OperationCompleted(object arg) {
            if ((this.UpdReservation_ExchangeBetweenRooms210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdReservation_ExchangeBetweenRooms210Completed(this, new UpdReservation_ExchangeBetweenRooms210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Line-id variant of the exchange operation: the two sides are identified by iLineId_1 and
        /// iLineId_2 alone, instead of the full per-side field groups used by the 210 operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_ExchangeBetweenRooms_ByLineId", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_ExchangeBetweenRooms_ByLineId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId_1, int iLineId_2, bool bSaveHistory) {
            // Eight values; the two line ids go between iUserId and bSaveHistory. Passing the same
            // id twice is sent as is, with no check on this side.
            object[] results = this.Invoke("UpdReservation_ExchangeBetweenRooms_ByLineId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId_1,
                        iLineId_2,
                        bSaveHistory});
            // Unboxes element 0 to int without interpreting it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdReservation_ExchangeBetweenRooms_ByLineIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId_1, int iLineId_2, bool bSaveHistory) {
            // Null userState overload for the line-id exchange.
            this.UpdReservation_ExchangeBetweenRooms_ByLineIdAsync(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineId_1, iLineId_2, bSaveHistory, null);
        }
        
        /// <remarks/>
        public void UpdReservation_ExchangeBetweenRooms_ByLineIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId_1, int iLineId_2, bool bSaveHistory, object userState) {
            if ((this.UpdReservation_ExchangeBetweenRooms_ByLineIdOperationCompleted == null)) {
                this.UpdReservation_ExchangeBetweenRooms_ByLineIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_ExchangeBetweenRooms_ByLineIdOperationCompleted);
            }
            // Same positional order as the blocking call; the completion arrives through
            // OnUpdReservation_ExchangeBetweenRooms_ByLineIdOperationCompleted.
            this.InvokeAsync("UpdReservation_ExchangeBetweenRooms_ByLineId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId_1,
                        iLineId_2,
                        bSaveHistory}, this.UpdReservation_ExchangeBetweenRooms_ByLineIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the result for UpdReservation_ExchangeBetweenRooms_ByLineIdCompleted, doing
        /// nothing when it has no handler.
        /// </summary>
        private void OnUpdReservation_ExchangeBetweenRooms_ByLineIdOperationCompleted(object arg) {
            if ((this.UpdReservation_ExchangeBetweenRooms_ByLineIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdReservation_ExchangeBetweenRooms_ByLineIdCompleted(this, new UpdReservation_ExchangeBetweenRooms_ByLineIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Split operation with the 2 suffix. Its action string differs from the mutex-protected
        /// split below, although both take identical parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_SplitRoom2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_SplitRoom2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId, short iResLineId, System.DateTime dtStart, short iRoomId, short iNights, System.DateTime dtSplit) {
            // Here iReservationsLineId comes before iUserId, unlike most calls in this class,
            // where iUserId follows iResItemId. The position in the array must follow this
            // declaration, not the usual pattern. dtSplit is sent last.
            object[] results = this.Invoke("UpdReservation_SplitRoom2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        iUserId,
                        iLineType,
                        iOrderId,
                        iSubItemId,
                        iResLineId,
                        dtStart,
                        iRoomId,
                        iNights,
                        dtSplit});
            // Element 0 is unboxed to int and returned.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdReservation_SplitRoom2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId, short iResLineId, System.DateTime dtStart, short iRoomId, short iNights, System.DateTime dtSplit) {
            // Forwards all fourteen values with null userState.
            this.UpdReservation_SplitRoom2Async(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, iUserId, iLineType, iOrderId, iSubItemId, iResLineId, dtStart, iRoomId, iNights, dtSplit, null);
        }
        
        /// <remarks/>
        public void UpdReservation_SplitRoom2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId, short iResLineId, System.DateTime dtStart, short iRoomId, short iNights, System.DateTime dtSplit, object userState) {
            if ((this.UpdReservation_SplitRoom2OperationCompleted == null)) {
                this.UpdReservation_SplitRoom2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_SplitRoom2OperationCompleted);
            }
            // Fourteen values in exactly the blocking method's order, including the early
            // iReservationsLineId.
            this.InvokeAsync("UpdReservation_SplitRoom2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        iUserId,
                        iLineType,
                        iOrderId,
                        iSubItemId,
                        iResLineId,
                        dtStart,
                        iRoomId,
                        iNights,
                        dtSplit}, this.UpdReservation_SplitRoom2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdReservation_SplitRoom2Completed with the operation's own event args type.
        /// </summary>
        private void OnUpdReservation_SplitRoom2OperationCompleted(object arg) {
            if ((this.UpdReservation_SplitRoom2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdReservation_SplitRoom2Completed(this, new UpdReservation_SplitRoom2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same fourteen parameters as UpdReservation_SplitRoom2; only the operation name and
        /// action differ, so the two requests have different element names but identical child
        /// layouts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_SplitRoom_MutexProtected", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_SplitRoom_MutexProtected(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId, short iResLineId, System.DateTime dtStart, short iRoomId, short iNights, System.DateTime dtSplit) {
            // Argument order matches the SplitRoom2 call one for one. Switching a caller between
            // the two operations needs no change to the values passed.
            object[] results = this.Invoke("UpdReservation_SplitRoom_MutexProtected", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        iUserId,
                        iLineType,
                        iOrderId,
                        iSubItemId,
                        iResLineId,
                        dtStart,
                        iRoomId,
                        iNights,
                        dtSplit});
            // Returns the int result unboxed from the first response element.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdReservation_SplitRoom_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId, short iResLineId, System.DateTime dtStart, short iRoomId, short iNights, System.DateTime dtSplit) {
            // Null userState overload for the mutex-protected split.
            this.UpdReservation_SplitRoom_MutexProtectedAsync(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, iUserId, iLineType, iOrderId, iSubItemId, iResLineId, dtStart, iRoomId, iNights, dtSplit, null);
        }
        
        /// <remarks/>
        public void UpdReservation_SplitRoom_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId, short iResLineId, System.DateTime dtStart, short iRoomId, short iNights, System.DateTime dtSplit, object userState) {
            if ((this.UpdReservation_SplitRoom_MutexProtectedOperationCompleted == null)) {
                this.UpdReservation_SplitRoom_MutexProtectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_SplitRoom_MutexProtectedOperationCompleted);
            }
            // Same array as the blocking call, dispatched under the
            // UpdReservation_SplitRoom_MutexProtected name.
            this.InvokeAsync("UpdReservation_SplitRoom_MutexProtected", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        iUserId,
                        iLineType,
                        iOrderId,
                        iSubItemId,
                        iResLineId,
                        dtStart,
                        iRoomId,
                        iNights,
                        dtSplit}, this.UpdReservation_SplitRoom_MutexProtectedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the mutex-protected split outcome to
        /// UpdReservation_SplitRoom_MutexProtectedCompleted subscribers.
        /// </summary>
        private void OnUpdReservation_SplitRoom_MutexProtectedOperationCompleted(object arg) {
            if ((this.UpdReservation_SplitRoom_MutexProtectedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdReservation_SplitRoom_MutexProtectedCompleted(this, new UpdReservation_SplitRoom_MutexProtectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The merge operation takes a single line id plus iLineType.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_TryMergeRoom", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_TryMergeRoom(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, short iLineType, int iLineId) {
            // Seven values: the five leading ones, then iLineType, then iLineId. There is no
            // bSaveHistory flag in this request.
            object[] results = this.Invoke("UpdReservation_TryMergeRoom", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineType,
                        iLineId});
            // Unboxes element 0 to int; the client passes the number back untouched.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdReservation_TryMergeRoomAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, short iLineType, int iLineId) {
            // Forwards to the userState overload with null.
            this.UpdReservation_TryMergeRoomAsync(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineType, iLineId, null);
        }
        
        /// <remarks/>
        public void UpdReservation_TryMergeRoomAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, short iLineType, int iLineId, object userState) {
            if ((this.UpdReservation_TryMergeRoomOperationCompleted == null)) {
                this.UpdReservation_TryMergeRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_TryMergeRoomOperationCompleted);
            }
            // Mirrors the blocking call's seven-element array.
            this.InvokeAsync("UpdReservation_TryMergeRoom", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineType,
                        iLineId}, this.UpdReservation_TryMergeRoomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the merge outcome in UpdReservation_TryMergeRoomCompletedEventArgs.
        /// </summary>
        private void OnUpdReservation_TryMergeRoomOperationCompleted(object arg) {
            if ((this.UpdReservation_TryMergeRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdReservation_TryMergeRoomCompleted(this, new UpdReservation_TryMergeRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation returns bool, not int, and takes no iUserId. Its arguments are an order
        /// id, a currency code and a decimal rate.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_cExchangeRate210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdReservation_cExchangeRate210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iCurrency, decimal cExchangeRate) {
            // cExchangeRate is sent as an XML decimal, so its decimal digits travel as written
            // rather than being rounded through a binary floating type. For example, 3.7125m is
            // sent as 3.7125.
            object[] results = this.Invoke("UpdReservation_cExchangeRate210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iCurrency,
                        cExchangeRate});
            // Element 0 is unboxed to bool; a missing or non-bool value throws instead of yielding
            // false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UpdReservation_cExchangeRate210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iCurrency, decimal cExchangeRate) {
            // Null userState overload for the exchange rate update.
            this.UpdReservation_cExchangeRate210Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iCurrency, cExchangeRate, null);
        }
        
        /// <remarks/>
        public void UpdReservation_cExchangeRate210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iCurrency, decimal cExchangeRate, object userState) {
            if ((this.UpdReservation_cExchangeRate210OperationCompleted == null)) {
                this.UpdReservation_cExchangeRate210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_cExchangeRate210OperationCompleted);
            }
            // Same seven values in the same order as the blocking call.
            this.InvokeAsync("UpdReservation_cExchangeRate210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iCurrency,
                        cExchangeRate}, this.UpdReservation_cExchangeRate210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdReservation_cExchangeRate210Completed; its event args receive the raw results
        /// array, which holds the bool.
        /// </summary>
        private void OnUpdReservation_cExchangeRate210OperationCompleted(object arg) {
            if ((this.UpdReservation_cExchangeRate210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdReservation_cExchangeRate210Completed(this, new UpdReservation_cExchangeRate210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The day-use move takes separate source and new values for sub-item, room, hour and
        /// minutes, plus a date and a duration in minutes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/MoveDayUseRoom", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MoveDayUseRoom(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, int iSubItemId_Source, short iResLineId_Source, System.DateTime dtDate, int iSubItemId_New, short iRoomId_Source, short iRoomId_New, short iHour_Source, short iMinutes_Source, short iHour_New, short iMinutes_New, int iDuration_Minutes, bool bSaveHistory, int iUserId) {
            // Nineteen values; here bSaveHistory and iUserId come last, in that order, unlike the
            // other calls, where iUserId sits near the start. Hours and minutes are sent as
            // separate shorts with no range check on this side.
            object[] results = this.Invoke("MoveDayUseRoom", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iOrderId,
                        iSubItemId_Source,
                        iResLineId_Source,
                        dtDate,
                        iSubItemId_New,
                        iRoomId_Source,
                        iRoomId_New,
                        iHour_Source,
                        iMinutes_Source,
                        iHour_New,
                        iMinutes_New,
                        iDuration_Minutes,
                        bSaveHistory,
                        iUserId});
            // Unboxes the int result from element 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MoveDayUseRoomAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, int iSubItemId_Source, short iResLineId_Source, System.DateTime dtDate, int iSubItemId_New, short iRoomId_Source, short iRoomId_New, short iHour_Source, short iMinutes_Source, short iHour_New, short iMinutes_New, int iDuration_Minutes, bool bSaveHistory, int iUserId) {
            // Forwards all nineteen values with null userState; both Async overloads and the
            // blocking method must stay in step.
            this.MoveDayUseRoomAsync(bLocalHost, iItemId, sToken, iResItemId, iReservationLineId, iOrderId, iSubItemId_Source, iResLineId_Source, dtDate, iSubItemId_New, iRoomId_Source, iRoomId_New, iHour_Source, iMinutes_Source, iHour_New, iMinutes_New, iDuration_Minutes, bSaveHistory, iUserId, null);
        }
        
        /// <remarks/>
        public void MoveDayUseRoomAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, int iSubItemId_Source, short iResLineId_Source, System.DateTime dtDate, int iSubItemId_New, short iRoomId_Source, short iRoomId_New, short iHour_Source, short iMinutes_Source, short iHour_New, short iMinutes_New, int iDuration_Minutes, bool bSaveHistory, int iUserId, object userState) {
            if ((this.MoveDayUseRoomOperationCompleted == null)) {
                this.MoveDayUseRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveDayUseRoomOperationCompleted);
            }
            // Same nineteen-element order as the blocking MoveDayUseRoom call.
            this.InvokeAsync("MoveDayUseRoom", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iOrderId,
                        iSubItemId_Source,
                        iResLineId_Source,
                        dtDate,
                        iSubItemId_New,
                        iRoomId_Source,
                        iRoomId_New,
                        iHour_Source,
                        iMinutes_Source,
                        iHour_New,
                        iMinutes_New,
                        iDuration_Minutes,
                        bSaveHistory,
                        iUserId}, this.MoveDayUseRoomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the day-use move outcome to MoveDayUseRoomCompleted subscribers.
        /// </summary>
        private void OnMoveDayUseRoomOperationCompleted(object arg) {
            if ((this.MoveDayUseRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveDayUseRoomCompleted(this, new MoveDayUseRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Room-only day-use move: only the new sub-item and room are sent, with no date, times or
        /// source values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/MoveDayUseRoom_RoomOnly", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MoveDayUseRoom_RoomOnly(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iSubItemId_New, short iRoomId_New, bool bSaveHistory, int iUserId) {
            // Nine values ending with bSaveHistory then iUserId, the same tail order as
            // MoveDayUseRoom.
            object[] results = this.Invoke("MoveDayUseRoom_RoomOnly", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iSubItemId_New,
                        iRoomId_New,
                        bSaveHistory,
                        iUserId});
            // Returns element 0 unboxed to int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void MoveDayUseRoom_RoomOnlyAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iSubItemId_New, short iRoomId_New, bool bSaveHistory, int iUserId) {
            // Null userState overload.
            this.MoveDayUseRoom_RoomOnlyAsync(bLocalHost, iItemId, sToken, iResItemId, iReservationLineId, iSubItemId_New, iRoomId_New, bSaveHistory, iUserId, null);
        }
        
        /// <remarks/>
        public void MoveDayUseRoom_RoomOnlyAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iSubItemId_New, short iRoomId_New, bool bSaveHistory, int iUserId, object userState) {
            if ((this.MoveDayUseRoom_RoomOnlyOperationCompleted == null)) {
                this.MoveDayUseRoom_RoomOnlyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveDayUseRoom_RoomOnlyOperationCompleted);
            }
            // Array order matches the blocking room-only call.
            this.InvokeAsync("MoveDayUseRoom_RoomOnly", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iSubItemId_New,
                        iRoomId_New,
                        bSaveHistory,
                        iUserId}, this.MoveDayUseRoom_RoomOnlyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in MoveDayUseRoom_RoomOnlyCompletedEventArgs.
        /// </summary>
        private void OnMoveDayUseRoom_RoomOnlyOperationCompleted(object arg) {
            if ((this.MoveDayUseRoom_RoomOnlyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveDayUseRoom_RoomOnlyCompleted(this, new MoveDayUseRoom_RoomOnlyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only call in this group that returns a DataSet. It takes just four values, ending
        /// with iOrderId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsReservationForm", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsReservationForm(bool bLocalHost, short iItemId, string sToken, int iOrderId) {
            // Read-only request by order id. It carries no iResItemId, user id or history flag.
            object[] results = this.Invoke("dsReservationForm", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iOrderId});
            // The DataSet arrives as its schema plus data and is rebuilt on the client. A
            // reference cast lets a null result element pass through as null instead of throwing,
            // so callers should test for null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void dsReservationFormAsync(bool bLocalHost, short iItemId, string sToken, int iOrderId) {
            // Null userState overload for fetching the form.
            this.dsReservationFormAsync(bLocalHost, iItemId, sToken, iOrderId, null);
        }
        
        /// <remarks/>
        public void dsReservationFormAsync(bool bLocalHost, short iItemId, string sToken, int iOrderId, object userState) {
            if ((this.dsReservationFormOperationCompleted == null)) {
                this.dsReservationFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsReservationFormOperationCompleted);
            }
            // Same four values as the blocking call; the DataSet reaches subscribers inside the
            // Results array.
            this.InvokeAsync("dsReservationForm", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iOrderId}, this.dsReservationFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises dsReservationFormCompleted with dsReservationFormCompletedEventArgs when a
        /// handler is attached; otherwise the returned DataSet is discarded.
        /// </summary>
        private void OndsReservationFormOperationCompleted(object arg) {
            if ((this.dsReservationFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dsReservationFormCompleted(this, new dsReservationFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
