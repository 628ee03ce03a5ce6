/*
 * Calls operations of a remote SOAP web service through the SoapHttpClientProtocol base class,
 * offering each one as a blocking call and as an event-based asynchronous call. A blocking method
 * packs its arguments into an object array in parameter order, passes it to Invoke with the
 * operation name, and casts the first entry of the returned array to its declared return type. An
 * async method creates a per-operation SendOrPostCallback field on first use and passes it to
 * InvokeAsync with the same argument array and an optional user state. When the call finishes,
 * that callback unwraps the base class's InvokeCompletedEventArgs and raises the matching
 * Completed event, but only if a handler is attached. Each blocking method's attribute supplies
 * the SOAP action, the request and response namespaces, and the literal, wrapped message style.
 */
namespace LanvoVio.solribex {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;

    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for the ForceNow operation. The operation returns no value, so the
        /// event gets a plain AsyncCompletedEventArgs holding only the error, the cancel flag and
        /// the user state.
        /// </summary>
        private void OnUpdChannelManagers_ForceNowOperationCompleted(object arg) {
            
            // With no handler attached, the outcome is dropped without any notice, and so is any
            // error. A caller that must learn of failures has to subscribe before starting the
            // async call.
            if ((this.UpdChannelManagers_ForceNowCompleted != null)) {
                // The callback parameter is typed object, so this cast recovers the Error,
                // Cancelled and UserState values that the base class recorded for the finished
                // call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this client as sender, so one handler can serve several
                // client instances and still tell them apart.
                this.UpdChannelManagers_ForceNowCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdChannelManagers_RefreshVacancy", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdChannelManagers_RefreshVacancy(bool bLocalHost, short iItemId) {
            // Blocking call. Invoke finds the method on this class by the name in the string and
            // reads its SOAP attribute and parameter list. The string must therefore match the
            // method name, and the array must follow the parameter order. The result array is
            // discarded because the operation returns nothing, and a SOAP fault from the server
            // surfaces as an exception thrown here.
            this.Invoke("UpdChannelManagers_RefreshVacancy", new object[] {
                        bLocalHost,
                        iItemId});
        }
        
        /// <remarks/>
        public void UpdChannelManagers_RefreshVacancyAsync(bool bLocalHost, short iItemId) {
            // Starts the call with a null user state. The Completed handler then sees a null
            // UserState and cannot tell overlapping calls of this operation apart.
            this.UpdChannelManagers_RefreshVacancyAsync(bLocalHost, iItemId, null);
        }
        
        /// <remarks/>
        public void UpdChannelManagers_RefreshVacancyAsync(bool bLocalHost, short iItemId, object userState) {
            // The completion delegate is built on the first async call and stored in the field.
            // Later calls reuse that same instance instead of allocating a new delegate each time.
            if ((this.UpdChannelManagers_RefreshVacancyOperationCompleted == null)) {
                this.UpdChannelManagers_RefreshVacancyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdChannelManagers_RefreshVacancyOperationCompleted);
            }
            // Returns at once while the request runs in the background. Later the base class posts
            // the stored delegate, with userState passed through unchanged, to the synchronization
            // context that was current when this call began. In a UI application the Completed
            // event therefore arrives on the UI thread.
            this.InvokeAsync("UpdChannelManagers_RefreshVacancy", new object[] {
                        bLocalHost,
                        iItemId}, this.UpdChannelManagers_RefreshVacancyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for RefreshVacancy. Like the ForceNow callback, it forwards only
        /// status fields, because the blocking form of the operation is void.
        /// </summary>
        private void OnUpdChannelManagers_RefreshVacancyOperationCompleted(object arg) {
            
            // The event is read in the test and again in the raise. A handler removed on another
            // thread between the two reads would leave a null delegate to be invoked.
            if ((this.UpdChannelManagers_RefreshVacancyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no result, so a handler can only check Error and
                // Cancelled to learn whether the vacancy refresh succeeded.
                this.UpdChannelManagers_RefreshVacancyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/ClientDetails", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ClientDetails(bool bLocalHost, string sAccessCode, string sToken) {
            // Sends bLocalHost, sAccessCode and sToken in that order. The server's single return
            // value comes back as the only element the code reads from the result array.
            object[] results = this.Invoke("ClientDetails", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken});
            // Reference cast to string. A null reply stays null rather than throwing, so callers
            // should check before using the text.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ClientDetailsAsync(bool bLocalHost, string sAccessCode, string sToken) {
            // Starts ClientDetails with a null user state and otherwise behaves exactly like the
            // four-argument overload below.
            this.ClientDetailsAsync(bLocalHost, sAccessCode, sToken, null);
        }
        
        /// <remarks/>
        public void ClientDetailsAsync(bool bLocalHost, string sAccessCode, string sToken, object userState) {
            // Same lazy, one-time creation of the completion delegate as the other operations.
            // Each operation keeps its own field, so their callbacks never mix.
            if ((this.ClientDetailsOperationCompleted == null)) {
                this.ClientDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClientDetailsOperationCompleted);
            }
            // The argument array must match the blocking ClientDetails signature, because the base
            // class serializes it against that method's parameter metadata.
            this.InvokeAsync("ClientDetails", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken}, this.ClientDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that, unlike the void operations, passes the raw Results array along
        /// so the event can expose the returned string.
        /// </summary>
        private void OnClientDetailsOperationCompleted(object arg) {
            if ((this.ClientDetailsCompleted != null)) {
                // Results, Error, Cancelled and UserState all come from this one object, filled in
                // by the base class when the background request ends.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The specific event-args type receives the whole Results array plus the three
                // status values in the same order the base AsyncCompletedEventArgs uses.
                this.ClientDetailsCompleted(this, new ClientDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/bGeneralCheck210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int bGeneralCheck210(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sCheckWath, string sParam1, string sParam2) {
            // Seven arguments are sent in declaration order. iItemId and iResItemId are shorts, so
            // a caller holding an int must cast. An unchecked cast wraps out-of-range values: for
            // example, (short)40000 becomes -25536, and that is what goes over the wire.
            object[] results = this.Invoke("bGeneralCheck210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sCheckWath,
                        sParam1,
                        sParam2});
            // Unboxing cast to int. If results[0] were null, this would throw
            // NullReferenceException rather than return 0, unlike the reference-type casts used by
            // the string and DataSet operations.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void bGeneralCheck210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sCheckWath, string sParam1, string sParam2) {
            // Starts bGeneralCheck210 with a null user state and forwards all seven arguments
            // unchanged.
            this.bGeneralCheck210Async(bLocalHost, iItemId, sToken, iResItemId, sCheckWath, sParam1, sParam2, null);
        }
        
        /// <remarks/>
        public void bGeneralCheck210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sCheckWath, string sParam1, string sParam2, object userState) {
            // The delegate field is specific to bGeneralCheck210. It is filled once here and
            // reused by every later async call of this operation.
            if ((this.bGeneralCheck210OperationCompleted == null)) {
                this.bGeneralCheck210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnbGeneralCheck210OperationCompleted);
            }
            // The same seven values in the same order as the blocking call, followed by the
            // completion delegate and the caller's state.
            this.InvokeAsync("bGeneralCheck210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sCheckWath,
                        sParam1,
                        sParam2}, this.bGeneralCheck210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for bGeneralCheck210. It wraps the results so the event can hand the
        /// integer back to the subscriber.
        /// </summary>
        private void OnbGeneralCheck210OperationCompleted(object arg) {
            if ((this.bGeneralCheck210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, not a single value, is passed to the event-args type, which
                // receives the reply exactly as the base class deserialized it.
                this.bGeneralCheck210Completed(this, new bGeneralCheck210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsGeneralCheck", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsGeneralCheck(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sCheckWath, string sParam1, string sParam2) {
            // Same seven parameters as bGeneralCheck210, but this operation is declared to return
            // a DataSet instead of an int.
            object[] results = this.Invoke("dsGeneralCheck", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sCheckWath,
                        sParam1,
                        sParam2});
            // Reference cast to DataSet. A null reply comes back as null, so callers should test
            // it before reading Tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void dsGeneralCheckAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sCheckWath, string sParam1, string sParam2) {
            // Starts dsGeneralCheck with a null user state.
            this.dsGeneralCheckAsync(bLocalHost, iItemId, sToken, iResItemId, sCheckWath, sParam1, sParam2, null);
        }
        
        /// <remarks/>
        public void dsGeneralCheckAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sCheckWath, string sParam1, string sParam2, object userState) {
            // Creates this operation's completion delegate on first use only.
            if ((this.dsGeneralCheckOperationCompleted == null)) {
                this.dsGeneralCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsGeneralCheckOperationCompleted);
            }
            // The argument order must mirror the blocking dsGeneralCheck signature exactly,
            // because positions, not names, link these values to parameters.
            this.InvokeAsync("dsGeneralCheck", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sCheckWath,
                        sParam1,
                        sParam2}, this.dsGeneralCheckOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for dsGeneralCheck. It forwards the deserialized DataSet, still
        /// inside the Results array, to the event.
        /// </summary>
        private void OndsGeneralCheckOperationCompleted(object arg) {
            if ((this.dsGeneralCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event fires only when a handler exists, the same rule as every other
                // callback here.
                this.dsGeneralCheckCompleted(this, new dsGeneralCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same three arguments as ClientDetails under a different operation name, and
        /// its reply is deserialized as a DataSet instead of a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsClientDetails", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsClientDetails(bool bLocalHost, string sAccessCode, string sToken) {
            // The operation name string must equal this method's name, or the base class cannot
            // find the metadata it needs to build the request.
            object[] results = this.Invoke("dsClientDetails", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken});
            // Null replies pass through the cast as null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void dsClientDetailsAsync(bool bLocalHost, string sAccessCode, string sToken) {
            // Starts dsClientDetails with a null user state.
            this.dsClientDetailsAsync(bLocalHost, sAccessCode, sToken, null);
        }
        
        /// <remarks/>
        public void dsClientDetailsAsync(bool bLocalHost, string sAccessCode, string sToken, object userState) {
            // Creates the dsClientDetails completion delegate once, on the first async call.
            if ((this.dsClientDetailsOperationCompleted == null)) {
                this.dsClientDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsClientDetailsOperationCompleted);
            }
            // Sends the three values in the same order as the blocking dsClientDetails method.
            this.InvokeAsync("dsClientDetails", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken}, this.dsClientDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for dsClientDetails. It forwards Results and the status fields to
        /// the matching event.
        /// </summary>
        private void OndsClientDetailsOperationCompleted(object arg) {
            if ((this.dsClientDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dsClientDetailsCompleted(this, new dsClientDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsClientLicense", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsClientLicense(bool bLocalHost, string sAccessCode, string sToken) {
            // Same argument shape as dsClientDetails: a flag, the access code and the token, in
            // that order.
            object[] results = this.Invoke("dsClientLicense", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken});
            // A null reply stays null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void dsClientLicenseAsync(bool bLocalHost, string sAccessCode, string sToken) {
            // Starts dsClientLicense with a null user state.
            this.dsClientLicenseAsync(bLocalHost, sAccessCode, sToken, null);
        }
        
        /// <remarks/>
        public void dsClientLicenseAsync(bool bLocalHost, string sAccessCode, string sToken, object userState) {
            // Creates the dsClientLicense completion delegate on first use and keeps it for later
            // calls.
            if ((this.dsClientLicenseOperationCompleted == null)) {
                this.dsClientLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsClientLicenseOperationCompleted);
            }
            // The array holds three elements, matching the three parameters of the blocking
            // dsClientLicense method.
            this.InvokeAsync("dsClientLicense", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken,
                        }, this.dsClientLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for dsClientLicense. It forwards the returned DataSet, inside
        /// Results, to the event.
        /// </summary>
        private void OndsClientLicenseOperationCompleted(object arg) {
            if ((this.dsClientLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dsClientLicenseCompleted(this, new dsClientLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsChainItems", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsChainItems(bool bLocalHost, string sAccessCode, string sToken, short iItemId) {
            // Here iItemId comes last, after sToken, whereas most other operations send it second.
            // Array positions must follow this method's own parameter list, not a pattern borrowed
            // from neighboring methods.
            object[] results = this.Invoke("dsChainItems", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken,
                        iItemId});
            // A null reply stays null after the cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void dsChainItemsAsync(bool bLocalHost, string sAccessCode, string sToken, short iItemId) {
            // Starts dsChainItems with a null user state.
            this.dsChainItemsAsync(bLocalHost, sAccessCode, sToken, iItemId, null);
        }
        
        /// <remarks/>
        public void dsChainItemsAsync(bool bLocalHost, string sAccessCode, string sToken, short iItemId, object userState) {
            // Creates the dsChainItems completion delegate once and reuses it afterwards.
            if ((this.dsChainItemsOperationCompleted == null)) {
                this.dsChainItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsChainItemsOperationCompleted);
            }
            // Keeps the blocking method's order: flag, access code, token, then the short item id.
            this.InvokeAsync("dsChainItems", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken,
                        iItemId}, this.dsChainItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for dsChainItems. It raises the event with the Results array when a
        /// handler is attached.
        /// </summary>
        private void OndsChainItemsOperationCompleted(object arg) {
            if ((this.dsChainItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dsChainItemsCompleted(this, new dsChainItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate) {
            // sdtLastUpdate goes out as whatever string the caller supplies. No date parsing or
            // formatting happens on this side, so the caller is responsible for its format.
            object[] results = this.Invoke("dstblRepl", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate});
            // The DataSet is returned exactly as deserialized, and a null reply stays null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void dstblReplAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate) {
            // Starts dstblRepl with a null user state.
            this.dstblReplAsync(bLocalHost, iItemId, sToken, sTblName, sdtLastUpdate, null);
        }
        
        /// <remarks/>
        public void dstblReplAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, object userState) {
            // Creates the dstblRepl completion delegate the first time only.
            if ((this.dstblReplOperationCompleted == null)) {
                this.dstblReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblReplOperationCompleted);
            }
            // Sends the same five values in the same order as the blocking dstblRepl.
            this.InvokeAsync("dstblRepl", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate}, this.dstblReplOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for dstblRepl. It forwards Results and status to the event.
        /// </summary>
        private void OndstblReplOperationCompleted(object arg) {
            if ((this.dstblReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dstblReplCompleted(this, new dstblReplCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl2(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer) {
            // Same first five arguments as dstblRepl, with iVer appended as a sixth. Inserting a
            // parameter elsewhere would shift every later position in this array.
            object[] results = this.Invoke("dstblRepl2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate,
                        iVer});
            // A null reply stays null after the cast.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public void dstblRepl2Async(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer) {
            // Starts dstblRepl2 with a null user state.
            this.dstblRepl2Async(bLocalHost, iItemId, sToken, sTblName, sdtLastUpdate, iVer, null);
        }
        
        /// <remarks/>
        public void dstblRepl2Async(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, object userState) {
            // Creates the dstblRepl2 completion delegate once.
            if ((this.dstblRepl2OperationCompleted == null)) {
                this.dstblRepl2OperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl2OperationCompleted);
            }
            // The six values follow the blocking dstblRepl2 order, with iVer last.
            this.InvokeAsync("dstblRepl2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate,
                        iVer}, this.dstblRepl2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for dstblRepl2, following the same null-check, cast and raise
        /// sequence as the others.
        /// </summary>
        private void OndstblRepl2OperationCompleted(object arg) {
            if ((this.dstblRepl2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dstblRepl2Completed(this, new dstblRepl2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl8", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl8(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, int iPKEntity, int eStationMode, short iCashRegistrNo) {
            // Ten arguments. eStationMode is sent as a plain int, so any value the caller passes
            // goes through without a range check on this side. iBranchItemId and iCashRegistrNo
            // are shorts and need explicit casts from int.
            object[] results = this.Invoke("dstblRepl8", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate,
                        iVer,
                        iBranchItemId,
                        iPKEntity,
                        eStationMode,
                        iCashRegistrNo});
            // A null reply stays null after the cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void dstblRepl8Async(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, int iPKEntity, int eStationMode, short iCashRegistrNo) {
            // Starts dstblRepl8 with a null user state and forwards all ten arguments.
            this.dstblRepl8Async(bLocalHost, iItemId, sToken, sTblName, sdtLastUpdate, iVer, iBranchItemId, iPKEntity, eStationMode, iCashRegistrNo, null);
        }
        
        /// <remarks/>
        public void dstblRepl8Async(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, int iPKEntity, int eStationMode, short iCashRegistrNo, object userState) {
            // Creates the dstblRepl8 completion delegate on first use.
            if ((this.dstblRepl8OperationCompleted == null)) {
                this.dstblRepl8OperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl8OperationCompleted);
            }
            // The ten values mirror the blocking dstblRepl8 order, from bLocalHost through
            // iCashRegistrNo.
            this.InvokeAsync("dstblRepl8", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate,
                        iVer,
                        iBranchItemId,
                        iPKEntity,
                        eStationMode,
                        iCashRegistrNo}, this.dstblRepl8OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for dstblRepl8. It forwards Results and the status fields.
        /// </summary>
        private void OndstblRepl8OperationCompleted(object arg) {
            if ((this.dstblRepl8Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dstblRepl8Completed(this, new dstblRepl8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl_ByOrderId", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl_ByOrderId(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, int iStart, int iEnd, int iVer) {
            // iStart and iEnd are sent exactly as given. Nothing here checks that iStart is not
            // greater than iEnd, so any such rule is left to the server.
            object[] results = this.Invoke("dstblRepl_ByOrderId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sTblName,
                        iStart,
                        iEnd,
                        iVer});
            // A null reply stays null after the cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void dstblRepl_ByOrderIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, int iStart, int iEnd, int iVer) {
            // Starts dstblRepl_ByOrderId with a null user state.
            this.dstblRepl_ByOrderIdAsync(bLocalHost, iItemId, sToken, iResItemId, sTblName, iStart, iEnd, iVer, null);
        }
        
        /// <remarks/>
        public void dstblRepl_ByOrderIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, int iStart, int iEnd, int iVer, object userState) {
            // Creates the dstblRepl_ByOrderId completion delegate once.
            if ((this.dstblRepl_ByOrderIdOperationCompleted == null)) {
                this.dstblRepl_ByOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl_ByOrderIdOperationCompleted);
            }
            // Eight values in the blocking method's order, with iResItemId placed between sToken
            // and sTblName.
            this.InvokeAsync("dstblRepl_ByOrderId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sTblName,
                        iStart,
                        iEnd,
                        iVer}, this.dstblRepl_ByOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for dstblRepl_ByOrderId. It raises the event only when a handler
        /// exists.
        /// </summary>
        private void OndstblRepl_ByOrderIdOperationCompleted(object arg) {
            if ((this.dstblRepl_ByOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dstblRepl_ByOrderIdCompleted(this, new dstblRepl_ByOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl_GroupRepl", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl_GroupRepl(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId) {
            // Takes the dstblRepl2 arguments plus iBranchItemId as a seventh, short-typed value at
            // the end.
            object[] results = this.Invoke("dstblRepl_GroupRepl", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate,
                        iVer,
                        iBranchItemId});
            // A null reply stays null after the cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void dstblRepl_GroupReplAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId) {
            // Starts dstblRepl_GroupRepl with a null user state.
            this.dstblRepl_GroupReplAsync(bLocalHost, iItemId, sToken, sTblName, sdtLastUpdate, iVer, iBranchItemId, null);
        }
        
        /// <remarks/>
        public void dstblRepl_GroupReplAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, object userState) {
            // Creates the dstblRepl_GroupRepl completion delegate on first use.
            if ((this.dstblRepl_GroupReplOperationCompleted == null)) {
                this.dstblRepl_GroupReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl_GroupReplOperationCompleted);
            }
            // Seven values in the same order as the blocking dstblRepl_GroupRepl.
            this.InvokeAsync("dstblRepl_GroupRepl", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate,
                        iVer,
                        iBranchItemId}, this.dstblRepl_GroupReplOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for dstblRepl_GroupRepl. It forwards Results with the error, cancel
        /// and state values.
        /// </summary>
        private void OndstblRepl_GroupReplOperationCompleted(object arg) {
            if ((this.dstblRepl_GroupReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dstblRepl_GroupReplCompleted(this, new dstblRepl_GroupReplCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl_GroupRepl2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl_GroupRepl2(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, int iPKEntity) {
            // Extends dstblRepl_GroupRepl by appending iPKEntity as the eighth argument.
            object[] results = this.Invoke("dstblRepl_GroupRepl2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate,
                        iVer,
                        iBranchItemId,
                        iPKEntity});
            // A null reply stays null after the cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void dstblRepl_GroupRepl2Async(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, int iPKEntity) {
            // Starts dstblRepl_GroupRepl2 with a null user state.
            this.dstblRepl_GroupRepl2Async(bLocalHost, iItemId, sToken, sTblName, sdtLastUpdate, iVer, iBranchItemId, iPKEntity, null);
        }
        
        /// <remarks/>
        public void dstblRepl_GroupRepl2Async(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, int iPKEntity, object userState) {
            // Creates the dstblRepl_GroupRepl2 completion delegate once.
            if ((this.dstblRepl_GroupRepl2OperationCompleted == null)) {
                this.dstblRepl_GroupRepl2OperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl_GroupRepl2OperationCompleted);
            }
            // Eight values in the blocking method's order, ending with iPKEntity.
            this.InvokeAsync("dstblRepl_GroupRepl2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate,
                        iVer,
                        iBranchItemId,
                        iPKEntity}, this.dstblRepl_GroupRepl2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for dstblRepl_GroupRepl2.
        /// </summary>
        private void OndstblRepl_GroupRepl2OperationCompleted(object arg) {
            if ((this.dstblRepl_GroupRepl2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dstblRepl_GroupRepl2Completed(this, new dstblRepl_GroupRepl2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl3", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl3(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, string sdtLastUpdate, int iVer) {
            // Like dstblRepl2, but iResItemId is inserted as the fourth value, directly after
            // sToken, so every later argument sits one position further along.
            object[] results = this.Invoke("dstblRepl3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sTblName,
                        sdtLastUpdate,
                        iVer});
            // A null reply stays null after the cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void dstblRepl3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, string sdtLastUpdate, int iVer) {
            // Starts dstblRepl3 with a null user state.
            this.dstblRepl3Async(bLocalHost, iItemId, sToken, iResItemId, sTblName, sdtLastUpdate, iVer, null);
        }
        
        /// <remarks/>
        public void dstblRepl3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, string sdtLastUpdate, int iVer, object userState) {
            // Creates the dstblRepl3 completion delegate on first use.
            if ((this.dstblRepl3OperationCompleted == null)) {
                this.dstblRepl3OperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl3OperationCompleted);
            }
            // The seven values keep the dstblRepl3 order, with iResItemId fourth.
            this.InvokeAsync("dstblRepl3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sTblName,
                        sdtLastUpdate,
                        iVer}, this.dstblRepl3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for dstblRepl3. It forwards Results and status to the event.
        /// </summary>
        private void OndstblRepl3OperationCompleted(object arg) {
            if ((this.dstblRepl3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dstblRepl3Completed(this, new dstblRepl3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsBulkRepl", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsBulkRepl(bool bLocalHost, bool bHeadOffice, short iItemId, short iParentItemId, short iBranchItemId, string sToken, int iPKEntity, short iInvoiceItemId, short iCashRegNo, int ieStationMode, string sdtLastRepl, int iClientVer, bool bCallCenter) {
            // The largest request, with thirteen values. It holds three bools, at the first,
            // second and last positions, so reordering them by mistake would still compile but
            // would send each flag to the wrong parameter.
            object[] results = this.Invoke("dsBulkRepl", new object[] {
                        bLocalHost,
                        bHeadOffice,
                        iItemId,
                        iParentItemId,
                        iBranchItemId,
                        sToken,
                        iPKEntity,
                        iInvoiceItemId,
                        iCashRegNo,
                        ieStationMode,
                        sdtLastRepl,
                        iClientVer,
                        bCallCenter});
            // A null reply stays null after the cast.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void dsBulkReplAsync(bool bLocalHost, bool bHeadOffice, short iItemId, short iParentItemId, short iBranchItemId, string sToken, int iPKEntity, short iInvoiceItemId, short iCashRegNo, int ieStationMode, string sdtLastRepl, int iClientVer, bool bCallCenter) {
            // Starts dsBulkRepl with a null user state and passes the thirteen arguments through
            // unchanged.
            this.dsBulkReplAsync(bLocalHost, bHeadOffice, iItemId, iParentItemId, iBranchItemId, sToken, iPKEntity, iInvoiceItemId, iCashRegNo, ieStationMode, sdtLastRepl, iClientVer, bCallCenter, null);
        }
        
        /// <remarks/>
        public void dsBulkReplAsync(bool bLocalHost, bool bHeadOffice, short iItemId, short iParentItemId, short iBranchItemId, string sToken, int iPKEntity, short iInvoiceItemId, short iCashRegNo, int ieStationMode, string sdtLastRepl, int iClientVer, bool bCallCenter, object userState) {
            // Creates the dsBulkRepl completion delegate once and reuses it for later bulk calls.
            if ((this.dsBulkReplOperationCompleted == null)) {
                this.dsBulkReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsBulkReplOperationCompleted);
            }
            // Thirteen values that must stay in the blocking dsBulkRepl parameter order, followed
            // by the delegate and the caller's state.
            this.InvokeAsync("dsBulkRepl", new object[] {
                        bLocalHost,
                        bHeadOffice,
                        iItemId,
                        iParentItemId,
                        iBranchItemId,
                        sToken,
                        iPKEntity,
                        iInvoiceItemId,
                        iCashRegNo,
                        ieStationMode,
                        sdtLastRepl,
                        iClientVer,
                        bCallCenter}, this.dsBulkReplOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for dsBulkRepl. Like the other result-bearing callbacks, it hands
        /// the Results array and status to the event when a handler is attached.
        /// </summary>
        private void OndsBulkReplOperationCompleted(object arg) {
            if ((this.dsBulkReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dsBulkReplCompleted(this, new dsBulkReplCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
