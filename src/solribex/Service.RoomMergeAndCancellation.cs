namespace LanvoVio.solribex {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first attribute argument is the SOAPAction header value. Literal use with Wrapped
        /// style means the request body is one element named after the operation in the request
        /// namespace, with one child element per parameter in declaration order. The response is
        /// unwrapped the same way into the results array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_TryMergeRoom", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_TryMergeRoom(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, short iLineType, int iLineId) {
            // Invoke looks up this method's metadata by the name string, so the string must stay
            // equal to the C# method name. The array must list the arguments in signature order,
            // or values go out under the wrong element names. A SOAP fault or transport failure
            // surfaces as an exception from Invoke, and nothing is returned.
            object[] results = Invoke("UpdReservation_TryMergeRoom", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineType,
                        iLineId});
            // results[0] holds the unwrapped return element. Unboxing needs the exact declared
            // type, so this int could not be read here as short or long.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking and passes a null userState, so a handler of
        /// UpdReservation_TryMergeRoomCompleted cannot tell concurrent calls of this operation
        /// apart.
        /// </summary>
        public void UpdReservation_TryMergeRoomAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, short iLineType, int iLineId) {
            this.UpdReservation_TryMergeRoomAsync(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineType, iLineId, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued; the outcome arrives only through the
        /// UpdReservation_TryMergeRoomCompleted event. userState reaches the event args unchanged,
        /// and the same object can be given to CancelAsync to cancel this particular call.
        /// </summary>
        public void UpdReservation_TryMergeRoomAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, short iLineType, int iLineId, object userState) {
            // The delegate is built on first use and kept in the field, so later calls reuse the
            // same instance. This null check is the only place it is created.
            if ((this.UpdReservation_TryMergeRoomOperationCompleted == null)) {
                this.UpdReservation_TryMergeRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_TryMergeRoomOperationCompleted);
            }
            // The name string is that of the blocking method, so the async path reuses its SOAP
            // attribute and parameter metadata. Renaming that method without updating both strings
            // breaks both paths.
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
        /// Runs through the SendOrPostCallback that InvokeAsync posts through the async operation
        /// it captured at the start of the call. Where a synchronization context exists, such as a
        /// UI thread, the handler therefore runs on the thread that started the call.
        /// </summary>
        private void OnUpdReservation_TryMergeRoomOperationCompleted(object arg) {
            // With no handler attached, the outcome is dropped without notice, including any
            // error.
            if ((this.UpdReservation_TryMergeRoomCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so the cast holds.
                // It carries the raw results array, not a typed value.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args. When Error is set or the call was cancelled, the results carry no usable
                // return value.
                this.UpdReservation_TryMergeRoomCompleted(this, new UpdReservation_TryMergeRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All inputs travel in one string parameter. The proxy sends the text as an ordinary
        /// string element and does no JSON parsing or checking, so the format is fixed only by the
        /// caller and the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservationTryMergeRoom", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservationTryMergeRoom(string MergeRoomAsJson) {
            // A single-element argument array; the element name comes from the parameter name
            // MergeRoomAsJson, so renaming the parameter changes what goes on the wire.
            object[] results = Invoke("UpdReservationTryMergeRoom", new object[] {
                        MergeRoomAsJson});
            // The int comes back as the service sent it. This proxy gives its values no meaning
            // and does no mapping.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so results of overlapping calls of this operation look alike to
        /// the handler.
        /// </summary>
        public void UpdReservationTryMergeRoomAsync(string MergeRoomAsJson) {
            this.UpdReservationTryMergeRoomAsync(MergeRoomAsJson, null);
        }
        
        /// <summary>
        /// The JSON string is captured in the argument array when the call is queued. Changing the
        /// caller's variable afterwards has no effect, because strings are immutable.
        /// </summary>
        public void UpdReservationTryMergeRoomAsync(string MergeRoomAsJson, object userState) {
            // Created once per proxy instance and reused by every later call of this operation.
            if ((this.UpdReservationTryMergeRoomOperationCompleted == null)) {
                this.UpdReservationTryMergeRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservationTryMergeRoomOperationCompleted);
            }
            this.InvokeAsync("UpdReservationTryMergeRoom", new object[] {
                        MergeRoomAsJson}, this.UpdReservationTryMergeRoomOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdReservationTryMergeRoomCompleted only when a handler is subscribed; otherwise
        /// the response is discarded.
        /// </summary>
        private void OnUpdReservationTryMergeRoomOperationCompleted(object arg) {
            if ((this.UpdReservationTryMergeRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdReservationTryMergeRoomCompleted(this, new UpdReservationTryMergeRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// cExchangeRate is a decimal, which the serializer writes as xsd:decimal with no binary
        /// floating-point rounding. iCurrency is a short and iOrderId an int, each sent as its own
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_cExchangeRate210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdReservation_cExchangeRate210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iCurrency, decimal cExchangeRate) {
            // Seven values in signature order. The rate goes sixth-to-last in the array after
            // iCurrency, matching the parameter list.
            object[] results = Invoke("UpdReservation_cExchangeRate210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iCurrency,
                        cExchangeRate});
            // The serializer reads the response element as the declared bool, and the cast unboxes
            // it.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it forwards the same seven values plus null.
        /// </summary>
        public void UpdReservation_cExchangeRate210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iCurrency, decimal cExchangeRate) {
            this.UpdReservation_cExchangeRate210Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iCurrency, cExchangeRate, null);
        }
        
        public void UpdReservation_cExchangeRate210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iCurrency, decimal cExchangeRate, object userState) {
            // Same once-only creation of the callback delegate as the other operations, kept in
            // this operation's own field.
            if ((this.UpdReservation_cExchangeRate210OperationCompleted == null)) {
                this.UpdReservation_cExchangeRate210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_cExchangeRate210OperationCompleted);
            }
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
        /// Wraps the finished call into UpdReservation_cExchangeRate210CompletedEventArgs for
        /// subscribers of UpdReservation_cExchangeRate210Completed.
        /// </summary>
        private void OnUpdReservation_cExchangeRate210OperationCompleted(object arg) {
            if ((this.UpdReservation_cExchangeRate210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdReservation_cExchangeRate210Completed(this, new UpdReservation_cExchangeRate210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nineteen parameters go on the wire in signature order. The source and new sub-item,
        /// room, hour and minutes values come in pairs, and iDuration_Minutes is sent alongside
        /// them as a plain int with no range check in the proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/MoveDayUseRoom", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MoveDayUseRoom(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, int iSubItemId_Source, short iResLineId_Source, System.DateTime dtDate, int iSubItemId_New, short iRoomId_Source, short iRoomId_New, short iHour_Source, short iMinutes_Source, short iHour_New, short iMinutes_New, int iDuration_Minutes, bool bSaveHistory, int iUserId) {
            // dtDate is serialized by XmlSerializer as an xsd:dateTime value. The hour and minute
            // pairs travel as separate shorts, not inside that date.
            object[] results = Invoke("MoveDayUseRoom", new object[] {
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
            // The int result is unboxed exactly as int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Must forward all nineteen values in the same order as the main Async overload. A swapped
        /// pair such as iHour_New and iMinutes_New would still compile, because both are short, yet
        /// it would send the wrong times.
        /// </summary>
        public void MoveDayUseRoomAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, int iSubItemId_Source, short iResLineId_Source, System.DateTime dtDate, int iSubItemId_New, short iRoomId_Source, short iRoomId_New, short iHour_Source, short iMinutes_Source, short iHour_New, short iMinutes_New, int iDuration_Minutes, bool bSaveHistory, int iUserId) {
            this.MoveDayUseRoomAsync(bLocalHost, iItemId, sToken, iResItemId, iReservationLineId, iOrderId, iSubItemId_Source, iResLineId_Source, dtDate, iSubItemId_New, iRoomId_Source, iRoomId_New, iHour_Source, iMinutes_Source, iHour_New, iMinutes_New, iDuration_Minutes, bSaveHistory, iUserId, null);
        }
        
        /// <summary>
        /// Same nineteen parameters as MoveDayUseRoom plus userState, which reaches
        /// MoveDayUseRoomCompletedEventArgs unchanged.
        /// </summary>
        public void MoveDayUseRoomAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, int iSubItemId_Source, short iResLineId_Source, System.DateTime dtDate, int iSubItemId_New, short iRoomId_Source, short iRoomId_New, short iHour_Source, short iMinutes_Source, short iHour_New, short iMinutes_New, int iDuration_Minutes, bool bSaveHistory, int iUserId, object userState) {
            if ((this.MoveDayUseRoomOperationCompleted == null)) {
                this.MoveDayUseRoomOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveDayUseRoomOperationCompleted);
            }
            // The array order must match the blocking method's signature, since InvokeAsync
            // serializes against that method's metadata.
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
        /// Dispatches the finished call to MoveDayUseRoomCompleted when a handler is present.
        /// </summary>
        private void OnMoveDayUseRoomOperationCompleted(object arg) {
            if ((this.MoveDayUseRoomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveDayUseRoomCompleted(this, new MoveDayUseRoomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A narrower call that sends only the reservation line, the new sub-item and the new room,
        /// with no source fields, date or times. MoveDayUseRoom, by contrast, carries nineteen
        /// values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/MoveDayUseRoom_RoomOnly", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MoveDayUseRoom_RoomOnly(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iSubItemId_New, short iRoomId_New, bool bSaveHistory, int iUserId) {
            // Nine values in signature order; bSaveHistory and iUserId come last here, as they do
            // in MoveDayUseRoom.
            object[] results = Invoke("MoveDayUseRoom_RoomOnly", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iSubItemId_New,
                        iRoomId_New,
                        bSaveHistory,
                        iUserId});
            // The int result is unboxed exactly as int.
            return ((int)(results[0]));
        }
        
        public void MoveDayUseRoom_RoomOnlyAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iSubItemId_New, short iRoomId_New, bool bSaveHistory, int iUserId) {
            this.MoveDayUseRoom_RoomOnlyAsync(bLocalHost, iItemId, sToken, iResItemId, iReservationLineId, iSubItemId_New, iRoomId_New, bSaveHistory, iUserId, null);
        }
        
        /// <summary>
        /// userState identifies this call in MoveDayUseRoom_RoomOnlyCompletedEventArgs and is the
        /// key for CancelAsync.
        /// </summary>
        public void MoveDayUseRoom_RoomOnlyAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iSubItemId_New, short iRoomId_New, bool bSaveHistory, int iUserId, object userState) {
            if ((this.MoveDayUseRoom_RoomOnlyOperationCompleted == null)) {
                this.MoveDayUseRoom_RoomOnlyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveDayUseRoom_RoomOnlyOperationCompleted);
            }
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
        /// Raises MoveDayUseRoom_RoomOnlyCompleted only if subscribed.
        /// </summary>
        private void OnMoveDayUseRoom_RoomOnlyOperationCompleted(object arg) {
            if ((this.MoveDayUseRoom_RoomOnlyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveDayUseRoom_RoomOnlyCompleted(this, new MoveDayUseRoom_RoomOnlyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only call here that returns a DataSet. XmlSerializer reads the schema and data of
        /// the response element into a new DataSet on each call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsReservationForm", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsReservationForm(bool bLocalHost, short iItemId, string sToken, int iOrderId) {
            object[] results = Invoke("dsReservationForm", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iOrderId});
            // Unlike the unboxing casts elsewhere, this is a reference conversion: a null result
            // yields null instead of throwing.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void dsReservationFormAsync(bool bLocalHost, short iItemId, string sToken, int iOrderId) {
            this.dsReservationFormAsync(bLocalHost, iItemId, sToken, iOrderId, null);
        }
        
        /// <summary>
        /// The DataSet reaches the handler through dsReservationFormCompletedEventArgs, built from
        /// the raw results array.
        /// </summary>
        public void dsReservationFormAsync(bool bLocalHost, short iItemId, string sToken, int iOrderId, object userState) {
            if ((this.dsReservationFormOperationCompleted == null)) {
                this.dsReservationFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsReservationFormOperationCompleted);
            }
            this.InvokeAsync("dsReservationForm", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iOrderId}, this.dsReservationFormOperationCompleted, userState);
        }
        
        /// <summary>
        /// Note the lower-case prefix of the handler and event names, taken as they stand from the
        /// operation name.
        /// </summary>
        private void OndsReservationFormOperationCompleted(object arg) {
            if ((this.dsReservationFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dsReservationFormCompleted(this, new dsReservationFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// iUserId and iUpdateby are separate int parameters sent as separate elements, and
        /// bSaveHistory comes last. The proxy neither checks nor defaults any of them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/CancelReservation211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CancelReservation211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUserId, int iUpdateby, bool bSaveHistory) {
            // Nine values in signature order; iLineType, a short, sits between iOrderId and
            // iUserId.
            object[] results = Invoke("CancelReservation211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iUserId,
                        iUpdateby,
                        bSaveHistory});
            // The bool result is unboxed exactly as bool.
            return ((bool)(results[0]));
        }
        
        public void CancelReservation211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUserId, int iUpdateby, bool bSaveHistory) {
            this.CancelReservation211Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iUserId, iUpdateby, bSaveHistory, null);
        }
        
        /// <summary>
        /// userState reaches CancelReservation211CompletedEventArgs unchanged.
        /// </summary>
        public void CancelReservation211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUserId, int iUpdateby, bool bSaveHistory, object userState) {
            if ((this.CancelReservation211OperationCompleted == null)) {
                this.CancelReservation211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelReservation211OperationCompleted);
            }
            this.InvokeAsync("CancelReservation211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iUserId,
                        iUpdateby,
                        bSaveHistory}, this.CancelReservation211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CancelReservation211Completed only when a handler is attached.
        /// </summary>
        private void OnCancelReservation211OperationCompleted(object arg) {
            if ((this.CancelReservation211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelReservation211Completed(this, new CancelReservation211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one JSON string and returns a string, unlike CancelReservation211, which returns a
        /// bool. The proxy passes both texts through without parsing them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/CancelReservation", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CancelReservation(string CancelAsJson) {
            object[] results = Invoke("CancelReservation", new object[] {
                        CancelAsJson});
            // A reference cast, so a null string element comes through as null.
            return ((string)(results[0]));
        }
        
        public void CancelReservationAsync(string CancelAsJson) {
            this.CancelReservationAsync(CancelAsJson, null);
        }
        
        /// <summary>
        /// The completion delegate is created once and reused for every later CancelReservation
        /// call.
        /// </summary>
        public void CancelReservationAsync(string CancelAsJson, object userState) {
            if ((this.CancelReservationOperationCompleted == null)) {
                this.CancelReservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelReservationOperationCompleted);
            }
            this.InvokeAsync("CancelReservation", new object[] {
                        CancelAsJson}, this.CancelReservationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the returned string into CancelReservationCompletedEventArgs for subscribers.
        /// </summary>
        private void OnCancelReservationOperationCompleted(object arg) {
            if ((this.CancelReservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelReservationCompleted(this, new CancelReservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same leading values as CancelReservation211, but with only iUpdateby and no
        /// iUserId or bSaveHistory.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/RevivedReservation", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RevivedReservation(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUpdateby) {
            // Seven values in signature order.
            object[] results = Invoke("RevivedReservation", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iUpdateby});
            // The bool result is unboxed exactly as bool.
            return ((bool)(results[0]));
        }
        
        public void RevivedReservationAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUpdateby) {
            this.RevivedReservationAsync(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iUpdateby, null);
        }
        
        /// <summary>
        /// userState reaches RevivedReservationCompletedEventArgs unchanged.
        /// </summary>
        public void RevivedReservationAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUpdateby, object userState) {
            if ((this.RevivedReservationOperationCompleted == null)) {
                this.RevivedReservationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevivedReservationOperationCompleted);
            }
            this.InvokeAsync("RevivedReservation", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iUpdateby}, this.RevivedReservationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RevivedReservationCompleted only if subscribed.
        /// </summary>
        private void OnRevivedReservationOperationCompleted(object arg) {
            if ((this.RevivedReservationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RevivedReservationCompleted(this, new RevivedReservationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four parameters, with sValue as free text that the proxy forwards as is. The result is
        /// the service's bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Spy", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool Spy(bool bLocalHost, short iItemId, string sToken, string sValue) {
            // Array order follows the signature: the shared triple first, then sValue.
            object[] results = Invoke("Spy", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sValue});
            // The bool result is unboxed exactly as bool.
            return ((bool)(results[0]));
        }
        
        public void SpyAsync(bool bLocalHost, short iItemId, string sToken, string sValue) {
            this.SpyAsync(bLocalHost, iItemId, sToken, sValue, null);
        }
        
        /// <summary>
        /// userState reaches SpyCompletedEventArgs unchanged.
        /// </summary>
        public void SpyAsync(bool bLocalHost, short iItemId, string sToken, string sValue, object userState) {
            if ((this.SpyOperationCompleted == null)) {
                this.SpyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSpyOperationCompleted);
            }
            this.InvokeAsync("Spy", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sValue}, this.SpyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SpyCompleted only when a handler is present.
        /// </summary>
        private void OnSpyOperationCompleted(object arg) {
            if ((this.SpyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SpyCompleted(this, new SpyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// sSubItemsNames and sSubItemsQty are single strings each. Any list structure inside them
        /// is left to the caller and the service, since the proxy sends them verbatim.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/ItemRegistration2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short ItemRegistration2(bool bLocalHost, short iItemId, string sToken, string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty) {
            // Ten values in signature order; the three phone and fax strings go as separate
            // elements.
            object[] results = Invoke("ItemRegistration2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sItemName,
                        sCityName,
                        sTel1,
                        sTel2,
                        sFax,
                        sSubItemsNames,
                        sSubItemsQty});
            // The serializer reads the return element using this method's declared return type, so
            // results[0] is already a boxed short and the cast matches.
            return ((short)(results[0]));
        }
        
        public void ItemRegistration2Async(bool bLocalHost, short iItemId, string sToken, string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty) {
            this.ItemRegistration2Async(bLocalHost, iItemId, sToken, sItemName, sCityName, sTel1, sTel2, sFax, sSubItemsNames, sSubItemsQty, null);
        }
        
        /// <summary>
        /// Same ten parameters plus userState, which reaches ItemRegistration2CompletedEventArgs
        /// unchanged.
        /// </summary>
        public void ItemRegistration2Async(bool bLocalHost, short iItemId, string sToken, string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty, object userState) {
            if ((this.ItemRegistration2OperationCompleted == null)) {
                this.ItemRegistration2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemRegistration2OperationCompleted);
            }
            this.InvokeAsync("ItemRegistration2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sItemName,
                        sCityName,
                        sTel1,
                        sTel2,
                        sFax,
                        sSubItemsNames,
                        sSubItemsQty}, this.ItemRegistration2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ItemRegistration2Completed only if subscribed.
        /// </summary>
        private void OnItemRegistration2OperationCompleted(object arg) {
            if ((this.ItemRegistration2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ItemRegistration2Completed(this, new ItemRegistration2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same as ItemRegistration2 apart from sSubItemsDorm, appended last. The two are
        /// separate SOAP operations with separate SOAPAction values, so calling one never reaches
        /// the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/ItemRegistration3", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short ItemRegistration3(bool bLocalHost, short iItemId, string sToken, string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty, string sSubItemsDorm) {
            // Eleven values in signature order, with sSubItemsDorm last.
            object[] results = Invoke("ItemRegistration3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sItemName,
                        sCityName,
                        sTel1,
                        sTel2,
                        sFax,
                        sSubItemsNames,
                        sSubItemsQty,
                        sSubItemsDorm});
            // The short result is unboxed exactly as short.
            return ((short)(results[0]));
        }
        
        public void ItemRegistration3Async(bool bLocalHost, short iItemId, string sToken, string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty, string sSubItemsDorm) {
            this.ItemRegistration3Async(bLocalHost, iItemId, sToken, sItemName, sCityName, sTel1, sTel2, sFax, sSubItemsNames, sSubItemsQty, sSubItemsDorm, null);
        }
        
        /// <summary>
        /// userState reaches ItemRegistration3CompletedEventArgs unchanged.
        /// </summary>
        public void ItemRegistration3Async(bool bLocalHost, short iItemId, string sToken, string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty, string sSubItemsDorm, object userState) {
            if ((this.ItemRegistration3OperationCompleted == null)) {
                this.ItemRegistration3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnItemRegistration3OperationCompleted);
            }
            this.InvokeAsync("ItemRegistration3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sItemName,
                        sCityName,
                        sTel1,
                        sTel2,
                        sFax,
                        sSubItemsNames,
                        sSubItemsQty,
                        sSubItemsDorm}, this.ItemRegistration3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ItemRegistration3Completed only when a handler is attached.
        /// </summary>
        private void OnItemRegistration3OperationCompleted(object arg) {
            if ((this.ItemRegistration3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ItemRegistration3Completed(this, new ItemRegistration3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most calls here, sToken comes before iItemId. The signature and the array both
        /// follow that order, so the token is the second argument; a swapped string and short would
        /// not compile.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Init_iOrderId", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Init_iOrderId(bool bLocalHost, string sToken, short iItemId, int iOrderId) {
            // The array mirrors this method's own parameter order, not the bLocalHost, iItemId,
            // sToken order used elsewhere.
            object[] results = Invoke("Init_iOrderId", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        iOrderId});
            // The int result is unboxed exactly as int.
            return ((int)(results[0]));
        }
        
        public void Init_iOrderIdAsync(bool bLocalHost, string sToken, short iItemId, int iOrderId) {
            this.Init_iOrderIdAsync(bLocalHost, sToken, iItemId, iOrderId, null);
        }
        
        /// <summary>
        /// userState reaches Init_iOrderIdCompletedEventArgs unchanged.
        /// </summary>
        public void Init_iOrderIdAsync(bool bLocalHost, string sToken, short iItemId, int iOrderId, object userState) {
            if ((this.Init_iOrderIdOperationCompleted == null)) {
                this.Init_iOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInit_iOrderIdOperationCompleted);
            }
            this.InvokeAsync("Init_iOrderId", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        iOrderId}, this.Init_iOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Init_iOrderIdCompleted only if subscribed.
        /// </summary>
        private void OnInit_iOrderIdOperationCompleted(object arg) {
            if ((this.Init_iOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Init_iOrderIdCompleted(this, new Init_iOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no token and carries the date as the string sdtDate, sent verbatim, so its format
        /// is whatever the caller supplies. IsNeedRepl3 sends the same three fields with a DateTime
        /// instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/IsNeedRepl2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IsNeedRepl2(bool bLocalHost, short iItemId, string sdtDate) {
            // Three values in signature order.
            object[] results = Invoke("IsNeedRepl2", new object[] {
                        bLocalHost,
                        iItemId,
                        sdtDate});
            // The int result is unboxed exactly as int.
            return ((int)(results[0]));
        }
        
        public void IsNeedRepl2Async(bool bLocalHost, short iItemId, string sdtDate) {
            this.IsNeedRepl2Async(bLocalHost, iItemId, sdtDate, null);
        }
        
        /// <summary>
        /// userState reaches IsNeedRepl2CompletedEventArgs unchanged.
        /// </summary>
        public void IsNeedRepl2Async(bool bLocalHost, short iItemId, string sdtDate, object userState) {
            if ((this.IsNeedRepl2OperationCompleted == null)) {
                this.IsNeedRepl2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsNeedRepl2OperationCompleted);
            }
            this.InvokeAsync("IsNeedRepl2", new object[] {
                        bLocalHost,
                        iItemId,
                        sdtDate}, this.IsNeedRepl2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IsNeedRepl2Completed only when a handler is present.
        /// </summary>
        private void OnIsNeedRepl2OperationCompleted(object arg) {
            if ((this.IsNeedRepl2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsNeedRepl2Completed(this, new IsNeedRepl2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as IsNeedRepl2, but dtDate is a DateTime that the serializer writes as
        /// xsd:dateTime. The caller no longer chooses the text format.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/IsNeedRepl3", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IsNeedRepl3(bool bLocalHost, short iItemId, System.DateTime dtDate) {
            object[] results = Invoke("IsNeedRepl3", new object[] {
                        bLocalHost,
                        iItemId,
                        dtDate});
            // The int result is unboxed exactly as int.
            return ((int)(results[0]));
        }
        
        public void IsNeedRepl3Async(bool bLocalHost, short iItemId, System.DateTime dtDate) {
            this.IsNeedRepl3Async(bLocalHost, iItemId, dtDate, null);
        }
        
        /// <summary>
        /// userState reaches IsNeedRepl3CompletedEventArgs unchanged and can be passed to
        /// CancelAsync.
        /// </summary>
        public void IsNeedRepl3Async(bool bLocalHost, short iItemId, System.DateTime dtDate, object userState) {
            if ((this.IsNeedRepl3OperationCompleted == null)) {
                this.IsNeedRepl3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsNeedRepl3OperationCompleted);
            }
            this.InvokeAsync("IsNeedRepl3", new object[] {
                        bLocalHost,
                        iItemId,
                        dtDate}, this.IsNeedRepl3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IsNeedRepl3Completed only if subscribed; otherwise the outcome, errors included,
        /// is discarded.
        /// </summary>
        private void OnIsNeedRepl3OperationCompleted(object arg) {
            if ((this.IsNeedRepl3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsNeedRepl3Completed(this, new IsNeedRepl3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
