/*
 * Exposes a set of remote SOAP operations as typed methods of a SoapHttpClientProtocol subclass: a
 * room vacancy and price check, client insert, update, delete and merge, item parameter updates,
 * and creating a reservation. Each blocking method packs its arguments into an object array in
 * parameter order and calls Invoke. It then casts element 0 of the returned array to its result
 * type, plus later elements for ref values. The Async overloads queue the same array through
 * InvokeAsync, and a private completion method turns the framework's InvokeCompletedEventArgs into
 * operation-specific event args and raises the matching Completed event. The only state kept
 * between calls is one SendOrPostCallback field per operation, created on the first asynchronous
 * call and reused afterwards.
 */
namespace LanvoVio.localhost {
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute sets the SOAPAction header and the request and response namespaces.
        /// Literal use with Wrapped style means the arguments are written as child elements of one
        /// element named after the operation, so the XML element names come from the C# parameter
        /// names; renaming a parameter changes the message the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/CheckRoomVacancyAndPrice", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckRoomVacancyAndPrice(bool bLocalHost, short iItemId, string sToken, int iSubItemId, string sDate, short iNights, short iRooms, ref decimal cPrice, ref decimal cCommission, ref bool bSalePrice, ref string sSaleDesc) {
            // Invoke finds this method's metadata by the name string, so the string must match the
            // C# method name exactly. The current values of the four ref parameters are sent as
            // inputs along with the rest. The call blocks until the reply arrives and throws on a
            // SOAP fault or transport failure, in which case none of the ref parameters is
            // written.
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
            // The reply array holds the return value first, then the ref values in the order the
            // ref parameters are declared, so indexes 1 to 4 map to cPrice, cCommission,
            // bSalePrice and sSaleDesc. For a reply of {true, 250.00, 25.00, false, ""} the caller
            // gets cPrice 250.00 and cCommission 25.00. The two decimals share a type, so swapping
            // their indexes would not fail but would silently exchange the values.
            cPrice = ((decimal)(results[1]));
            cCommission = ((decimal)(results[2]));
            bSalePrice = ((bool)(results[3]));
            sSaleDesc = ((string)(results[4]));
            // Element 0 is the operation's own boolean result, read after the ref outputs have
            // been copied back so the caller sees all five values together.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so completions of overlapping calls carry no token that
        /// matches them to their requests. Here the four price and sale values are passed by value:
        /// their inputs are sent, and the server's outputs reach the caller only through the
        /// Completed event.
        /// </summary>
        public void CheckRoomVacancyAndPriceAsync(bool bLocalHost, short iItemId, string sToken, int iSubItemId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cCommission, bool bSalePrice, string sSaleDesc) {
            this.CheckRoomVacancyAndPriceAsync(bLocalHost, iItemId, sToken, iSubItemId, sDate, iNights, iRooms, cPrice, cCommission, bSalePrice, sSaleDesc, null);
        }
        
