/*
 * Client-side SOAP calls for a set of remote web-service operations: branch upserts, reading and
 * writing exchange rates, terms lines, document signing, locker hold, assign and release, and mail
 * server settings. Every operation follows one pattern: a blocking method packs its arguments into
 * an object array in signature order and passes it, with the operation name, to Invoke. Invoke
 * serializes a literal, wrapped document request, posts it over HTTP and returns the deserialized
 * response parts, with any return value in element 0. The paired Async methods hand the same array
 * to InvokeAsync together with a per-operation SendOrPostCallback, which is created on first use
 * and cached in a field. When the call ends, the matching On...OperationCompleted handler wraps
 * the outcome in an event-args object and raises the matching Completed event. Most operations
 * carry bLocalHost, iItemId and sToken as ordinary body parameters rather than as SOAP headers.
 */
namespace LanvoVio.localhost {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    using EzCore.Attributes;
    using LanvoVio.Entities.EZSignOut;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when a pending Res_Mark_Paid async call has finished, on the synchronization
        /// context that was captured when that call started, so a UI caller sees it on its own
        /// thread.
        /// </summary>
        private void OnRes_Mark_PaidOperationCompleted(object arg) {
            // With no handler attached, nothing is raised and the outcome of the call is dropped
            // here, including any exception stored in Error.
            if ((this.Res_Mark_PaidCompleted != null)) {
                // InvokeAsync always passes an InvokeCompletedEventArgs to this callback, so the
                // cast holds. It carries the response parts, the exception if the call failed, the
                // cancel flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are passed through unchanged, so a subscriber can
                // tell a failed or cancelled call from one that returned, and can match the event
                // to the request that started it.
                this.Res_Mark_PaidCompleted(this, new Res_Mark_PaidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Upsert_ItemBranches", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Upsert_ItemBranches(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iItemBranchId, string sName, string sCityName, string sTel1, string sTel2, string sFax, int iFlag) {
            // The string must equal this C# method's name, because Invoke uses it to look up the
            // SoapDocumentMethod metadata. The array is matched to the parameters by position, so
            // all eleven values must stay in signature order.
            object[] results = this.Invoke("Upsert_ItemBranches", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iItemBranchId,
                        sName,
                        sCityName,
                        sTel1,
                        sTel2,
                        sFax,
                        iFlag});
            // Invoke blocks until the reply arrives. A SOAP fault or HTTP failure is thrown as an
            // exception before this line, so reaching it means element 0 holds the int that was
            // returned.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Upsert_ItemBranchesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iItemBranchId, string sName, string sCityName, string sTel1, string sTel2, string sFax, int iFlag) {
            // Forwards with a null userState, so the completion event carries no token that tells
            // this call apart from other Upsert_ItemBranches calls started the same way.
            this.Upsert_ItemBranchesAsync(bLocalHost, iItemId, sToken, iResItemId, iItemBranchId, sName, sCityName, sTel1, sTel2, sFax, iFlag, null);
        }
        
        /// <remarks/>
        public void Upsert_ItemBranchesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iItemBranchId, string sName, string sCityName, string sTel1, string sTel2, string sFax, int iFlag, object userState) {
            // The delegate is built on the first async call and kept in a field. Later calls on
            // this proxy instance reuse that one callback instead of allocating a new delegate per
            // request.
            if ((this.Upsert_ItemBranchesOperationCompleted == null)) {
                // The callback points at OnUpsert_ItemBranchesOperationCompleted, which is where
                // the raw outcome becomes the typed Upsert_ItemBranchesCompleted event.
                this.Upsert_ItemBranchesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpsert_ItemBranchesOperationCompleted);
            }
            // InvokeAsync returns without waiting for the reply. The int result arrives only
            // through Upsert_ItemBranchesCompleted, and userState is handed back unchanged in the
            // event args so the caller can match it to this request.
            this.InvokeAsync("Upsert_ItemBranches", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iItemBranchId,
                        sName,
                        sCityName,
                        sTel1,
                        sTel2,
                        sFax,
                        iFlag}, this.Upsert_ItemBranchesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished Upsert_ItemBranches call into its typed event args. If nothing is
        /// subscribed, the int result is discarded.
        /// </summary>
        private void OnUpsert_ItemBranchesOperationCompleted(object arg) {
            if ((this.Upsert_ItemBranchesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array. The int reply still sits at
                // element 0, the same place the blocking method reads it from.
                this.Upsert_ItemBranchesCompleted(this, new Upsert_ItemBranchesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/GetExchangeRates", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetExchangeRates(bool bLocalHost, short iItemId, string sToken, short iBaseCurrency, System.DateTime dtDate, short iSearchOnPrevDays_MaxDays) {
            // Six values go out in signature order. dtDate is written as an xsd:dateTime, so its
            // DateTimeKind decides whether a time-zone marker is sent with it.
            object[] results = this.Invoke("GetExchangeRates", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iBaseCurrency,
                        dtDate,
                        iSearchOnPrevDays_MaxDays});
            // The cast is to a reference type, so if the response holds no data set, null passes
            // straight through instead of raising an error. Callers should check for null before
            // reading tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetExchangeRatesAsync(bool bLocalHost, short iItemId, string sToken, short iBaseCurrency, System.DateTime dtDate, short iSearchOnPrevDays_MaxDays) {
            // Convenience overload that forwards with a null userState.
            this.GetExchangeRatesAsync(bLocalHost, iItemId, sToken, iBaseCurrency, dtDate, iSearchOnPrevDays_MaxDays, null);
        }
        
        /// <remarks/>
        public void GetExchangeRatesAsync(bool bLocalHost, short iItemId, string sToken, short iBaseCurrency, System.DateTime dtDate, short iSearchOnPrevDays_MaxDays, object userState) {
            // Lazy one-time creation of the GetExchangeRates callback, shared by every later async
            // call on this instance.
            if ((this.GetExchangeRatesOperationCompleted == null)) {
                this.GetExchangeRatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExchangeRatesOperationCompleted);
            }
            // Returns before the reply arrives. The DataSet is delivered only through
            // GetExchangeRatesCompleted, inside the Results array of the event args.
            this.InvokeAsync("GetExchangeRates", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iBaseCurrency,
                        dtDate,
                        iSearchOnPrevDays_MaxDays}, this.GetExchangeRatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetExchangeRatesCompleted. The DataSet stays inside invokeArgs.Results until a
        /// subscriber reads it through the typed args.
        /// </summary>
        private void OnGetExchangeRatesOperationCompleted(object arg) {
            if ((this.GetExchangeRatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call still raises the event, with Error set, so subscribers must check
                // Error before using the data set.
                this.GetExchangeRatesCompleted(this, new GetExchangeRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/SetExchangeRates", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetExchangeRates(bool bLocalHost, short iItemId, string sToken, short iBaseCurrency, System.DateTime dtDate, decimal cExchangeRate_1, decimal cExchangeRate_2, decimal cExchangeRate_3) {
            // Eight values matched by position. The three rates are decimals and are serialized as
            // xsd:decimal, so their digits are sent exactly, with no binary floating-point
            // rounding.
            object[] results = this.Invoke("SetExchangeRates", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iBaseCurrency,
                        dtDate,
                        cExchangeRate_1,
                        cExchangeRate_2,
                        cExchangeRate_3});
            // Unboxes the bool reply from element 0. A false reply is returned as it is and is not
            // turned into an exception.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetExchangeRatesAsync(bool bLocalHost, short iItemId, string sToken, short iBaseCurrency, System.DateTime dtDate, decimal cExchangeRate_1, decimal cExchangeRate_2, decimal cExchangeRate_3) {
            // Forwards with a null userState, leaving the completion event with no per-call token.
            this.SetExchangeRatesAsync(bLocalHost, iItemId, sToken, iBaseCurrency, dtDate, cExchangeRate_1, cExchangeRate_2, cExchangeRate_3, null);
        }
        
        /// <remarks/>
        public void SetExchangeRatesAsync(bool bLocalHost, short iItemId, string sToken, short iBaseCurrency, System.DateTime dtDate, decimal cExchangeRate_1, decimal cExchangeRate_2, decimal cExchangeRate_3, object userState) {
            // The SetExchangeRates callback is created once and then reused.
            if ((this.SetExchangeRatesOperationCompleted == null)) {
                this.SetExchangeRatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetExchangeRatesOperationCompleted);
            }
            // The bool reply is reported later through SetExchangeRatesCompleted. This method
            // itself gives no sign of success or failure.
            this.InvokeAsync("SetExchangeRates", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iBaseCurrency,
                        dtDate,
                        cExchangeRate_1,
                        cExchangeRate_2,
                        cExchangeRate_3}, this.SetExchangeRatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SetExchangeRatesCompleted with the bool reply inside Results. With no subscriber,
        /// both the reply and any error are lost.
        /// </summary>
        private void OnSetExchangeRatesOperationCompleted(object arg) {
            if ((this.SetExchangeRatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetExchangeRatesCompleted(this, new SetExchangeRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ResTerms", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ResTerms(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment, int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs, string sValue_0, string sValue_1) {
            // Seventeen values. Many neighbours share a type (several ints, several shorts, three
            // strings), so swapping two of the same type would still compile and serialize, but
            // would send each value under the other's element name.
            object[] results = this.Invoke("InsUpd_ResTerms", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iItemBranchId,
                        iLang,
                        ieLineType,
                        iSalesSegment,
                        iSelfCustField_0,
                        iFlag_eOrderType2,
                        iFlag_eOrderLineType,
                        iSort,
                        bActive,
                        lstSIs,
                        sValue_0,
                        sValue_1});
            // Unboxes the int reply from element 0. A fault or transport error would already have
            // been thrown by Invoke.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_ResTermsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment, int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs, string sValue_0, string sValue_1) {
            // Forwards with a null userState to the full async overload.
            this.InsUpd_ResTermsAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iItemBranchId, iLang, ieLineType, iSalesSegment, iSelfCustField_0, iFlag_eOrderType2, iFlag_eOrderLineType, iSort, bActive, lstSIs, sValue_0, sValue_1, null);
        }
        
        /// <remarks/>
        public void InsUpd_ResTermsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment, int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs, string sValue_0, string sValue_1, object userState) {
            // The InsUpd_ResTerms callback is created on first use and cached.
            if ((this.InsUpd_ResTermsOperationCompleted == null)) {
                this.InsUpd_ResTermsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ResTermsOperationCompleted);
            }
            // Same seventeen-value array as the blocking call, in the same order. The reply comes
            // back through InsUpd_ResTermsCompleted.
            this.InvokeAsync("InsUpd_ResTerms", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iItemBranchId,
                        iLang,
                        ieLineType,
                        iSalesSegment,
                        iSelfCustField_0,
                        iFlag_eOrderType2,
                        iFlag_eOrderLineType,
                        iSort,
                        bActive,
                        lstSIs,
                        sValue_0,
                        sValue_1}, this.InsUpd_ResTermsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished InsUpd_ResTerms call into typed args and raises the event, but only
        /// if someone is subscribed.
        /// </summary>
        private void OnInsUpd_ResTermsOperationCompleted(object arg) {
            if ((this.InsUpd_ResTermsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpd_ResTermsCompleted(this, new InsUpd_ResTermsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ResTerms_2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ResTerms_2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment, int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs, string sValue_0, string sValue_1, string lstDepts) {
            // The same seventeen values as InsUpd_ResTerms plus lstDepts as the eighteenth, sent
            // to a separate operation name. lstSIs and lstDepts are plain strings, so any list
            // format inside them is built by the caller and is not split or checked here.
            object[] results = this.Invoke("InsUpd_ResTerms_2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iItemBranchId,
                        iLang,
                        ieLineType,
                        iSalesSegment,
                        iSelfCustField_0,
                        iFlag_eOrderType2,
                        iFlag_eOrderLineType,
                        iSort,
                        bActive,
                        lstSIs,
                        sValue_0,
                        sValue_1,
                        lstDepts});
            // Unboxes the int reply from element 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_ResTerms_2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment, int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs, string sValue_0, string sValue_1, string lstDepts) {
            // Forwards with a null userState.
            this.InsUpd_ResTerms_2Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iItemBranchId, iLang, ieLineType, iSalesSegment, iSelfCustField_0, iFlag_eOrderType2, iFlag_eOrderLineType, iSort, bActive, lstSIs, sValue_0, sValue_1, lstDepts, null);
        }
        
        /// <remarks/>
        public void InsUpd_ResTerms_2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment, int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs, string sValue_0, string sValue_1, string lstDepts, object userState) {
            // Separate cached callback, so InsUpd_ResTerms_2 completions never reach the
            // InsUpd_ResTerms handler.
            if ((this.InsUpd_ResTerms_2OperationCompleted == null)) {
                this.InsUpd_ResTerms_2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ResTerms_2OperationCompleted);
            }
            // Eighteen values in signature order, ending with lstDepts. The result arrives through
            // InsUpd_ResTerms_2Completed.
            this.InvokeAsync("InsUpd_ResTerms_2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iItemBranchId,
                        iLang,
                        ieLineType,
                        iSalesSegment,
                        iSelfCustField_0,
                        iFlag_eOrderType2,
                        iFlag_eOrderLineType,
                        iSort,
                        bActive,
                        lstSIs,
                        sValue_0,
                        sValue_1,
                        lstDepts}, this.InsUpd_ResTerms_2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpd_ResTerms_2Completed with the int reply held in Results.
        /// </summary>
        private void OnInsUpd_ResTerms_2OperationCompleted(object arg) {
            if ((this.InsUpd_ResTerms_2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpd_ResTerms_2Completed(this, new InsUpd_ResTerms_2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/SendDocumentForSigning", RequestNamespace = "http://www.service.midalia.co.il/", OneWay = true, Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendDocumentForSigning(DocumentContainer Document, SignatureHeader Header) {
            // OneWay on the attribute makes Invoke send the request and return without reading a
            // SOAP response, so nothing is unpacked. Errors the service hits while processing do
            // not reach the caller; only failures to send are thrown. Header travels in the body
            // array like any other argument, not as a SOAP header.
            this.Invoke("SendDocumentForSigning", new object[] {Document,Header});
        }

        /// <remarks/>
        public void SendDocumentForSigningAsync(DocumentContainer Document, SignatureHeader Header) {
            // Forwards with a null userState.
            this.SendDocumentForSigningAsync(Document, Header, null);
        }

        /// <remarks/>
        public void SendDocumentForSigningAsync(DocumentContainer Document, SignatureHeader Header, object userState) {
            // The SendDocumentForSigning callback is created once and reused.
            if ((this.SendDocumentForSigningOperationCompleted == null)) {
                this.SendDocumentForSigningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendDocumentForSigningOperationCompleted);
            }
            // Because the operation is one-way, completion here means the request was sent, not
            // that the document was handled.
            this.InvokeAsync("SendDocumentForSigning", new object[] {Document,Header}, this.SendDocumentForSigningOperationCompleted, userState);
        }

        /// <summary>
        /// A one-way call has no response parts, so invokeArgs.Results is not read here.
        /// </summary>
        private void OnSendDocumentForSigningOperationCompleted(object arg) {
            if ((this.SendDocumentForSigningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is raised, carrying only Error, Cancelled and
                // UserState, because there is no result to expose.
                this.SendDocumentForSigningCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/CheckSendDocumentForSigning", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EzSignResult CheckSendDocumentForSigning(SignatureHeader Header) {
            // Unlike SendDocumentForSigning, this operation waits for a reply. Only the
            // SignatureHeader is sent, as a wrapped body element.
            object[] results = this.Invoke("CheckSendDocumentForSigning", new object[] {
                        Header});
            // Casts element 0 to EzSignResult. As a reference-type cast, a missing result comes
            // back as null rather than raising an error.
            return ((EzSignResult)(results[0]));
        }
        
        /// <remarks/>
        public void CheckSendDocumentForSigningAsync(SignatureHeader Header) {
            // Forwards with a null userState.
            this.CheckSendDocumentForSigningAsync(Header, null);
        }
        
        /// <remarks/>
        public void CheckSendDocumentForSigningAsync(SignatureHeader Header, object userState) {
            // The CheckSendDocumentForSigning callback is created on first use and cached.
            if ((this.CheckSendDocumentForSigningOperationCompleted == null)) {
                this.CheckSendDocumentForSigningOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSendDocumentForSigningOperationCompleted);
            }
            // The EzSignResult arrives later through CheckSendDocumentForSigningCompleted.
            this.InvokeAsync("CheckSendDocumentForSigning", new object[] {
                        Header}, this.CheckSendDocumentForSigningOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished check in typed args and raises the event if a handler is attached.
        /// </summary>
        private void OnCheckSendDocumentForSigningOperationCompleted(object arg) {
            if ((this.CheckSendDocumentForSigningCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckSendDocumentForSigningCompleted(this, new CheckSendDocumentForSigningCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Locker_Hold", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Locker_Hold(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, string RangeDesc, System.DateTime dtCheckout) {
            // Seven values. dtCheckout is serialized as an xsd:dateTime, unlike Locker_Hold_1,
            // which takes the checkout as a string.
            object[] results = this.Invoke("Locker_Hold", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        RangeDesc,
                        dtCheckout});
            // Unboxes the int reply from element 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Locker_HoldAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, string RangeDesc, System.DateTime dtCheckout) {
            // Forwards with a null userState.
            this.Locker_HoldAsync(bLocalHost, iItemId, sToken, iResItemId, Locker, RangeDesc, dtCheckout, null);
        }
        
        /// <remarks/>
        public void Locker_HoldAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, string RangeDesc, System.DateTime dtCheckout, object userState) {
            // The Locker_Hold callback is created once per proxy instance.
            if ((this.Locker_HoldOperationCompleted == null)) {
                this.Locker_HoldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocker_HoldOperationCompleted);
            }
            // Same seven-value array as the blocking call. The int reply comes through
            // Locker_HoldCompleted.
            this.InvokeAsync("Locker_Hold", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        RangeDesc,
                        dtCheckout}, this.Locker_HoldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Locker_HoldCompleted. Without a subscriber, the reply and any error are dropped.
        /// </summary>
        private void OnLocker_HoldOperationCompleted(object arg) {
            if ((this.Locker_HoldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Locker_HoldCompleted(this, new Locker_HoldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Locker_Hold_1", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Locker_Hold_1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, string RangeDesc, string Checkout) {
            // Checkout goes out exactly as the caller's string, so its format is whatever the
            // caller built. Nothing parses or checks it on this side, and that is the only
            // difference from Locker_Hold.
            object[] results = this.Invoke("Locker_Hold_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        RangeDesc,
                        Checkout});
            // Unboxes the int reply from element 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Locker_Hold_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, string RangeDesc, string Checkout) {
            // Forwards with a null userState.
            this.Locker_Hold_1Async(bLocalHost, iItemId, sToken, iResItemId, Locker, RangeDesc, Checkout, null);
        }
        
        /// <remarks/>
        public void Locker_Hold_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, string RangeDesc, string Checkout, object userState) {
            // Separate cached callback for Locker_Hold_1.
            if ((this.Locker_Hold_1OperationCompleted == null)) {
                this.Locker_Hold_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocker_Hold_1OperationCompleted);
            }
            // Seven values, with Checkout as a string. The reply arrives through
            // Locker_Hold_1Completed.
            this.InvokeAsync("Locker_Hold_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        RangeDesc,
                        Checkout}, this.Locker_Hold_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Locker_Hold_1Completed with the int reply inside Results.
        /// </summary>
        private void OnLocker_Hold_1OperationCompleted(object arg) {
            if ((this.Locker_Hold_1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Locker_Hold_1Completed(this, new Locker_Hold_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Locker_Assign", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Locker_Assign(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, System.DateTime dtCheckout) {
            // Nine values. Locker, CardNo, iOrderId and iReservationsLineId are all ints in a row,
            // so their order in this array must match the signature exactly, or values land under
            // the wrong names with no error.
            object[] results = this.Invoke("Locker_Assign", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        CardNo,
                        iOrderId,
                        iReservationsLineId,
                        dtCheckout});
            // Unboxes the int reply from element 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Locker_AssignAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, System.DateTime dtCheckout) {
            // Forwards with a null userState.
            this.Locker_AssignAsync(bLocalHost, iItemId, sToken, iResItemId, Locker, CardNo, iOrderId, iReservationsLineId, dtCheckout, null);
        }
        
        /// <remarks/>
        public void Locker_AssignAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, System.DateTime dtCheckout, object userState) {
            // The Locker_Assign callback is created on first use and reused.
            if ((this.Locker_AssignOperationCompleted == null)) {
                this.Locker_AssignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocker_AssignOperationCompleted);
            }
            // Same nine values in the same order. The reply comes through Locker_AssignCompleted.
            this.InvokeAsync("Locker_Assign", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        CardNo,
                        iOrderId,
                        iReservationsLineId,
                        dtCheckout}, this.Locker_AssignOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Locker_AssignCompleted when a handler is attached.
        /// </summary>
        private void OnLocker_AssignOperationCompleted(object arg) {
            if ((this.Locker_AssignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Locker_AssignCompleted(this, new Locker_AssignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Locker_Assign_1", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Locker_Assign_1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, string Checkout) {
            // Same as Locker_Assign, except that the checkout is sent as the caller's string,
            // unformatted and unchecked, to the separate Locker_Assign_1 operation.
            object[] results = this.Invoke("Locker_Assign_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        CardNo,
                        iOrderId,
                        iReservationsLineId,
                        Checkout});
            // Unboxes the int reply from element 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Locker_Assign_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, string Checkout) {
            // Forwards with a null userState.
            this.Locker_Assign_1Async(bLocalHost, iItemId, sToken, iResItemId, Locker, CardNo, iOrderId, iReservationsLineId, Checkout, null);
        }
        
        /// <remarks/>
        public void Locker_Assign_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, string Checkout, object userState) {
            // Separate cached callback for Locker_Assign_1.
            if ((this.Locker_Assign_1OperationCompleted == null)) {
                this.Locker_Assign_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocker_Assign_1OperationCompleted);
            }
            // Nine values with Checkout as a string. The reply comes through
            // Locker_Assign_1Completed.
            this.InvokeAsync("Locker_Assign_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        CardNo,
                        iOrderId,
                        iReservationsLineId,
                        Checkout}, this.Locker_Assign_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Locker_Assign_1Completed with the int reply inside Results.
        /// </summary>
        private void OnLocker_Assign_1OperationCompleted(object arg) {
            if ((this.Locker_Assign_1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Locker_Assign_1Completed(this, new Locker_Assign_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Locker_Release_1", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Locker_Release_1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo) {
            // Six values; no checkout time is sent. Locker and CardNo are both ints, so their
            // order matters.
            object[] results = this.Invoke("Locker_Release_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        CardNo});
            // Unboxes the int reply from element 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Locker_Release_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo) {
            // Forwards with a null userState.
            this.Locker_Release_1Async(bLocalHost, iItemId, sToken, iResItemId, Locker, CardNo, null);
        }
        
        /// <remarks/>
        public void Locker_Release_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, object userState) {
            // The Locker_Release_1 callback is created once and reused.
            if ((this.Locker_Release_1OperationCompleted == null)) {
                this.Locker_Release_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocker_Release_1OperationCompleted);
            }
            // Six values in signature order. The reply arrives through Locker_Release_1Completed.
            this.InvokeAsync("Locker_Release_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        CardNo}, this.Locker_Release_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Locker_Release_1Completed if anything is subscribed.
        /// </summary>
        private void OnLocker_Release_1OperationCompleted(object arg) {
            if ((this.Locker_Release_1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Locker_Release_1Completed(this, new Locker_Release_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Mail_Get_Smtp", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EzSmtp Mail_Get_Smtp(short Type) {
            // Only Type is sent. Unlike most operations here, no bLocalHost, item id or token goes
            // with the request.
            object[] results = this.Invoke("Mail_Get_Smtp", new object[] {
                        Type});
            // Reference-type cast: a missing result comes back as null rather than raising an
            // error.
            return ((EzSmtp)(results[0]));
        }
        
        /// <remarks/>
        public void Mail_Get_SmtpAsync(short Type) {
            // Forwards with a null userState.
            this.Mail_Get_SmtpAsync(Type, null);
        }
        
        /// <remarks/>
        public void Mail_Get_SmtpAsync(short Type, object userState) {
            // The Mail_Get_Smtp callback is created on first use and cached.
            if ((this.Mail_Get_SmtpOperationCompleted == null)) {
                this.Mail_Get_SmtpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMail_Get_SmtpOperationCompleted);
            }
            // The EzSmtp reply arrives later through Mail_Get_SmtpCompleted.
            this.InvokeAsync("Mail_Get_Smtp", new object[] {
                        Type}, this.Mail_Get_SmtpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Mail_Get_SmtpCompleted with the EzSmtp reply held in Results.
        /// </summary>
        private void OnMail_Get_SmtpOperationCompleted(object arg) {
            if ((this.Mail_Get_SmtpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Mail_Get_SmtpCompleted(this, new Mail_Get_SmtpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Mail_Get_EzSmtp", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EzSmtp Mail_Get_EzSmtp(short Type, string Key) {
            // Sends Type plus a Key string, in that order, to the separate Mail_Get_EzSmtp
            // operation.
            object[] results = this.Invoke("Mail_Get_EzSmtp", new object[] {
                        Type,
                        Key});
            // Casts element 0 to EzSmtp; a null result passes through unchanged.
            return ((EzSmtp)(results[0]));
        }
        
        /// <remarks/>
        public void Mail_Get_EzSmtpAsync(short Type, string Key) {
            // Forwards with a null userState.
            this.Mail_Get_EzSmtpAsync(Type, Key, null);
        }
        
        /// <remarks/>
        public void Mail_Get_EzSmtpAsync(short Type, string Key, object userState) {
            // Separate cached callback for Mail_Get_EzSmtp.
            if ((this.Mail_Get_EzSmtpOperationCompleted == null)) {
                this.Mail_Get_EzSmtpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMail_Get_EzSmtpOperationCompleted);
            }
            // Both values go in signature order. The reply comes through Mail_Get_EzSmtpCompleted.
            this.InvokeAsync("Mail_Get_EzSmtp", new object[] {
                        Type,
                        Key}, this.Mail_Get_EzSmtpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Mail_Get_EzSmtpCompleted. With no subscriber, the reply and any error are
        /// discarded.
        /// </summary>
        private void OnMail_Get_EzSmtpOperationCompleted(object arg) {
            if ((this.Mail_Get_EzSmtpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Mail_Get_EzSmtpCompleted(this, new Mail_Get_EzSmtpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
