/*
 * Exposes a remote SOAP web service as ordinary C# methods on Service, which derives from
 * SoapHttpClientProtocol so the framework builds, sends and parses every request. Each operation
 * has a blocking method that calls Invoke and unpacks the returned object array. Most operations
 * also have a pair of Async overloads that call InvokeAsync and report back through a private
 * completion method, which raises a matching Completed event. The Async overloads rely on
 * per-operation SendOrPostCallback fields on the instance, created on first use and reused
 * afterwards. Most operations pass the same leading bLocalHost, iItemId and sToken arguments
 * through unchanged. Warning 1591 is turned off here so public members without XML doc comments
 * build quietly, and it is turned back on at the end.
 */
#pragma warning disable 1591

namespace LanvoVio.solribex {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute binds the method to its SOAP operation. The first argument is sent as the
        /// SOAPAction header, and the request and response elements use the given namespace. With
        /// literal use and wrapped style, the arguments are serialized as child elements of one
        /// element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsBCP24Seven", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsBCP24Seven(bool bLocalHost, short iItemId, string sToken, string sTblName, System.DateTime dtLastUpdate) {
            // Invoke looks up the operation by this method name through the client type's
            // reflected metadata, so the string must match the C# method name exactly. The array
            // must list the arguments in parameter order, because the serializer pairs values with
            // parameter names by position. The call blocks until the response arrives, and a SOAP
            // fault or transport error surfaces here as an exception.
            object[] results = this.Invoke("dsBCP24Seven", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        dtLastUpdate});
            // Slot 0 of the result array holds the return value. The cast requires that value to
            // be a DataSet or null; anything else throws InvalidCastException at this line.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// This convenience overload passes null as userState, so completion handlers see null in
        /// UserState and cannot tell two pending calls of this operation apart by state.
        /// </summary>
        public void dsBCP24SevenAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, System.DateTime dtLastUpdate) {
            this.dsBCP24SevenAsync(bLocalHost, iItemId, sToken, sTblName, dtLastUpdate, null);
        }
        
        /// <summary>
        /// userState travels with the request and comes back unchanged as UserState on the
        /// completion arguments. It is also the key that CancelAsync uses to pick out this call.
        /// </summary>
        public void dsBCP24SevenAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, System.DateTime dtLastUpdate, object userState) {
            // The callback is built once per instance and cached in the field, so later calls of
            // this operation reuse the same delegate instead of allocating a new one.
            if ((this.dsBCP24SevenOperationCompleted == null)) {
                this.dsBCP24SevenOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsBCP24SevenOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. When the request
            // ends, the framework posts the cached callback through the synchronization context
            // captured at this call, so a call started on a UI thread completes on that thread.
            this.InvokeAsync("dsBCP24Seven", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        dtLastUpdate}, this.dsBCP24SevenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the background request ends, whether it succeeded, failed or was cancelled.
        /// arg is the completion record the framework hands to callbacks registered with
        /// InvokeAsync.
        /// </summary>
        private void OndsBCP24SevenOperationCompleted(object arg) {
            // With no subscribers, the outcome is dropped, including any error. A caller that uses
            // only the Async overloads must attach dsBCP24SevenCompleted before starting the call
            // to learn the result.
            if ((this.dsBCP24SevenCompleted != null)) {
                // InvokeAsync passes InvokeCompletedEventArgs to its callback, so this cast
                // matches what the framework delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same kind of object array the blocking path returns, so the typed
                // event arguments can expose slot 0 as the DataSet. Error carries whatever
                // exception the blocking call would have thrown.
                this.dsBCP24SevenCompleted(this, new dsBCP24SevenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding pattern as dsBCP24Seven; only the SOAPAction and the wrapper element name
        /// differ. iPrevVer and iVer travel as two separate child elements named after their
        /// parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl_Params", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl_Params(bool bLocalHost, short iItemId, string sToken, string sTblName, int iPrevVer, int iVer) {
            // Six values go in parameter order. The two int arguments are boxed into the object
            // array, and the serializer writes them out under their parameter names.
            object[] results = this.Invoke("dstblRepl_Params", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        iPrevVer,
                        iVer});
            // As with dsBCP24Seven, slot 0 carries the DataSet that the server sends back.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void dstblRepl_ParamsAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, int iPrevVer, int iVer) {
            this.dstblRepl_ParamsAsync(bLocalHost, iItemId, sToken, sTblName, iPrevVer, iVer, null);
        }
        
        /// <summary>
        /// The Async form takes exactly the same six inputs; its result arrives later through
        /// dstblRepl_ParamsCompletedEventArgs rather than as a return value.
        /// </summary>
        public void dstblRepl_ParamsAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, int iPrevVer, int iVer, object userState) {
            // Lazily creates the cached callback; the field is reused by every later
            // dstblRepl_ParamsAsync call on this instance.
            if ((this.dstblRepl_ParamsOperationCompleted == null)) {
                this.dstblRepl_ParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl_ParamsOperationCompleted);
            }
            // Same argument order as the blocking method, so both paths produce identical request
            // bodies.
            this.InvokeAsync("dstblRepl_Params", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        iPrevVer,
                        iVer}, this.dstblRepl_ParamsOperationCompleted, userState);
        }
        
        private void OndstblRepl_ParamsOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached, and any error from the call is then
            // lost.
            if ((this.dstblRepl_ParamsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw result array so that handlers can read the DataSet from slot 0
                // through a typed event argument.
                this.dstblRepl_ParamsCompleted(this, new dstblRepl_ParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SetVer returns nothing, so the response has no value to read and the method has no
        /// result slot.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/SetVer", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetVer(bool bLocalHost, short iItemId, string sToken, int iVer) {
            // The result array from Invoke is discarded. Success is signalled only by the absence
            // of an exception, so a fault from the server still reaches the caller as a throw.
            this.Invoke("SetVer", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iVer});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetVerAsync(bool bLocalHost, short iItemId, string sToken, int iVer) {
            this.SetVerAsync(bLocalHost, iItemId, sToken, iVer, null);
        }
        
        /// <summary>
        /// The SetVer arguments are sent as in the blocking call; only the completion path differs.
        /// </summary>
        public void SetVerAsync(bool bLocalHost, short iItemId, string sToken, int iVer, object userState) {
            // Caches the callback on first use, as the other operations do.
            if ((this.SetVerOperationCompleted == null)) {
                this.SetVerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetVerOperationCompleted);
            }
            // Four values in signature order: bLocalHost, iItemId, sToken, iVer.
            this.InvokeAsync("SetVer", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iVer}, this.SetVerOperationCompleted, userState);
        }
        
        private void OnSetVerOperationCompleted(object arg) {
            // Skips the event when no handler is attached.
            if ((this.SetVerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because the operation has no result, plain AsyncCompletedEventArgs is enough. It
                // carries Error, Cancelled and UserState, and the framework's Results array is not
                // passed on.
                this.SetVerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only bLocalHost and iLang, without the iItemId and sToken pair that most other
        /// operations include.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/GetPublishedVer", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPublishedVer(bool bLocalHost, short iLang) {
            // Two values in parameter order make up the whole request body.
            object[] results = this.Invoke("GetPublishedVer", new object[] {
                        bLocalHost,
                        iLang});
            // Unboxing requires the value in slot 0 to be a boxed int; a null or a value of
            // another type throws here rather than returning a default.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetPublishedVerAsync(bool bLocalHost, short iLang) {
            this.GetPublishedVerAsync(bLocalHost, iLang, null);
        }
        
        /// <summary>
        /// Same two inputs as the blocking method; the int arrives later through
        /// GetPublishedVerCompletedEventArgs.
        /// </summary>
        public void GetPublishedVerAsync(bool bLocalHost, short iLang, object userState) {
            // Creates the cached callback on first use.
            if ((this.GetPublishedVerOperationCompleted == null)) {
                this.GetPublishedVerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublishedVerOperationCompleted);
            }
            // The array order matches the blocking call, so both paths send the same request.
            this.InvokeAsync("GetPublishedVer", new object[] {
                        bLocalHost,
                        iLang}, this.GetPublishedVerOperationCompleted, userState);
        }
        
        private void OnGetPublishedVerOperationCompleted(object arg) {
            // No handler means the result and any error are dropped.
            if ((this.GetPublishedVerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results on, so handlers can read the int from slot 0 through the
                // typed arguments.
                this.GetPublishedVerCompleted(this, new GetPublishedVerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// bForceUpdate is an out parameter: it is not sent in the request, and its value comes
        /// back in the response next to the int return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/GetPublishedVer2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPublishedVer2(bool bLocalHost, short iItemId, string sToken, short iLang, int iCurVer, out bool bForceUpdate) {
            // Only the five inputs go into the array; the out parameter has no slot in the request
            // body.
            object[] results = this.Invoke("GetPublishedVer2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iLang,
                        iCurVer});
            // Invoke puts the return value in slot 0 and output parameters after it in declaration
            // order, so slot 1 is bForceUpdate. This assignment also satisfies the compiler rule
            // that an out parameter must be set before the method returns.
            bForceUpdate = ((bool)(results[1]));
            // Slot 0 is read after the out value, but both come from the same response, so the
            // order of these two lines does not change the outcome.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The Async forms drop the out parameter, because its value only exists once the response
        /// arrives. Handlers read it from the results held by GetPublishedVer2CompletedEventArgs.
        /// </summary>
        public void GetPublishedVer2Async(bool bLocalHost, short iItemId, string sToken, short iLang, int iCurVer) {
            this.GetPublishedVer2Async(bLocalHost, iItemId, sToken, iLang, iCurVer, null);
        }
        
        /// <summary>
        /// Five inputs and a userState, matching the blocking request exactly.
        /// </summary>
        public void GetPublishedVer2Async(bool bLocalHost, short iItemId, string sToken, short iLang, int iCurVer, object userState) {
            // Caches the callback for reuse by later calls.
            if ((this.GetPublishedVer2OperationCompleted == null)) {
                this.GetPublishedVer2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublishedVer2OperationCompleted);
            }
            // Same order as the blocking method; the server's reply will contain both the return
            // value and bForceUpdate.
            this.InvokeAsync("GetPublishedVer2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iLang,
                        iCurVer}, this.GetPublishedVer2OperationCompleted, userState);
        }
        
        private void OnGetPublishedVer2OperationCompleted(object arg) {
            // Skips the event when nobody listens.
            if ((this.GetPublishedVer2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole result array is handed over, so both slot 0 and slot 1 stay available
                // to handlers.
                this.GetPublishedVer2Completed(this, new GetPublishedVer2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The four ref parameters are both sent and received. Their current values go out in the
        /// request, and the values in the response overwrite them when the call returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/CheckRoomVacancyAndPrice", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckRoomVacancyAndPrice(bool bLocalHost, short iItemId, string sToken, int iSubItemId, string sDate, short iNights, short iRooms, ref decimal cPrice, ref decimal cCommission, ref bool bSalePrice, ref string sSaleDesc) {
            // Eleven values are sent. The ref arguments follow iRooms in signature order, carrying
            // whatever the caller put in them beforehand.
            object[] results = this.Invoke("CheckRoomVacancyAndPrice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iSubItemId,
                        sDate,
                        iNights,
                        iRooms,
                        cPrice,
                        cCommission,
                        bSalePrice,
                        sSaleDesc});
            // Output slots follow the return value in declaration order: 1 is cPrice, 2 is
            // cCommission, 3 is bSalePrice and 4 is sSaleDesc. For example, a caller that passes
            // cPrice = 0 gets back cPrice set to the decimal the server placed in slot 1.
            cPrice = ((decimal)(results[1]));
            // Slot 2 overwrites the caller's cCommission.
            cCommission = ((decimal)(results[2]));
            // Slot 3 is unboxed as bool and replaces the caller's bSalePrice.
            bSalePrice = ((bool)(results[3]));
            // Slot 4 replaces sSaleDesc; a null string in the response passes this cast and leaves
            // sSaleDesc null.
            sSaleDesc = ((string)(results[4]));
            // The bool return value sits in slot 0 and is read after every ref argument has been
            // written back.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// The Async forms take the ref values by value, since nothing can be written back into a
        /// caller's variables after the method has returned. The updated values arrive later in
        /// CheckRoomVacancyAndPriceCompletedEventArgs.
        /// </summary>
        public void CheckRoomVacancyAndPriceAsync(bool bLocalHost, short iItemId, string sToken, int iSubItemId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cCommission, bool bSalePrice, string sSaleDesc) {
            this.CheckRoomVacancyAndPriceAsync(bLocalHost, iItemId, sToken, iSubItemId, sDate, iNights, iRooms, cPrice, cCommission, bSalePrice, sSaleDesc, null);
        }
        
        /// <summary>
        /// userState is appended after the eleven operation arguments and is not sent to the
        /// server.
        /// </summary>
        public void CheckRoomVacancyAndPriceAsync(bool bLocalHost, short iItemId, string sToken, int iSubItemId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cCommission, bool bSalePrice, string sSaleDesc, object userState) {
            // Builds the cached callback on first use.
            if ((this.CheckRoomVacancyAndPriceOperationCompleted == null)) {
                this.CheckRoomVacancyAndPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckRoomVacancyAndPriceOperationCompleted);
            }
            // The initial ref values are still sent, in the same positions as in the blocking
            // call.
            this.InvokeAsync("CheckRoomVacancyAndPrice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iSubItemId,
                        sDate,
                        iNights,
                        iRooms,
                        cPrice,
                        cCommission,
                        bSalePrice,
                        sSaleDesc}, this.CheckRoomVacancyAndPriceOperationCompleted, userState);
        }
        
        private void OnCheckRoomVacancyAndPriceOperationCompleted(object arg) {
            // Without a handler, the reply, including the new prices, is discarded.
            if ((this.CheckRoomVacancyAndPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the full result array, so slots 0 through 4 stay readable through
                // the typed arguments.
                this.CheckRoomVacancyAndPriceCompleted(this, new CheckRoomVacancyAndPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twenty-one values are sent in one wrapped element, and the server's int reply is
        /// returned from slot 0. The proxy passes every field through unchanged and does no
        /// validation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdItemClient213", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdItemClient213(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, string sFullName, string sEmailAdd, string sTel1, string sTel2, string sFax, string sAddress, string sRemark, string sRemark2, short iLang, bool bNoVat, string sID, short iCountryId, string sAddress2, string sZipCode, string sHashClientId, int iCreatedBy) {
            // The array must track the signature one for one. Swapping two entries of the same
            // type, such as sTel1 and sTel2, still compiles and sends without error, but each
            // value then travels under the other's element name.
            object[] results = this.Invoke("InsUpdItemClient213", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iClientId,
                        sFullName,
                        sEmailAdd,
                        sTel1,
                        sTel2,
                        sFax,
                        sAddress,
                        sRemark,
                        sRemark2,
                        iLang,
                        bNoVat,
                        sID,
                        iCountryId,
                        sAddress2,
                        sZipCode,
                        sHashClientId,
                        iCreatedBy});
            // Unboxes slot 0; a response value that is not an int throws here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all twenty-one arguments with a null userState.
        /// </summary>
        public void InsUpdItemClient213Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, string sFullName, string sEmailAdd, string sTel1, string sTel2, string sFax, string sAddress, string sRemark, string sRemark2, short iLang, bool bNoVat, string sID, short iCountryId, string sAddress2, string sZipCode, string sHashClientId, int iCreatedBy) {
            this.InsUpdItemClient213Async(bLocalHost, iItemId, sToken, iResItemId, iClientId, sFullName, sEmailAdd, sTel1, sTel2, sFax, sAddress, sRemark, sRemark2, iLang, bNoVat, sID, iCountryId, sAddress2, sZipCode, sHashClientId, iCreatedBy, null);
        }
        
        /// <summary>
        /// Same parameter list as the blocking method plus userState, which stays on the client.
        /// </summary>
        public void InsUpdItemClient213Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, string sFullName, string sEmailAdd, string sTel1, string sTel2, string sFax, string sAddress, string sRemark, string sRemark2, short iLang, bool bNoVat, string sID, short iCountryId, string sAddress2, string sZipCode, string sHashClientId, int iCreatedBy, object userState) {
            // Lazily creates and caches the completion callback.
            if ((this.InsUpdItemClient213OperationCompleted == null)) {
                this.InsUpdItemClient213OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemClient213OperationCompleted);
            }
            // Mirrors the blocking array, so any change to one list has to be repeated in the
            // other.
            this.InvokeAsync("InsUpdItemClient213", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iClientId,
                        sFullName,
                        sEmailAdd,
                        sTel1,
                        sTel2,
                        sFax,
                        sAddress,
                        sRemark,
                        sRemark2,
                        iLang,
                        bNoVat,
                        sID,
                        iCountryId,
                        sAddress2,
                        sZipCode,
                        sHashClientId,
                        iCreatedBy}, this.InsUpdItemClient213OperationCompleted, userState);
        }
        
        private void OnInsUpdItemClient213OperationCompleted(object arg) {
            // No subscribers means the result is dropped.
            if ((this.InsUpdItemClient213Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw result array is wrapped so handlers can read the int reply from slot 0.
                this.InsUpdItemClient213Completed(this, new InsUpdItemClient213CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one sParam and sValue pair for iResItemId and returns the bool the server puts in
        /// slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdItemParam210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsUpdItemParam210(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sParam, string sValue) {
            // Six values in parameter order.
            object[] results = this.Invoke("InsUpdItemParam210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sParam,
                        sValue});
            // Unboxing requires slot 0 to hold a boolean.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdItemParam210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sParam, string sValue) {
            this.InsUpdItemParam210Async(bLocalHost, iItemId, sToken, iResItemId, sParam, sValue, null);
        }
        
        /// <summary>
        /// Identical inputs to the blocking call, with the bool delivered later through
        /// InsUpdItemParam210CompletedEventArgs.
        /// </summary>
        public void InsUpdItemParam210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sParam, string sValue, object userState) {
            // Caches the callback once per instance.
            if ((this.InsUpdItemParam210OperationCompleted == null)) {
                this.InsUpdItemParam210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemParam210OperationCompleted);
            }
            // Array order matches the blocking method.
            this.InvokeAsync("InsUpdItemParam210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sParam,
                        sValue}, this.InsUpdItemParam210OperationCompleted, userState);
        }
        
        private void OnInsUpdItemParam210OperationCompleted(object arg) {
            // Skips raising the event when no handler is attached.
            if ((this.InsUpdItemParam210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results on for typed access to slot 0.
                this.InsUpdItemParam210Completed(this, new InsUpdItemParam210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as InsUpdItemParam210 with iLang added between iResItemId and sParam. That
        /// extra position has to be kept in both the array and the Async forms.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdItemParamLong210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsUpdItemParamLong210(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sParam, string sValue) {
            // Seven values, with iLang fifth as in the signature.
            object[] results = this.Invoke("InsUpdItemParamLong210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLang,
                        sParam,
                        sValue});
            // Slot 0 is unboxed as the bool result.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdItemParamLong210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sParam, string sValue) {
            this.InsUpdItemParamLong210Async(bLocalHost, iItemId, sToken, iResItemId, iLang, sParam, sValue, null);
        }
        
        /// <summary>
        /// Same seven inputs plus userState.
        /// </summary>
        public void InsUpdItemParamLong210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sParam, string sValue, object userState) {
            // Creates the cached callback on first use.
            if ((this.InsUpdItemParamLong210OperationCompleted == null)) {
                this.InsUpdItemParamLong210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemParamLong210OperationCompleted);
            }
            // Mirrors the blocking array, including the position of iLang.
            this.InvokeAsync("InsUpdItemParamLong210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLang,
                        sParam,
                        sValue}, this.InsUpdItemParamLong210OperationCompleted, userState);
        }
        
        private void OnInsUpdItemParamLong210OperationCompleted(object arg) {
            // Without a handler, the result and any error are lost.
            if ((this.InsUpdItemParamLong210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results for typed access.
                this.InsUpdItemParamLong210Completed(this, new InsUpdItemParamLong210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Client is a wsCalrarexClient_Client object. The XmlSerializer writes its public fields
        /// and properties as nested elements under the Client parameter element, and the reply is
        /// read back as a wsInsUpd_Response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdClient", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsInsUpd_Response InsUpdClient(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_Client Client) {
            // Five values; the complex Client object is serialized in place like the simple
            // arguments.
            object[] results = this.Invoke("InsUpdClient", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Client});
            // A reference result passes this cast even when it is null, so callers receive null
            // rather than an exception if the response carries no object.
            return ((wsInsUpd_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdClientAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_Client Client) {
            this.InsUpdClientAsync(bLocalHost, iItemId, sToken, iResItemId, Client, null);
        }
        
        /// <summary>
        /// Same inputs as the blocking call; the wsInsUpd_Response arrives later through
        /// InsUpdClientCompletedEventArgs.
        /// </summary>
        public void InsUpdClientAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_Client Client, object userState) {
            // Caches the callback for later calls.
            if ((this.InsUpdClientOperationCompleted == null)) {
                this.InsUpdClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdClientOperationCompleted);
            }
            // The Client object is held in the array until the background request serializes it,
            // so changing it before then can affect what is sent.
            this.InvokeAsync("InsUpdClient", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Client}, this.InsUpdClientOperationCompleted, userState);
        }
        
        private void OnInsUpdClientOperationCompleted(object arg) {
            // Skips the event when there are no subscribers.
            if ((this.InsUpdClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the response object from slot 0 through the typed arguments.
                this.InsUpdClientCompleted(this, new InsUpdClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// lstClients is an array, so the serializer writes one client element per entry inside the
        /// lstClients element, all in a single request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdClientList", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsUpdClientList(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_Client[] lstClients) {
            // Five values; the whole list goes out in one call rather than one call per client.
            object[] results = this.Invoke("InsUpdClientList", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        lstClients});
            // Slot 0 holds the single bool the server returns for the whole list.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdClientListAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_Client[] lstClients) {
            this.InsUpdClientListAsync(bLocalHost, iItemId, sToken, iResItemId, lstClients, null);
        }
        
        /// <summary>
        /// Same inputs as the blocking method plus userState.
        /// </summary>
        public void InsUpdClientListAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_Client[] lstClients, object userState) {
            // Lazily creates the cached callback.
            if ((this.InsUpdClientListOperationCompleted == null)) {
                this.InsUpdClientListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdClientListOperationCompleted);
            }
            // The array reference is captured here and serialized later on the background request.
            this.InvokeAsync("InsUpdClientList", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        lstClients}, this.InsUpdClientListOperationCompleted, userState);
        }
        
        private void OnInsUpdClientListOperationCompleted(object arg) {
            // No handler means the outcome is dropped.
            if ((this.InsUpdClientListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results so handlers can read the bool.
                this.InsUpdClientListCompleted(this, new InsUpdClientListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends iClientId together with the usual leading arguments and returns the server's int
        /// from slot 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/DelClient210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DelClient210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId) {
            // Five values in parameter order.
            object[] results = this.Invoke("DelClient210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iClientId});
            // Unboxes slot 0 as int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DelClient210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId) {
            this.DelClient210Async(bLocalHost, iItemId, sToken, iResItemId, iClientId, null);
        }
        
        /// <summary>
        /// Same five inputs plus userState.
        /// </summary>
        public void DelClient210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, object userState) {
            // Caches the callback on first use.
            if ((this.DelClient210OperationCompleted == null)) {
                this.DelClient210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelClient210OperationCompleted);
            }
            // Array order matches the blocking method.
            this.InvokeAsync("DelClient210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iClientId}, this.DelClient210OperationCompleted, userState);
        }
        
        private void OnDelClient210OperationCompleted(object arg) {
            // Skips the event when nobody listens.
            if ((this.DelClient210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the int result through DelClient210CompletedEventArgs.
                this.DelClient210Completed(this, new DelClient210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single string, ClientAsJson, and none of the bLocalHost, iItemId or sToken
        /// values. Whatever the server needs travels inside that string, and the proxy neither
        /// parses nor checks it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/DelClient", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DelClient(string ClientAsJson) {
            // A one-element array; the string is sent as a plain text element, not as nested XML.
            object[] results = this.Invoke("DelClient", new object[] {
                        ClientAsJson});
            // Slot 0 holds the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DelClientAsync(string ClientAsJson) {
            this.DelClientAsync(ClientAsJson, null);
        }
        
        /// <summary>
        /// The string is the only operation argument; userState stays on the client.
        /// </summary>
        public void DelClientAsync(string ClientAsJson, object userState) {
            // Creates the cached callback once.
            if ((this.DelClientOperationCompleted == null)) {
                this.DelClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelClientOperationCompleted);
            }
            // Sends the same single value as the blocking path.
            this.InvokeAsync("DelClient", new object[] {
                        ClientAsJson}, this.DelClientOperationCompleted, userState);
        }
        
        private void OnDelClientOperationCompleted(object arg) {
            // Without a handler, the result is lost.
            if ((this.DelClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results for typed access to the int.
                this.DelClientCompleted(this, new DelClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// iClientId1 and iClientId2 are separate elements, and their positions decide which value
        /// the server sees under which name. Swapping the two arguments in a call changes the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/MergeClient210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MergeClient210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId1, int iClientId2) {
            // Six values in parameter order, with the two client ids last.
            object[] results = this.Invoke("MergeClient210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iClientId1,
                        iClientId2});
            // Unboxes slot 0 as int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void MergeClient210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId1, int iClientId2) {
            this.MergeClient210Async(bLocalHost, iItemId, sToken, iResItemId, iClientId1, iClientId2, null);
        }
        
        /// <summary>
        /// Same inputs plus userState.
        /// </summary>
        public void MergeClient210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId1, int iClientId2, object userState) {
            // Caches the callback on first use.
            if ((this.MergeClient210OperationCompleted == null)) {
                this.MergeClient210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMergeClient210OperationCompleted);
            }
            // Keeps iClientId1 before iClientId2, as in the blocking call.
            this.InvokeAsync("MergeClient210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iClientId1,
                        iClientId2}, this.MergeClient210OperationCompleted, userState);
        }
        
        private void OnMergeClient210OperationCompleted(object arg) {
            // No subscribers means the result is dropped.
            if ((this.MergeClient210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the int through MergeClient210CompletedEventArgs.
                this.MergeClient210Completed(this, new MergeClient210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Many inputs, such as sSubItemIds, sLinePrices and the sAdds group, are plain strings.
        /// The proxy sends each one unchanged and does no splitting or checking, so their content
        /// and how they line up with one another are set entirely by the caller and the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/MakeNewRes1305", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MakeNewRes1305(bool bLocalHost, short iItemId, string sToken, int iUserId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, bool bMonthly, short iResMode, short iCurrency, int iClientId, int iPayClientId, string sRemark, string sSubItemIds_GroupBy, string sSubItemRooms_GroupBy, string sSubItemIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes) {
            // Forty-six values in signature order. With this many strings of the same type, a
            // misplaced entry compiles and sends without error but puts values under the wrong
            // element names, so any edit to the signature must be mirrored here one for one.
            object[] results = this.Invoke("MakeNewRes1305", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUserId,
                        sDate,
                        iNights,
                        iRooms,
                        cPrice,
                        cVat,
                        cAdvancePayment,
                        cDiscount,
                        iPriceLevel,
                        iAgentId,
                        cAgent,
                        bMonthly,
                        iResMode,
                        iCurrency,
                        iClientId,
                        iPayClientId,
                        sRemark,
                        sSubItemIds_GroupBy,
                        sSubItemRooms_GroupBy,
                        sSubItemIds,
                        sAdults,
                        sChilds,
                        sInfants,
                        sLinePrices,
                        sLineCoupons,
                        sSIResLineIds,
                        sSIClientIds,
                        sSIRemarks,
                        sSIUnitPrices,
                        sSIDiscounts,
                        sSIRoomIds,
                        sAddsPrice,
                        sAddsId,
                        sAddsDesc,
                        sAddsQty,
                        sAddsUnitPrice,
                        sAddsDiscount,
                        sAddsResLineIds,
                        sAddsQty_Adult,
                        sAddsUnitPrice_Adult,
                        sAddsQty_Child,
                        sAddsUnitPrice_Child,
                        sAddsDebitTypes});
            // Slot 0 carries the int the server returns. A fault from the server surfaces as an
            // exception from Invoke before this line runs.
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