        public void CheckRoomVacancyAndPriceAsync(bool bLocalHost, short iItemId, string sToken, int iSubItemId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cCommission, bool bSalePrice, string sSaleDesc, object userState) {
            // The callback delegate is created on the first asynchronous call and stored, so later
            // calls reuse the same instance instead of allocating one per request.
            if ((this.CheckRoomVacancyAndPriceOperationCompleted == null)) {
                this.CheckRoomVacancyAndPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckRoomVacancyAndPriceOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the callback is
            // posted through the synchronization context captured for the call, so in a UI or
            // ASP.NET context the completion runs on that context. The array must list the same
            // eleven values in the same order as the blocking call.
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
        
        /// <summary>
        /// Runs when an asynchronous call of this operation finishes. If nothing is subscribed to
        /// the Completed event, the outcome, including any error or cancellation, is dropped
        /// without notice.
        /// </summary>
        private void OnCheckRoomVacancyAndPriceOperationCompleted(object arg) {
            if ((this.CheckRoomVacancyAndPriceCompleted != null)) {
                // The framework passes InvokeCompletedEventArgs as the callback argument. Its
                // Results array has the same layout as the synchronous reply, with the return
                // value at index 0 and the four output values after it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied unchanged, so handlers can tell a
                // failed or cancelled call from a completed one before reading results.
                this.CheckRoomVacancyAndPriceCompleted(this, new CheckRoomVacancyAndPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding style as the other operations; only the action and the parameter list
        /// differ, and both must agree with what the server declares for this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdItemClient213", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdItemClient213(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, string sFullName, string sEmailAdd, string sTel1, string sTel2, string sFax, string sAddress, string sRemark, string sRemark2, short iLang, bool bNoVat, string sID, short iCountryId, string sAddress2, string sZipCode, string sHashClientId, int iCreatedBy) {
            // Sends twenty-one values in the order of the parameter list. Contact details,
            // language, VAT flag and country are passed as plain strings and shorts, with no
            // validation on this side.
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
            // The operation has no ref or out parameters, so only element 0 is read. The int is
            // handed back to the caller without interpretation.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState to the full overload below.
        /// </summary>
        public void InsUpdItemClient213Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, string sFullName, string sEmailAdd, string sTel1, string sTel2, string sFax, string sAddress, string sRemark, string sRemark2, short iLang, bool bNoVat, string sID, short iCountryId, string sAddress2, string sZipCode, string sHashClientId, int iCreatedBy) {
            this.InsUpdItemClient213Async(bLocalHost, iItemId, sToken, iResItemId, iClientId, sFullName, sEmailAdd, sTel1, sTel2, sFax, sAddress, sRemark, sRemark2, iLang, bNoVat, sID, iCountryId, sAddress2, sZipCode, sHashClientId, iCreatedBy, null);
        }
        
        public void InsUpdItemClient213Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, string sFullName, string sEmailAdd, string sTel1, string sTel2, string sFax, string sAddress, string sRemark, string sRemark2, short iLang, bool bNoVat, string sID, short iCountryId, string sAddress2, string sZipCode, string sHashClientId, int iCreatedBy, object userState) {
            // Lazily creates and keeps the completion callback, as for the other operations.
            if ((this.InsUpdItemClient213OperationCompleted == null)) {
                this.InsUpdItemClient213OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemClient213OperationCompleted);
            }
            // The array must repeat the same twenty-one values in the same order as the blocking
            // call. Values are mapped to elements by position, so a slip here would send data
            // under the wrong element names.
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
        
        /// <summary>
        /// Relays the completion to InsUpdItemClient213Completed, and does nothing if no handler is
        /// attached.
        /// </summary>
        private void OnInsUpdItemClient213OperationCompleted(object arg) {
            if ((this.InsUpdItemClient213Completed != null)) {
                // The cast relies on InvokeAsync always supplying InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdItemClient213Completed(this, new InsUpdItemClient213CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes a single named setting, given as a name string and a value string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdItemParam210", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsUpdItemParam210(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sParam, string sValue) {
            // Both sParam and sValue are strings, so numbers or dates must be formatted by the
            // caller before the call; nothing here converts or checks them.
            object[] results = this.Invoke("InsUpdItemParam210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sParam,
                        sValue});
            // The boolean reply is element 0; there are no further elements to read.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void InsUpdItemParam210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sParam, string sValue) {
            this.InsUpdItemParam210Async(bLocalHost, iItemId, sToken, iResItemId, sParam, sValue, null);
        }
        
        public void InsUpdItemParam210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sParam, string sValue, object userState) {
            // The callback field belongs to this operation only, so completions of other
            // operations never reach this handler.
            if ((this.InsUpdItemParam210OperationCompleted == null)) {
                this.InsUpdItemParam210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemParam210OperationCompleted);
            }
            // The six values go out in declaration order, matching the blocking InsUpdItemParam210
            // call.
            this.InvokeAsync("InsUpdItemParam210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sParam,
                        sValue}, this.InsUpdItemParam210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework arguments into InsUpdItemParam210CompletedEventArgs and raises the
        /// event only when a handler is present.
        /// </summary>
        private void OnInsUpdItemParam210OperationCompleted(object arg) {
            if ((this.InsUpdItemParam210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdItemParam210Completed(this, new InsUpdItemParam210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from InsUpdItemParam210 only by iLang, placed between iResItemId and the name
        /// and value pair. Its position in every argument array below must stay the same.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdItemParamLong210", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsUpdItemParamLong210(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sParam, string sValue) {
            // Seven values, with iLang fifth; the order follows the parameter list above.
            object[] results = this.Invoke("InsUpdItemParamLong210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLang,
                        sParam,
                        sValue});
            // Returns the boolean reply from element 0 unchanged.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; forwards all seven values.
        /// </summary>
        public void InsUpdItemParamLong210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sParam, string sValue) {
            this.InsUpdItemParamLong210Async(bLocalHost, iItemId, sToken, iResItemId, iLang, sParam, sValue, null);
        }
        
        public void InsUpdItemParamLong210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sParam, string sValue, object userState) {
            // Created once and reused by later asynchronous calls of this operation.
            if ((this.InsUpdItemParamLong210OperationCompleted == null)) {
                this.InsUpdItemParamLong210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemParamLong210OperationCompleted);
            }
            // Same seven values as the blocking call, followed by the stored callback and the
            // caller's userState.
            this.InvokeAsync("InsUpdItemParamLong210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLang,
                        sParam,
                        sValue}, this.InsUpdItemParamLong210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdItemParamLong210Completed with the result, error, cancellation flag and
        /// userState of the finished call.
        /// </summary>
        private void OnInsUpdItemParamLong210OperationCompleted(object arg) {
            if ((this.InsUpdItemParamLong210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdItemParamLong210Completed(this, new InsUpdItemParamLong210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes thirty-two values. The birth and marriage dates go out as strings in whatever
        /// format the caller supplies, while dtNoNewsLetter and dtCreated are DateTime values that
        /// XmlSerializer writes as xsd:dateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdClientDetails213", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdClientDetails213(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, string sFullName, string sEmailAdd, string sTel1, string sTel2, string sFax, string sAddress, string sRemark, string sRemark2, string sdtBirth, string sdtBirth2, string sdtMarriage, bool bVIP, bool bBlackList, bool bActive, bool bNoNewsLetter, short iLang, bool bNoVat, string sID, short iCountryId, int iStatus, string sAddress2, string sZipCode, System.DateTime dtNoNewsLetter, string sHashClientId, string sTitle, System.DateTime dtCreated, int iCreatedBy) {
            // The array order must follow the parameter list one for one; many neighbouring values
            // share a type, so a misplaced string or bool would be sent without any error.
            object[] results = this.Invoke("InsUpdClientDetails213", new object[] {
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
                        sdtBirth,
                        sdtBirth2,
                        sdtMarriage,
                        bVIP,
                        bBlackList,
                        bActive,
                        bNoNewsLetter,
                        iLang,
                        bNoVat,
                        sID,
                        iCountryId,
                        iStatus,
                        sAddress2,
                        sZipCode,
                        dtNoNewsLetter,
                        sHashClientId,
                        sTitle,
                        dtCreated,
                        iCreatedBy});
            // Returns element 0 as an int, without interpreting it.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all thirty-two values with a null userState.
        /// </summary>
        public void InsUpdClientDetails213Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, string sFullName, string sEmailAdd, string sTel1, string sTel2, string sFax, string sAddress, string sRemark, string sRemark2, string sdtBirth, string sdtBirth2, string sdtMarriage, bool bVIP, bool bBlackList, bool bActive, bool bNoNewsLetter, short iLang, bool bNoVat, string sID, short iCountryId, int iStatus, string sAddress2, string sZipCode, System.DateTime dtNoNewsLetter, string sHashClientId, string sTitle, System.DateTime dtCreated, int iCreatedBy) {
            this.InsUpdClientDetails213Async(bLocalHost, iItemId, sToken, iResItemId, iClientId, sFullName, sEmailAdd, sTel1, sTel2, sFax, sAddress, sRemark, sRemark2, sdtBirth, sdtBirth2, sdtMarriage, bVIP, bBlackList, bActive, bNoNewsLetter, iLang, bNoVat, sID, iCountryId, iStatus, sAddress2, sZipCode, dtNoNewsLetter, sHashClientId, sTitle, dtCreated, iCreatedBy, null);
        }
        
        public void InsUpdClientDetails213Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, string sFullName, string sEmailAdd, string sTel1, string sTel2, string sFax, string sAddress, string sRemark, string sRemark2, string sdtBirth, string sdtBirth2, string sdtMarriage, bool bVIP, bool bBlackList, bool bActive, bool bNoNewsLetter, short iLang, bool bNoVat, string sID, short iCountryId, int iStatus, string sAddress2, string sZipCode, System.DateTime dtNoNewsLetter, string sHashClientId, string sTitle, System.DateTime dtCreated, int iCreatedBy, object userState) {
            // Lazily created completion callback, shared by every asynchronous
            // InsUpdClientDetails213 call after the first.
            if ((this.InsUpdClientDetails213OperationCompleted == null)) {
                this.InsUpdClientDetails213OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdClientDetails213OperationCompleted);
            }
            // The asynchronous request carries the same thirty-two values, in the same order, as
            // the blocking InsUpdClientDetails213.
            this.InvokeAsync("InsUpdClientDetails213", new object[] {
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
                        sdtBirth,
                        sdtBirth2,
                        sdtMarriage,
                        bVIP,
                        bBlackList,
                        bActive,
                        bNoNewsLetter,
                        iLang,
                        bNoVat,
                        sID,
                        iCountryId,
                        iStatus,
                        sAddress2,
                        sZipCode,
                        dtNoNewsLetter,
                        sHashClientId,
                        sTitle,
                        dtCreated,
                        iCreatedBy}, this.InsUpdClientDetails213OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the outcome to InsUpdClientDetails213Completed; with no subscriber the result is
        /// discarded.
        /// </summary>
        private void OnInsUpdClientDetails213OperationCompleted(object arg) {
            if ((this.InsUpdClientDetails213Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdClientDetails213Completed(this, new InsUpdClientDetails213CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same thirty-two arguments as InsUpdClientDetails213, plus iFlag at the end.
        /// The two methods are separate, so a change to one parameter list does not carry over to
        /// the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdClientDetails214", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdClientDetails214(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, string sFullName, string sEmailAdd, string sTel1, string sTel2, string sFax, string sAddress, string sRemark, string sRemark2, string sdtBirth, string sdtBirth2, string sdtMarriage, bool bVIP, bool bBlackList, bool bActive, bool bNoNewsLetter, short iLang, bool bNoVat, string sID, short iCountryId, int iStatus, string sAddress2, string sZipCode, System.DateTime dtNoNewsLetter, string sHashClientId, string sTitle, System.DateTime dtCreated, int iCreatedBy, int iFlag) {
            // iFlag is the last element, matching its place in the parameter list; the first
            // thirty-two elements keep the InsUpdClientDetails213 order.
            object[] results = this.Invoke("InsUpdClientDetails214", new object[] {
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
                        sdtBirth,
                        sdtBirth2,
                        sdtMarriage,
                        bVIP,
                        bBlackList,
                        bActive,
                        bNoNewsLetter,
                        iLang,
                        bNoVat,
                        sID,
                        iCountryId,
                        iStatus,
                        sAddress2,
                        sZipCode,
                        dtNoNewsLetter,
                        sHashClientId,
                        sTitle,
                        dtCreated,
                        iCreatedBy,
                        iFlag});
            // The int reply is read from element 0 and returned as is.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all thirty-three values, including iFlag, with a null userState.
        /// </summary>
        public void InsUpdClientDetails214Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, string sFullName, string sEmailAdd, string sTel1, string sTel2, string sFax, string sAddress, string sRemark, string sRemark2, string sdtBirth, string sdtBirth2, string sdtMarriage, bool bVIP, bool bBlackList, bool bActive, bool bNoNewsLetter, short iLang, bool bNoVat, string sID, short iCountryId, int iStatus, string sAddress2, string sZipCode, System.DateTime dtNoNewsLetter, string sHashClientId, string sTitle, System.DateTime dtCreated, int iCreatedBy, int iFlag) {
            this.InsUpdClientDetails214Async(bLocalHost, iItemId, sToken, iResItemId, iClientId, sFullName, sEmailAdd, sTel1, sTel2, sFax, sAddress, sRemark, sRemark2, sdtBirth, sdtBirth2, sdtMarriage, bVIP, bBlackList, bActive, bNoNewsLetter, iLang, bNoVat, sID, iCountryId, iStatus, sAddress2, sZipCode, dtNoNewsLetter, sHashClientId, sTitle, dtCreated, iCreatedBy, iFlag, null);
        }
        
        public void InsUpdClientDetails214Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, string sFullName, string sEmailAdd, string sTel1, string sTel2, string sFax, string sAddress, string sRemark, string sRemark2, string sdtBirth, string sdtBirth2, string sdtMarriage, bool bVIP, bool bBlackList, bool bActive, bool bNoNewsLetter, short iLang, bool bNoVat, string sID, short iCountryId, int iStatus, string sAddress2, string sZipCode, System.DateTime dtNoNewsLetter, string sHashClientId, string sTitle, System.DateTime dtCreated, int iCreatedBy, int iFlag, object userState) {
            // Stores the completion callback on first use for InsUpdClientDetails214 only.
            if ((this.InsUpdClientDetails214OperationCompleted == null)) {
                this.InsUpdClientDetails214OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdClientDetails214OperationCompleted);
            }
            // Same thirty-three values in the same order as the blocking call, with iFlag last.
            this.InvokeAsync("InsUpdClientDetails214", new object[] {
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
                        sdtBirth,
                        sdtBirth2,
                        sdtMarriage,
                        bVIP,
                        bBlackList,
                        bActive,
                        bNoNewsLetter,
                        iLang,
                        bNoVat,
                        sID,
                        iCountryId,
                        iStatus,
                        sAddress2,
                        sZipCode,
                        dtNoNewsLetter,
                        sHashClientId,
                        sTitle,
                        dtCreated,
                        iCreatedBy,
                        iFlag}, this.InsUpdClientDetails214OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the framework arguments in InsUpdClientDetails214CompletedEventArgs and raises the
        /// event if a handler is attached.
        /// </summary>
        private void OnInsUpdClientDetails214OperationCompleted(object arg) {
            if ((this.InsUpdClientDetails214Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdClientDetails214Completed(this, new InsUpdClientDetails214CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the flat insert and update methods, the client record is passed as one object,
        /// which XmlSerializer writes from its public fields and properties. The reply is an object
        /// of its own type rather than a scalar.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdClient", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsInsUpd_Response InsUpdClient(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_Client Client) {
            // Five arguments: the four shared leading values and the client object.
            object[] results = this.Invoke("InsUpdClient", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Client});
            // Element 0 is cast to wsInsUpd_Response; a reply of another type would throw
            // InvalidCastException here.
            return ((wsInsUpd_Response)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for InsUpdClient.
        /// </summary>
        public void InsUpdClientAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_Client Client) {
            this.InsUpdClientAsync(bLocalHost, iItemId, sToken, iResItemId, Client, null);
        }
        
        public void InsUpdClientAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_Client Client, object userState) {
            // Completion callback for InsUpdClient, created once.
            if ((this.InsUpdClientOperationCompleted == null)) {
                this.InsUpdClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdClientOperationCompleted);
            }
            // Sends the client object as given; the request is serialized when the call is made.
            this.InvokeAsync("InsUpdClient", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Client}, this.InsUpdClientOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdClientCompleted with the finished call's results, error, cancellation flag
        /// and userState.
        /// </summary>
        private void OnInsUpdClientOperationCompleted(object arg) {
            if ((this.InsUpdClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdClientCompleted(this, new InsUpdClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends many client records in one request. XmlSerializer writes the array as a sequence
        /// of child elements inside the parameter element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdClientList", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsUpdClientList(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_Client[] lstClients) {
            // lstClients goes out as the fifth element after the four shared leading values.
            object[] results = this.Invoke("InsUpdClientList", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        lstClients});
            // One boolean comes back for the whole list, with no per-record result in the reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards the list with a null userState.
        /// </summary>
        public void InsUpdClientListAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_Client[] lstClients) {
            this.InsUpdClientListAsync(bLocalHost, iItemId, sToken, iResItemId, lstClients, null);
        }
        
        public void InsUpdClientListAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_Client[] lstClients, object userState) {
            // Lazily creates the InsUpdClientList completion callback.
            if ((this.InsUpdClientListOperationCompleted == null)) {
                this.InsUpdClientListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdClientListOperationCompleted);
            }
            // Same five values as the blocking call.
            this.InvokeAsync("InsUpdClientList", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        lstClients}, this.InsUpdClientListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the list call's outcome to InsUpdClientListCompleted, doing nothing when no
        /// handler is attached.
        /// </summary>
        private void OnInsUpdClientListOperationCompleted(object arg) {
            if ((this.InsUpdClientListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdClientListCompleted(this, new InsUpdClientListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes a client by its id. The int reply is passed back without interpretation, so its
        /// meaning depends on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/DelClient210", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DelClient210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId) {
            // The id is the fifth element after the four shared leading values.
            object[] results = this.Invoke("DelClient210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iClientId});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for DelClient210.
        /// </summary>
        public void DelClient210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId) {
            this.DelClient210Async(bLocalHost, iItemId, sToken, iResItemId, iClientId, null);
        }
        
        public void DelClient210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId, object userState) {
            // Stores the DelClient210 callback on first use.
            if ((this.DelClient210OperationCompleted == null)) {
                this.DelClient210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDelClient210OperationCompleted);
            }
            // Sends the same five values as the blocking DelClient210.
            this.InvokeAsync("DelClient210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iClientId}, this.DelClient210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DelClient210Completed with the outcome of the finished call.
        /// </summary>
        private void OnDelClient210OperationCompleted(object arg) {
            if ((this.DelClient210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DelClient210Completed(this, new DelClient210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Merges two clients given by id. The two ids go out in the order given, so swapping the
        /// arguments swaps which id appears first in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/MergeClient210", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MergeClient210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId1, int iClientId2) {
            // iClientId1 precedes iClientId2 in the array, matching the parameter list.
            object[] results = this.Invoke("MergeClient210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iClientId1,
                        iClientId2});
            // Returns the int from element 0 unchanged.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards both ids, in the same order, with a null userState.
        /// </summary>
        public void MergeClient210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId1, int iClientId2) {
            this.MergeClient210Async(bLocalHost, iItemId, sToken, iResItemId, iClientId1, iClientId2, null);
        }
        
        public void MergeClient210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iClientId1, int iClientId2, object userState) {
            // Lazily creates the MergeClient210 completion callback.
            if ((this.MergeClient210OperationCompleted == null)) {
                this.MergeClient210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMergeClient210OperationCompleted);
            }
            // The asynchronous request keeps iClientId1 before iClientId2, as in the blocking
            // call.
            this.InvokeAsync("MergeClient210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iClientId1,
                        iClientId2}, this.MergeClient210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the merge outcome to MergeClient210Completed; with no subscriber it is dropped.
        /// </summary>
        private void OnMergeClient210OperationCompleted(object arg) {
            if ((this.MergeClient210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MergeClient210Completed(this, new MergeClient210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a reservation from forty-six values: header amounts and codes as decimals and
        /// shorts, followed by per-line data for sub-items, occupants, prices and add-ons, all
        /// passed as strings. This method neither builds nor checks those strings and forwards them
        /// unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/MakeNewRes1305", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int MakeNewRes1305(bool bLocalHost, short iItemId, string sToken, int iUserId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, bool bMonthly, short iResMode, short iCurrency, int iClientId, int iPayClientId, string sRemark, string sSubItemIds_GroupBy, string sSubItemRooms_GroupBy, string sSubItemIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes) {
            // The order must match the parameter list exactly. Most trailing values are strings,
            // so a misplaced element would be sent silently under another element name instead of
            // failing.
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
            // Element 0 is returned as an int without interpretation.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all forty-six values to the overload that also takes a userState, passing null
        /// for it.
        /// </summary>
        public void MakeNewRes1305Async(bool bLocalHost, short iItemId, string sToken, int iUserId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, bool bMonthly, short iResMode, short iCurrency, int iClientId, int iPayClientId, string sRemark, string sSubItemIds_GroupBy, string sSubItemRooms_GroupBy, string sSubItemIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes) {
            this.MakeNewRes1305Async(bLocalHost, iItemId, sToken, iUserId, sDate, iNights, iRooms, cPrice, cVat, cAdvancePayment, cDiscount, iPriceLevel, iAgentId, cAgent, bMonthly, iResMode, iCurrency, iClientId, iPayClientId, sRemark, sSubItemIds_GroupBy, sSubItemRooms_GroupBy, sSubItemIds, sAdults, sChilds, sInfants, sLinePrices, sLineCoupons, sSIResLineIds, sSIClientIds, sSIRemarks, sSIUnitPrices, sSIDiscounts, sSIRoomIds, sAddsPrice, sAddsId, sAddsDesc, sAddsQty, sAddsUnitPrice, sAddsDiscount, sAddsResLineIds, sAddsQty_Adult, sAddsUnitPrice_Adult, sAddsQty_Child, sAddsUnitPrice_Child, sAddsDebitTypes, null);
        }
    }
}
