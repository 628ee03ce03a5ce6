#pragma warning disable 1591

namespace LanvoVio.solribex {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first argument is sent as the SOAPAction header that selects the operation on the
        /// service. RequestNamespace and ResponseNamespace set the namespace of the wrapper
        /// elements. Literal means values are serialized by their XML schema types rather than SOAP
        /// encoding. Wrapped places all parameters inside one element named after the operation,
        /// each as a child element named after its C# parameter, so renaming a parameter here
        /// changes the XML the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_MoveRoom_ByLineId_MutexProtected", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_MoveRoom_ByLineId_MutexProtected(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtCheckIn_New, System.DateTime dtCheckOut_New, bool bSaveHistory) {
            // Invoke looks up this method's metadata by the name string, so the string must equal
            // the C# method name. It then pairs array elements with parameters by position, so all
            // eleven values must appear in signature order. The call blocks until the HTTP reply
            // is read, and a SOAP fault from the service surfaces as a thrown SoapException rather
            // than a return value.
            object[] results = this.Invoke("UpdReservation_MoveRoom_ByLineId_MutexProtected", new object[] {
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
                        bSaveHistory});
            // Index 0 holds the boxed return value. A reply of 3 unboxes to 3, but a null element
            // would throw NullReferenceException on this unboxing cast instead of yielding a
            // default of 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking and without caller state by forwarding to the
        /// overload below with userState set to null. Completions of overlapping calls started this
        /// way cannot be told apart by UserState.
        /// </summary>
        public void UpdReservation_MoveRoom_ByLineId_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtCheckIn_New, System.DateTime dtCheckOut_New, bool bSaveHistory) {
            this.UpdReservation_MoveRoom_ByLineId_MutexProtectedAsync(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineId, iSubItemId_New, iRoomId_New, dtCheckIn_New, dtCheckOut_New, bSaveHistory, null);
        }
        
        /// <summary>
        /// The eleven values match the blocking method in type and order; only the trailing
        /// userState is added.
        /// </summary>
        public void UpdReservation_MoveRoom_ByLineId_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtCheckIn_New, System.DateTime dtCheckOut_New, bool bSaveHistory, object userState) {
            // The callback is built on the first async call and reused afterwards, so repeated
            // calls do not allocate a new delegate each time. It must exist before InvokeAsync
            // runs, because it is the delegate the base class posts to when the call ends.
            if ((this.UpdReservation_MoveRoom_ByLineId_MutexProtectedOperationCompleted == null)) {
                this.UpdReservation_MoveRoom_ByLineId_MutexProtectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_MoveRoom_ByLineId_MutexProtectedOperationCompleted);
            }
            // InvokeAsync returns at once while the base class performs the request in the
            // background. The outcome is posted to the callback through the synchronization
            // context current at this moment, so in a UI application the Completed event fires on
            // the thread that started the call. userState is carried unchanged into the event args
            // and is also the key the base class's CancelAsync looks up.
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
        /// Runs once per asynchronous call, whether it succeeded, failed or was cancelled. If no
        /// handler is attached to the Completed event, the outcome, including any error, is simply
        /// dropped.
        /// </summary>
        private void OnUpdReservation_MoveRoom_ByLineId_MutexProtectedOperationCompleted(object arg) {
            if ((this.UpdReservation_MoveRoom_ByLineId_MutexProtectedCompleted != null)) {
                // The base class always posts its InvokeCompletedEventArgs here. Its Results array
                // has the same layout as the one Invoke returns in the blocking method, with the
                // return value at index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own args
                // type, so a subscriber reads the reply as this operation's result type. When
                // Error is set or Cancelled is true, Results carries no usable reply.
                this.UpdReservation_MoveRoom_ByLineId_MutexProtectedCompleted(this, new UpdReservation_MoveRoom_ByLineId_MutexProtectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters, namespaces and binding as the int-returning method above, but a
        /// separate SOAPAction ending in _1, so the service treats it as a different operation. Its
        /// reply is deserialized by XmlSerializer into a MoveRoomResults object instead of an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_MoveRoom_ByLineId_MutexProtected_1", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MoveRoomResults UpdReservation_MoveRoom_ByLineId_MutexProtected_1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtCheckIn_New, System.DateTime dtCheckOut_New, bool bSaveHistory) {
            // The name string carries the _1 suffix so Invoke finds this C# method rather than the
            // int-returning one. The eleven values keep exactly the same order as in that variant.
            object[] results = this.Invoke("UpdReservation_MoveRoom_ByLineId_MutexProtected_1", new object[] {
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
                        bSaveHistory});
            // A reference cast, not an unboxing, so a null or absent reply element becomes a null
            // MoveRoomResults rather than an exception. Code reading its members must allow for
            // null.
            return ((MoveRoomResults)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, like the other parameterless-state overloads.
        /// </summary>
        public void UpdReservation_MoveRoom_ByLineId_MutexProtected_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtCheckIn_New, System.DateTime dtCheckOut_New, bool bSaveHistory) {
            this.UpdReservation_MoveRoom_ByLineId_MutexProtected_1Async(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineId, iSubItemId_New, iRoomId_New, dtCheckIn_New, dtCheckOut_New, bSaveHistory, null);
        }
        
        /// <summary>
        /// Eleven values plus userState, in the same order as the blocking _1 method.
        /// </summary>
        public void UpdReservation_MoveRoom_ByLineId_MutexProtected_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtCheckIn_New, System.DateTime dtCheckOut_New, bool bSaveHistory, object userState) {
            // This operation keeps its own callback field, separate from the int-returning
            // variant's. Calls to both can be in flight together, and each completion raises only
            // its own Completed event.
            if ((this.UpdReservation_MoveRoom_ByLineId_MutexProtected_1OperationCompleted == null)) {
                this.UpdReservation_MoveRoom_ByLineId_MutexProtected_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_MoveRoom_ByLineId_MutexProtected_1OperationCompleted);
            }
            // The name string must keep the _1 suffix here as well; without it the async call
            // would run the int-returning operation and hand an int to the wrong args type.
            this.InvokeAsync("UpdReservation_MoveRoom_ByLineId_MutexProtected_1", new object[] {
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
                        bSaveHistory}, this.UpdReservation_MoveRoom_ByLineId_MutexProtected_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the _1 call; it follows the same pattern as the handler above but
        /// targets its own event.
        /// </summary>
        private void OnUpdReservation_MoveRoom_ByLineId_MutexProtected_1OperationCompleted(object arg) {
            if ((this.UpdReservation_MoveRoom_ByLineId_MutexProtected_1Completed != null)) {
                // As in the other handlers, the posted argument is the base class's
                // InvokeCompletedEventArgs for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object built here exposes the reply as MoveRoomResults, not int.
                this.UpdReservation_MoveRoom_ByLineId_MutexProtected_1Completed(this, new UpdReservation_MoveRoom_ByLineId_MutexProtected_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The whole request travels as a single string element. The client neither parses nor
        /// validates the JSON; XmlSerializer escapes characters such as &lt; and &amp; so the text
        /// arrives unchanged inside the XML body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservationMoveRoomByLineIdMutexProtected", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdReservationMoveRoomByLineIdMutexProtected(string MoveRoomAsJson) {
            // One element in the array, matching the single parameter.
            object[] results = this.Invoke("UpdReservationMoveRoomByLineIdMutexProtected", new object[] {
                        MoveRoomAsJson});
            // A string reply needs no unboxing; a nil or missing element comes back as null rather
            // than throwing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with a null userState.
        /// </summary>
        public void UpdReservationMoveRoomByLineIdMutexProtectedAsync(string MoveRoomAsJson) {
            this.UpdReservationMoveRoomByLineIdMutexProtectedAsync(MoveRoomAsJson, null);
        }
        
        /// <summary>
        /// The JSON text is passed through untouched; userState is the only added argument.
        /// </summary>
        public void UpdReservationMoveRoomByLineIdMutexProtectedAsync(string MoveRoomAsJson, object userState) {
            // Separate callback field for this operation, created on first use and reused
            // afterwards.
            if ((this.UpdReservationMoveRoomByLineIdMutexProtectedOperationCompleted == null)) {
                this.UpdReservationMoveRoomByLineIdMutexProtectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservationMoveRoomByLineIdMutexProtectedOperationCompleted);
            }
            // Same single-element array as the blocking call, plus the callback and userState.
            this.InvokeAsync("UpdReservationMoveRoomByLineIdMutexProtected", new object[] {
                        MoveRoomAsJson}, this.UpdReservationMoveRoomByLineIdMutexProtectedOperationCompleted, userState);
        }
        
        /// <summary>
        /// If nothing subscribes to the Completed event, the string reply is discarded.
        /// </summary>
        private void OnUpdReservationMoveRoomByLineIdMutexProtectedOperationCompleted(object arg) {
            if ((this.UpdReservationMoveRoomByLineIdMutexProtectedCompleted != null)) {
                // The posted argument is the base class's completion args for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args built here expose the reply as a string.
                this.UpdReservationMoveRoomByLineIdMutexProtectedCompleted(this, new UpdReservationMoveRoomByLineIdMutexProtectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven values: the five leading values shared by the positional operations here, then one
        /// line id and the history flag. short maps to xs:short, so a C# caller holding an int must
        /// cast explicitly, and in an unchecked context (short)40000 silently wraps to -25536
        /// before it is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/RemRoomBlock", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RemRoomBlock(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, bool bSaveHistory) {
            // Array order must match the seven-parameter signature exactly, since Invoke pairs
            // values with parameters by position.
            object[] results = this.Invoke("RemRoomBlock", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId,
                        bSaveHistory});
            // Unboxing to int, so the same null-element rule applies as in the other int-returning
            // calls.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RemRoomBlockAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, bool bSaveHistory) {
            this.RemRoomBlockAsync(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineId, bSaveHistory, null);
        }
        
        /// <summary>
        /// The seven values match the blocking call in type and order.
        /// </summary>
        public void RemRoomBlockAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, bool bSaveHistory, object userState) {
            // Callback for this operation, created once and then reused.
            if ((this.RemRoomBlockOperationCompleted == null)) {
                this.RemRoomBlockOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemRoomBlockOperationCompleted);
            }
            // Posts the outcome through the synchronization context captured at this call, as in
            // the other async methods.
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
        /// Drops the outcome when no Completed handler is attached.
        /// </summary>
        private void OnRemRoomBlockOperationCompleted(object arg) {
            if ((this.RemRoomBlockCompleted != null)) {
                // The base class's completion args for this call, holding the boxed int at Results
                // index 0 on success.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args built here expose the reply as an int.
                this.RemRoomBlockCompleted(this, new RemRoomBlockCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six values and, unlike RemRoomBlock, no history flag; the array below has no slot for
        /// one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/ParkRoom", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ParkRoom(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId) {
            // Six elements in signature order, matched to parameters by position.
            object[] results = this.Invoke("ParkRoom", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId});
            // The int reply is unboxed from index 0; a null element throws instead of giving 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ParkRoomAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId) {
            this.ParkRoomAsync(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineId, null);
        }
        
        /// <summary>
        /// The six values match the blocking call's order, followed by userState.
        /// </summary>
        public void ParkRoomAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, object userState) {
            // Callback for ParkRoom, created on first use and reused.
            if ((this.ParkRoomOperationCompleted == null)) {
                this.ParkRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnParkRoomOperationCompleted);
            }
            // Returns at once; completion arrives later through the callback.
            this.InvokeAsync("ParkRoom", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId}, this.ParkRoomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ParkRoomCompleted only when it has a subscriber.
        /// </summary>
        private void OnParkRoomOperationCompleted(object arg) {
            if ((this.ParkRoomCompleted != null)) {
                // The posted argument is the base class's completion args for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args built here expose the reply as an int.
                this.ParkRoomCompleted(this, new ParkRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// JSON string in, int out. The text is sent as a single escaped string element without any
        /// client-side checks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/MoveRoomToParking", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MoveRoomToParking(string ParkRoomAsJson) {
            // One-element array for the single parameter.
            object[] results = this.Invoke("MoveRoomToParking", new object[] {
                        ParkRoomAsJson});
            // Unboxing to int, so a null reply element throws here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void MoveRoomToParkingAsync(string ParkRoomAsJson) {
            this.MoveRoomToParkingAsync(ParkRoomAsJson, null);
        }
        
        /// <summary>
        /// The JSON text is passed through untouched; only userState is added.
        /// </summary>
        public void MoveRoomToParkingAsync(string ParkRoomAsJson, object userState) {
            // Separate callback field for this operation, built once.
            if ((this.MoveRoomToParkingOperationCompleted == null)) {
                this.MoveRoomToParkingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveRoomToParkingOperationCompleted);
            }
            // Same single value as the blocking call, plus the callback and userState.
            this.InvokeAsync("MoveRoomToParking", new object[] {
                        ParkRoomAsJson}, this.MoveRoomToParkingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome if MoveRoomToParkingCompleted has no handlers.
        /// </summary>
        private void OnMoveRoomToParkingOperationCompleted(object arg) {
            if ((this.MoveRoomToParkingCompleted != null)) {
                // The base class's completion args for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args built here expose the int reply.
                this.MoveRoomToParkingCompleted(this, new MoveRoomToParkingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nineteen values: the five shared leading values, a line type, then two parallel groups
        /// of six suffixed _1 and _2, each ordered order id, sub-item id, reservation line id,
        /// start date, room id and night count, and finally the history flag. XmlSerializer writes
        /// each DateTime as xs:dateTime with a Z suffix for Utc kind, a local offset for Local kind
        /// and no zone for Unspecified kind, so the Kind of dtStart_1 and dtStart_2 affects what
        /// the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_ExchangeBetweenRooms210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_ExchangeBetweenRooms210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, short iLineType, int iOrderId_1, int iSubItemId_1, short iResLineId_1, System.DateTime dtStart_1, short iRoomId_1, short iNights_1, int iOrderId_2, int iSubItemId_2, short iResLineId_2, System.DateTime dtStart_2, short iRoomId_2, short iNights_2, bool bSaveHistory) {
            // Nineteen elements in signature order. Because each _1 value has the same type as its
            // _2 partner, swapping the two groups still compiles and is sent exactly as given.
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
            // The int reply is unboxed from index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all nineteen values with a null userState.
        /// </summary>
        public void UpdReservation_ExchangeBetweenRooms210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, short iLineType, int iOrderId_1, int iSubItemId_1, short iResLineId_1, System.DateTime dtStart_1, short iRoomId_1, short iNights_1, int iOrderId_2, int iSubItemId_2, short iResLineId_2, System.DateTime dtStart_2, short iRoomId_2, short iNights_2, bool bSaveHistory) {
            this.UpdReservation_ExchangeBetweenRooms210Async(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineType, iOrderId_1, iSubItemId_1, iResLineId_1, dtStart_1, iRoomId_1, iNights_1, iOrderId_2, iSubItemId_2, iResLineId_2, dtStart_2, iRoomId_2, iNights_2, bSaveHistory, null);
        }
        
        /// <summary>
        /// Same nineteen values as the blocking call, then userState.
        /// </summary>
        public void UpdReservation_ExchangeBetweenRooms210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, short iLineType, int iOrderId_1, int iSubItemId_1, short iResLineId_1, System.DateTime dtStart_1, short iRoomId_1, short iNights_1, int iOrderId_2, int iSubItemId_2, short iResLineId_2, System.DateTime dtStart_2, short iRoomId_2, short iNights_2, bool bSaveHistory, object userState) {
            // Callback for this operation, created on first use and reused.
            if ((this.UpdReservation_ExchangeBetweenRooms210OperationCompleted == null)) {
                this.UpdReservation_ExchangeBetweenRooms210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_ExchangeBetweenRooms210OperationCompleted);
            }
            // The array repeats the nineteen values in the order required by the blocking call,
            // followed by the callback and userState.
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
        /// Raises UpdReservation_ExchangeBetweenRooms210Completed only when it has a subscriber.
        /// </summary>
        private void OnUpdReservation_ExchangeBetweenRooms210OperationCompleted(object arg) {
            if ((this.UpdReservation_ExchangeBetweenRooms210Completed != null)) {
                // The base class's completion args for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args built here expose the int reply.
                this.UpdReservation_ExchangeBetweenRooms210Completed(this, new UpdReservation_ExchangeBetweenRooms210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eight values: the five shared leading values, two line ids, then the history flag. The
        /// two ids share a type, so their order is the only thing that tells them apart on the
        /// wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_ExchangeBetweenRooms_ByLineId", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_ExchangeBetweenRooms_ByLineId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId_1, int iLineId_2, bool bSaveHistory) {
            // Eight elements matched to parameters by position.
            object[] results = this.Invoke("UpdReservation_ExchangeBetweenRooms_ByLineId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId_1,
                        iLineId_2,
                        bSaveHistory});
            // The int reply is unboxed from index 0; a null element throws.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdReservation_ExchangeBetweenRooms_ByLineIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId_1, int iLineId_2, bool bSaveHistory) {
            this.UpdReservation_ExchangeBetweenRooms_ByLineIdAsync(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineId_1, iLineId_2, bSaveHistory, null);
        }
        
        /// <summary>
        /// Same eight values as the blocking call, then userState.
        /// </summary>
        public void UpdReservation_ExchangeBetweenRooms_ByLineIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId_1, int iLineId_2, bool bSaveHistory, object userState) {
            // Callback for this operation, built once and reused.
            if ((this.UpdReservation_ExchangeBetweenRooms_ByLineIdOperationCompleted == null)) {
                this.UpdReservation_ExchangeBetweenRooms_ByLineIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_ExchangeBetweenRooms_ByLineIdOperationCompleted);
            }
            // Returns at once; the outcome is posted back later through the callback.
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
        /// Skips raising the event when there are no subscribers, which loses the result.
        /// </summary>
        private void OnUpdReservation_ExchangeBetweenRooms_ByLineIdOperationCompleted(object arg) {
            if ((this.UpdReservation_ExchangeBetweenRooms_ByLineIdCompleted != null)) {
                // The base class's completion args for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args built here expose the int reply.
                this.UpdReservation_ExchangeBetweenRooms_ByLineIdCompleted(this, new UpdReservation_ExchangeBetweenRooms_ByLineIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// JSON string in, int out. The string is sent as one element with no client-side parsing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservationExchangeBetweenRoomsByLineId", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservationExchangeBetweenRoomsByLineId(string ExchangeAsJson) {
            // Single-element array for the JSON text.
            object[] results = this.Invoke("UpdReservationExchangeBetweenRoomsByLineId", new object[] {
                        ExchangeAsJson});
            // Unboxing to int, so a null reply element throws.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdReservationExchangeBetweenRoomsByLineIdAsync(string ExchangeAsJson) {
            this.UpdReservationExchangeBetweenRoomsByLineIdAsync(ExchangeAsJson, null);
        }
        
        /// <summary>
        /// The JSON text is passed through untouched; only userState is added.
        /// </summary>
        public void UpdReservationExchangeBetweenRoomsByLineIdAsync(string ExchangeAsJson, object userState) {
            // Separate callback field for this operation, built on first use.
            if ((this.UpdReservationExchangeBetweenRoomsByLineIdOperationCompleted == null)) {
                this.UpdReservationExchangeBetweenRoomsByLineIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservationExchangeBetweenRoomsByLineIdOperationCompleted);
            }
            // Same single value as the blocking call, plus the callback and userState.
            this.InvokeAsync("UpdReservationExchangeBetweenRoomsByLineId", new object[] {
                        ExchangeAsJson}, this.UpdReservationExchangeBetweenRoomsByLineIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when no handler is attached.
        /// </summary>
        private void OnUpdReservationExchangeBetweenRoomsByLineIdOperationCompleted(object arg) {
            if ((this.UpdReservationExchangeBetweenRoomsByLineIdCompleted != null)) {
                // The base class's completion args for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args built here expose the int reply.
                this.UpdReservationExchangeBetweenRoomsByLineIdCompleted(this, new UpdReservationExchangeBetweenRoomsByLineIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fourteen values. iReservationsLineId comes fifth, ahead of iUserId, unlike the other
        /// positional operations here where iUserId is fifth, and the array must follow the same
        /// order. dtSplit is last, and its DateTime Kind controls the zone marker written into the
        /// XML, as with the other date values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_SplitRoom2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_SplitRoom2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId, short iResLineId, System.DateTime dtStart, short iRoomId, short iNights, System.DateTime dtSplit) {
            // Fourteen elements in signature order; swapping iReservationsLineId and iUserId would
            // still compile, since both are int, but would send each value under the other's
            // element name.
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
            // The int reply is unboxed from index 0.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all fourteen values with a null userState.
        /// </summary>
        public void UpdReservation_SplitRoom2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId, short iResLineId, System.DateTime dtStart, short iRoomId, short iNights, System.DateTime dtSplit) {
            this.UpdReservation_SplitRoom2Async(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, iUserId, iLineType, iOrderId, iSubItemId, iResLineId, dtStart, iRoomId, iNights, dtSplit, null);
        }
        
        /// <summary>
        /// Same fourteen values as the blocking call, then userState.
        /// </summary>
        public void UpdReservation_SplitRoom2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId, short iResLineId, System.DateTime dtStart, short iRoomId, short iNights, System.DateTime dtSplit, object userState) {
            // Callback for this operation, created once and reused.
            if ((this.UpdReservation_SplitRoom2OperationCompleted == null)) {
                this.UpdReservation_SplitRoom2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_SplitRoom2OperationCompleted);
            }
            // The array repeats the fourteen values in signature order, followed by the callback
            // and userState.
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
        /// Raises UpdReservation_SplitRoom2Completed only when it has a subscriber.
        /// </summary>
        private void OnUpdReservation_SplitRoom2OperationCompleted(object arg) {
            if ((this.UpdReservation_SplitRoom2Completed != null)) {
                // The base class's completion args for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args built here expose the int reply.
                this.UpdReservation_SplitRoom2Completed(this, new UpdReservation_SplitRoom2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identical fourteen-parameter list, order and return type to UpdReservation_SplitRoom2.
        /// Only the method name and SOAPAction differ, so the choice between the two is made
        /// entirely by which service operation receives the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_SplitRoom_MutexProtected", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_SplitRoom_MutexProtected(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId, short iResLineId, System.DateTime dtStart, short iRoomId, short iNights, System.DateTime dtSplit) {
            // The name string must match this method, not the SplitRoom2 one, or Invoke would use
            // the other operation's metadata.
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
            // The int reply is unboxed from index 0; a null element throws.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdReservation_SplitRoom_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId, short iResLineId, System.DateTime dtStart, short iRoomId, short iNights, System.DateTime dtSplit) {
            this.UpdReservation_SplitRoom_MutexProtectedAsync(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, iUserId, iLineType, iOrderId, iSubItemId, iResLineId, dtStart, iRoomId, iNights, dtSplit, null);
        }
        
        /// <summary>
        /// Same fourteen values, plus userState.
        /// </summary>
        public void UpdReservation_SplitRoom_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iUserId, short iLineType, int iOrderId, int iSubItemId, short iResLineId, System.DateTime dtStart, short iRoomId, short iNights, System.DateTime dtSplit, object userState) {
            // This operation keeps its own callback field, separate from SplitRoom2's, so each
            // raises only its own Completed event.
            if ((this.UpdReservation_SplitRoom_MutexProtectedOperationCompleted == null)) {
                this.UpdReservation_SplitRoom_MutexProtectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_SplitRoom_MutexProtectedOperationCompleted);
            }
            // Returns at once; the outcome is posted later through the callback.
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
        /// Drops the outcome when no handler is attached.
        /// </summary>
        private void OnUpdReservation_SplitRoom_MutexProtectedOperationCompleted(object arg) {
            if ((this.UpdReservation_SplitRoom_MutexProtectedCompleted != null)) {
                // The base class's completion args for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args built here expose the int reply.
                this.UpdReservation_SplitRoom_MutexProtectedCompleted(this, new UpdReservation_SplitRoom_MutexProtectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// JSON string in, int out. The text is sent as one escaped string element and is not
        /// validated on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservationSplitRoomMutexProtected", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservationSplitRoomMutexProtected(string SplitRoomAsJson) {
            // Single-element array for the JSON text.
            object[] results = this.Invoke("UpdReservationSplitRoomMutexProtected", new object[] {
                        SplitRoomAsJson});
            // Unboxing to int, so a null reply element throws.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdReservationSplitRoomMutexProtectedAsync(string SplitRoomAsJson) {
            this.UpdReservationSplitRoomMutexProtectedAsync(SplitRoomAsJson, null);
        }
        
        /// <summary>
        /// The JSON text is passed through untouched; only userState is added.
        /// </summary>
        public void UpdReservationSplitRoomMutexProtectedAsync(string SplitRoomAsJson, object userState) {
            // Separate callback field for this operation, built on first use.
            if ((this.UpdReservationSplitRoomMutexProtectedOperationCompleted == null)) {
                this.UpdReservationSplitRoomMutexProtectedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservationSplitRoomMutexProtectedOperationCompleted);
            }
            // Same single value as the blocking call, plus the callback and userState.
            this.InvokeAsync("UpdReservationSplitRoomMutexProtected", new object[] {
                        SplitRoomAsJson}, this.UpdReservationSplitRoomMutexProtectedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdReservationSplitRoomMutexProtectedCompleted only when it has a subscriber.
        /// </summary>
        private void OnUpdReservationSplitRoomMutexProtectedOperationCompleted(object arg) {
            if ((this.UpdReservationSplitRoomMutexProtectedCompleted != null)) {
                // The base class's completion args for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args built here expose the int reply.
                this.UpdReservationSplitRoomMutexProtectedCompleted(this, new UpdReservationSplitRoomMutexProtectedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
