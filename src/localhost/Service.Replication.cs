/*
 * Calls remote SOAP operations over HTTP through the base SoapHttpClientProtocol and hands back
 * their replies, mostly as DataSet objects. Each operation has a blocking method that packs its
 * arguments into an object array for Invoke and casts the first reply value. Each also has a pair
 * of Async methods that start the same request through InvokeAsync and return at once. On the
 * Async path, each operation keeps one SendOrPostCallback field, created on first use. When the
 * request ends, that callback unpacks the InvokeCompletedEventArgs and raises the operation's
 * Completed event, but only if a handler is attached by then.
 */
namespace LanvoVio.localhost {
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for the dsClientDetails async call. The base class invokes it when
        /// the request finishes, whether it succeeded, failed or was cancelled, and passes the
        /// outcome boxed as an object.
        /// </summary>
        private void OndsClientDetailsOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any server fault or transport
            // error held in Error, so an async caller that never subscribes never learns the call
            // failed.
            if ((this.dsClientDetailsCompleted != null)) {
                // InvokeAsync always hands its callback an InvokeCompletedEventArgs, so this cast
                // holds for any arg that comes from the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, so a handler
                // must check Error and Cancelled before reading any result.
                this.dsClientDetailsCompleted(this, new dsClientDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsClientLicense", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsClientLicense(bool bLocalHost, string sAccessCode, string sToken) {
            // Invoke matches the operation by the name passed here and sends the array
            // positionally, so the order bLocalHost, sAccessCode, sToken must match the parameter
            // order of this method; a server fault surfaces as SoapException and a network failure
            // as WebException.
            object[] results = this.Invoke("dsClientLicense", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken});
            // Index 0 holds the return value; a reply with no DataSet casts to null instead of
            // throwing, so callers must handle a null DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so completion events from several overlapping calls of this
        /// overload cannot be told apart by their UserState.
        /// </summary>
        public void dsClientLicenseAsync(bool bLocalHost, string sAccessCode, string sToken) {
            this.dsClientLicenseAsync(bLocalHost, sAccessCode, sToken, null);
        }

        /// <remarks/>
        public void dsClientLicenseAsync(bool bLocalHost, string sAccessCode, string sToken, object userState) {
            // The callback delegate is created once and cached in the field, so every later async
            // call reuses the same instance instead of allocating a new one.
            if ((this.dsClientLicenseOperationCompleted == null)) {
                this.dsClientLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsClientLicenseOperationCompleted);
            }
            // Returns without waiting; the reply arrives later through the cached callback. A
            // non-null userState must be unique among outstanding calls, because the base class
            // uses it as the key for tracking and for CancelAsync.
            this.InvokeAsync("dsClientLicense", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken}, this.dsClientLicenseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion notice for dsClientLicense into the typed
        /// dsClientLicenseCompleted event, only when a handler is attached.
        /// </summary>
        private void OndsClientLicenseOperationCompleted(object arg) {
            // If no handler is attached when the request finishes, the reply and any error are
            // discarded, so subscribe before calling the Async method.
            if ((this.dsClientLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is posted through the synchronization context captured when
                // InvokeAsync ran, so a caller that started on a UI thread gets the event on that
                // thread.
                this.dsClientLicenseCompleted(this, new dsClientLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsChainItems", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsChainItems(bool bLocalHost, string sAccessCode, string sToken, short iItemId) {
            // The short iItemId is sent after the three shared leading values; because the type is
            // short, the caller can only pass values from -32768 to 32767.
            object[] results = this.Invoke("dsChainItems", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken,
                        iItemId});
            // A null DataSet in the reply comes back as null, not as an empty DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Delegates to the overload below with a null state object, so this call cannot be singled
        /// out later by state.
        /// </summary>
        public void dsChainItemsAsync(bool bLocalHost, string sAccessCode, string sToken, short iItemId) {
            this.dsChainItemsAsync(bLocalHost, sAccessCode, sToken, iItemId, null);
        }

        /// <remarks/>
        public void dsChainItemsAsync(bool bLocalHost, string sAccessCode, string sToken, short iItemId, object userState) {
            // The field stays null until the first async call to dsChainItems; the sync method
            // never touches it.
            if ((this.dsChainItemsOperationCompleted == null)) {
                this.dsChainItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsChainItemsOperationCompleted);
            }
            // The array order here must match the blocking method above, because both are sent to
            // the same named operation.
            this.InvokeAsync("dsChainItems", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken,
                        iItemId}, this.dsChainItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the finished dsChainItems request to its typed event; with no subscriber the
        /// outcome is dropped.
        /// </summary>
        private void OndsChainItemsOperationCompleted(object arg) {
            // Checked at completion time, not at call time, so a handler attached after the call
            // but before the reply still receives it.
            if ((this.dsChainItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results array in dsChainItemsCompletedEventArgs, so a subscriber
                // reads the DataSet from there instead of indexing the array.
                this.dsChainItemsCompleted(this, new dsChainItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate) {
            // The five values go in this order: bLocalHost, iItemId, sToken, sTblName,
            // sdtLastUpdate. The last-update value is sent as a plain string, so its format is
            // whatever text the caller builds, and nothing here checks it.
            object[] results = this.Invoke("dstblRepl", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate});
            // Casts the first reply value; null from the server reaches the caller as a null
            // DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Overload without state; it forwards the same five arguments plus a null userState.
        /// </summary>
        public void dstblReplAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate) {
            this.dstblReplAsync(bLocalHost, iItemId, sToken, sTblName, sdtLastUpdate, null);
        }

        /// <remarks/>
        public void dstblReplAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, object userState) {
            // The lazy delegate means the first dstblRepl async call pays for the allocation, and
            // later calls reuse the cached instance.
            if ((this.dstblReplOperationCompleted == null)) {
                this.dstblReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblReplOperationCompleted);
            }
            // Starts the request in the background; the caller gets control back before any data
            // is fetched, and errors arrive only through the Completed event's Error.
            this.InvokeAsync("dstblRepl", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate}, this.dstblReplOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for dstblRepl. It does nothing when nobody listens to
        /// dstblReplCompleted.
        /// </summary>
        private void OndstblReplOperationCompleted(object arg) {
            if ((this.dstblReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome as dstblReplCompletedEventArgs; Cancelled is true when the
                // call was stopped through the base class's cancel support.
                this.dstblReplCompleted(this, new dstblReplCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl2(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer) {
            // Sends the same five values as dstblRepl followed by the int iVer, to a separately
            // named operation.
            object[] results = this.Invoke("dstblRepl2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate,
                        iVer});
            // First reply value only; this operation returns no out values.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Null-state overload; callers that issue several dstblRepl2 calls at once should use the
        /// overload with a distinct state object so they can match the replies.
        /// </summary>
        public void dstblRepl2Async(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer) {
            this.dstblRepl2Async(bLocalHost, iItemId, sToken, sTblName, sdtLastUpdate, iVer, null);
        }

        /// <remarks/>
        public void dstblRepl2Async(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, object userState) {
            // Shares the once-only delegate pattern: the first async call fills the field, and
            // later calls reuse it.
            if ((this.dstblRepl2OperationCompleted == null)) {
                this.dstblRepl2OperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl2OperationCompleted);
            }
            // The six arguments keep the blocking method's order, with iVer last.
            this.InvokeAsync("dstblRepl2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate,
                        iVer}, this.dstblRepl2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for dstblRepl2; it drops the result when no handler is attached.
        /// </summary>
        private void OndstblRepl2OperationCompleted(object arg) {
            if ((this.dstblRepl2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises dstblRepl2Completed with the raw results, error, cancel flag and caller
                // state.
                this.dstblRepl2Completed(this, new dstblRepl2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl8", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl8(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, int iPKEntity, int eStationMode, short iCashRegistrNo) {
            // Ten values go out in this exact order; iBranchItemId and iCashRegistrNo are shorts,
            // while iPKEntity and eStationMode are ints. Swapping two values of the same type
            // would still compile but send them in the wrong places.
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
            // The reply's first value is cast to DataSet; a missing DataSet yields null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Forwards all ten arguments plus a null userState to the full overload.
        /// </summary>
        public void dstblRepl8Async(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, int iPKEntity, int eStationMode, short iCashRegistrNo) {
            this.dstblRepl8Async(bLocalHost, iItemId, sToken, sTblName, sdtLastUpdate, iVer, iBranchItemId, iPKEntity, eStationMode, iCashRegistrNo, null);
        }

        /// <remarks/>
        public void dstblRepl8Async(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, int iPKEntity, int eStationMode, short iCashRegistrNo, object userState) {
            // Creates the dstblRepl8 callback only on the first async call; the field then holds
            // it for the life of this proxy instance.
            if ((this.dstblRepl8OperationCompleted == null)) {
                this.dstblRepl8OperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl8OperationCompleted);
            }
            // The argument list mirrors the blocking method's order, so a change to one list must
            // be made to the other as well.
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
        /// Delivers the finished dstblRepl8 request to dstblRepl8Completed subscribers, if there
        /// are any.
        /// </summary>
        private void OndstblRepl8OperationCompleted(object arg) {
            if ((this.dstblRepl8Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the event args built from the raw reply and must check Error
                // first.
                this.dstblRepl8Completed(this, new dstblRepl8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl_ByOrderId", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl_ByOrderId(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, int iStart, int iEnd, int iVer) {
            // Unlike the dstblRepl calls, this sends the integers iStart and iEnd instead of a
            // last-update string, with iResItemId, a short, placed between sToken and sTblName.
            object[] results = this.Invoke("dstblRepl_ByOrderId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sTblName,
                        iStart,
                        iEnd,
                        iVer});
            // Index 0 of the reply becomes the returned DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Overload with no state object; it forwards the same eight arguments plus null.
        /// </summary>
        public void dstblRepl_ByOrderIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, int iStart, int iEnd, int iVer) {
            this.dstblRepl_ByOrderIdAsync(bLocalHost, iItemId, sToken, iResItemId, sTblName, iStart, iEnd, iVer, null);
        }

        /// <remarks/>
        public void dstblRepl_ByOrderIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, int iStart, int iEnd, int iVer, object userState) {
            // Lazy creation of the dstblRepl_ByOrderId callback on first use, reused after that.
            if ((this.dstblRepl_ByOrderIdOperationCompleted == null)) {
                this.dstblRepl_ByOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl_ByOrderIdOperationCompleted);
            }
            // Sends eight arguments in the blocking method's order and returns immediately.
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
        /// Completion hook for dstblRepl_ByOrderId; without a subscriber the reply is lost.
        /// </summary>
        private void OndstblRepl_ByOrderIdOperationCompleted(object arg) {
            if ((this.dstblRepl_ByOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds dstblRepl_ByOrderIdCompletedEventArgs from the reply and raises the event
                // on the captured context.
                this.dstblRepl_ByOrderIdCompleted(this, new dstblRepl_ByOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl_GroupRepl", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl_GroupRepl(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId) {
            // Same leading six values as dstblRepl2, with the short iBranchItemId added last.
            object[] results = this.Invoke("dstblRepl_GroupRepl", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate,
                        iVer,
                        iBranchItemId});
            // Returns the first reply value as a DataSet, or null if the reply carried none.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Convenience overload that supplies null for userState.
        /// </summary>
        public void dstblRepl_GroupReplAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId) {
            this.dstblRepl_GroupReplAsync(bLocalHost, iItemId, sToken, sTblName, sdtLastUpdate, iVer, iBranchItemId, null);
        }

        /// <remarks/>
        public void dstblRepl_GroupReplAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, object userState) {
            // The cached delegate avoids allocating a new callback for every dstblRepl_GroupRepl
            // call.
            if ((this.dstblRepl_GroupReplOperationCompleted == null)) {
                this.dstblRepl_GroupReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl_GroupReplOperationCompleted);
            }
            // Seven arguments, ordered as in the blocking method; the reply comes back only
            // through dstblRepl_GroupReplCompleted.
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
        /// Completion callback for dstblRepl_GroupRepl; it is a no-op when no handler is attached.
        /// </summary>
        private void OndstblRepl_GroupReplOperationCompleted(object arg) {
            if ((this.dstblRepl_GroupReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the reply, error, cancel flag and caller state to subscribers.
                this.dstblRepl_GroupReplCompleted(this, new dstblRepl_GroupReplCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl_GroupRepl2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl_GroupRepl2(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, int iPKEntity) {
            // Extends the dstblRepl_GroupRepl argument list with the int iPKEntity at the end, for
            // eight values in total.
            object[] results = this.Invoke("dstblRepl_GroupRepl2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        sdtLastUpdate,
                        iVer,
                        iBranchItemId,
                        iPKEntity});
            // Casts the first reply value to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Overload with a null state object; it forwards all eight arguments.
        /// </summary>
        public void dstblRepl_GroupRepl2Async(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, int iPKEntity) {
            this.dstblRepl_GroupRepl2Async(bLocalHost, iItemId, sToken, sTblName, sdtLastUpdate, iVer, iBranchItemId, iPKEntity, null);
        }

        /// <remarks/>
        public void dstblRepl_GroupRepl2Async(bool bLocalHost, short iItemId, string sToken, string sTblName, string sdtLastUpdate, int iVer, short iBranchItemId, int iPKEntity, object userState) {
            // Once-only creation of the dstblRepl_GroupRepl2 callback.
            if ((this.dstblRepl_GroupRepl2OperationCompleted == null)) {
                this.dstblRepl_GroupRepl2OperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl_GroupRepl2OperationCompleted);
            }
            // Arguments in the same order as the blocking method, iPKEntity last; the method
            // returns before the reply arrives.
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
        /// Completion hook for dstblRepl_GroupRepl2; it drops the outcome when the event has no
        /// subscriber.
        /// </summary>
        private void OndstblRepl_GroupRepl2OperationCompleted(object arg) {
            if ((this.dstblRepl_GroupRepl2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event carrying the raw reply array and status.
                this.dstblRepl_GroupRepl2Completed(this, new dstblRepl_GroupRepl2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl3", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl3(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, string sdtLastUpdate, int iVer) {
            // Seven values: the short iResItemId sits in fourth place, between sToken and
            // sTblName, so the order differs from dstblRepl2 even though both end with
            // sdtLastUpdate and iVer.
            object[] results = this.Invoke("dstblRepl3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sTblName,
                        sdtLastUpdate,
                        iVer});
            // Returns index 0 of the reply as a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Null-state overload for dstblRepl3.
        /// </summary>
        public void dstblRepl3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, string sdtLastUpdate, int iVer) {
            this.dstblRepl3Async(bLocalHost, iItemId, sToken, iResItemId, sTblName, sdtLastUpdate, iVer, null);
        }

        /// <remarks/>
        public void dstblRepl3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sTblName, string sdtLastUpdate, int iVer, object userState) {
            // The callback field for dstblRepl3 is filled on the first async call.
            if ((this.dstblRepl3OperationCompleted == null)) {
                this.dstblRepl3OperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl3OperationCompleted);
            }
            // Starts dstblRepl3 in the background, with arguments in the blocking method's order.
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
        /// Completion hook for dstblRepl3; with no handler the result is discarded.
        /// </summary>
        private void OndstblRepl3OperationCompleted(object arg) {
            if ((this.dstblRepl3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome as dstblRepl3CompletedEventArgs.
                this.dstblRepl3Completed(this, new dstblRepl3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsBulkRepl", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsBulkRepl(bool bLocalHost, bool bHeadOffice, short iItemId, short iParentItemId, short iBranchItemId, string sToken, int iPKEntity, short iInvoiceItemId, short iCashRegNo, int ieStationMode, string sdtLastRepl, int iClientVer, bool bCallCenter) {
            // Sends thirteen values, the longest list in this class. Three are bools in the first,
            // second and last places, and the shorts and ints between them are easy to transpose,
            // so keep this array in step with the parameter list.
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
            // The first reply value becomes the returned DataSet; null passes through as null.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Forwards all thirteen arguments and a null userState to the full overload.
        /// </summary>
        public void dsBulkReplAsync(bool bLocalHost, bool bHeadOffice, short iItemId, short iParentItemId, short iBranchItemId, string sToken, int iPKEntity, short iInvoiceItemId, short iCashRegNo, int ieStationMode, string sdtLastRepl, int iClientVer, bool bCallCenter) {
            this.dsBulkReplAsync(bLocalHost, bHeadOffice, iItemId, iParentItemId, iBranchItemId, sToken, iPKEntity, iInvoiceItemId, iCashRegNo, ieStationMode, sdtLastRepl, iClientVer, bCallCenter, null);
        }

        /// <remarks/>
        public void dsBulkReplAsync(bool bLocalHost, bool bHeadOffice, short iItemId, short iParentItemId, short iBranchItemId, string sToken, int iPKEntity, short iInvoiceItemId, short iCashRegNo, int ieStationMode, string sdtLastRepl, int iClientVer, bool bCallCenter, object userState) {
            // Lazily creates and caches the dsBulkRepl callback.
            if ((this.dsBulkReplOperationCompleted == null)) {
                this.dsBulkReplOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsBulkReplOperationCompleted);
            }
            // Same thirteen-value order as the blocking call; failures are reported later through
            // Error on dsBulkReplCompleted, not thrown here.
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
        /// Completion hook for dsBulkRepl; it only acts when dsBulkReplCompleted has a subscriber.
        /// </summary>
        private void OndsBulkReplOperationCompleted(object arg) {
            if ((this.dsBulkReplCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply in dsBulkReplCompletedEventArgs and raises the event.
                this.dsBulkReplCompleted(this, new dsBulkReplCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dsBCP24Seven", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsBCP24Seven(bool bLocalHost, short iItemId, string sToken, string sTblName, System.DateTime dtLastUpdate) {
            // Unlike the string last-update values in the other calls, dtLastUpdate is a DateTime,
            // so the serializer writes it as a typed date-time value instead of caller-formatted
            // text.
            object[] results = this.Invoke("dsBCP24Seven", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        dtLastUpdate});
            // Casts the first reply value to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Null-state overload for dsBCP24Seven.
        /// </summary>
        public void dsBCP24SevenAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, System.DateTime dtLastUpdate) {
            this.dsBCP24SevenAsync(bLocalHost, iItemId, sToken, sTblName, dtLastUpdate, null);
        }

        /// <remarks/>
        public void dsBCP24SevenAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, System.DateTime dtLastUpdate, object userState) {
            // Creates the dsBCP24Seven callback once and reuses it for every later async call.
            if ((this.dsBCP24SevenOperationCompleted == null)) {
                this.dsBCP24SevenOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsBCP24SevenOperationCompleted);
            }
            // Queues the request with the DateTime argument last and returns at once.
            this.InvokeAsync("dsBCP24Seven", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        dtLastUpdate}, this.dsBCP24SevenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for dsBCP24Seven; it does nothing without a subscriber.
        /// </summary>
        private void OndsBCP24SevenOperationCompleted(object arg) {
            if ((this.dsBCP24SevenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises dsBCP24SevenCompleted with the reply and its status flags.
                this.dsBCP24SevenCompleted(this, new dsBCP24SevenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/dstblRepl_Params", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dstblRepl_Params(bool bLocalHost, short iItemId, string sToken, string sTblName, int iPrevVer, int iVer) {
            // Sends two ints, iPrevVer then iVer, instead of a last-update string; swapping them
            // would compile but send the values in the wrong places.
            object[] results = this.Invoke("dstblRepl_Params", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        iPrevVer,
                        iVer});
            // Returns the first reply value as a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Forwards the six arguments with a null userState.
        /// </summary>
        public void dstblRepl_ParamsAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, int iPrevVer, int iVer) {
            this.dstblRepl_ParamsAsync(bLocalHost, iItemId, sToken, sTblName, iPrevVer, iVer, null);
        }

        /// <remarks/>
        public void dstblRepl_ParamsAsync(bool bLocalHost, short iItemId, string sToken, string sTblName, int iPrevVer, int iVer, object userState) {
            // The dstblRepl_Params callback is created on first use and kept in the field.
            if ((this.dstblRepl_ParamsOperationCompleted == null)) {
                this.dstblRepl_ParamsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndstblRepl_ParamsOperationCompleted);
            }
            // Starts the request in the background, with arguments in the blocking method's order.
            this.InvokeAsync("dstblRepl_Params", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        sTblName,
                        iPrevVer,
                        iVer}, this.dstblRepl_ParamsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for dstblRepl_Params; the outcome is dropped when no handler is
        /// attached.
        /// </summary>
        private void OndstblRepl_ParamsOperationCompleted(object arg) {
            if ((this.dstblRepl_ParamsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw reply and status to dstblRepl_ParamsCompleted subscribers.
                this.dstblRepl_ParamsCompleted(this, new dstblRepl_ParamsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/SetVer", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetVer(bool bLocalHost, short iItemId, string sToken, int iVer) {
            // The operation returns no value, so the results array from Invoke is ignored; the
            // call still blocks, and any fault is still thrown.
            this.Invoke("SetVer", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iVer});
        }

        /// <summary>
        /// Null-state overload for SetVer.
        /// </summary>
        public void SetVerAsync(bool bLocalHost, short iItemId, string sToken, int iVer) {
            this.SetVerAsync(bLocalHost, iItemId, sToken, iVer, null);
        }

        /// <remarks/>
        public void SetVerAsync(bool bLocalHost, short iItemId, string sToken, int iVer, object userState) {
            // Lazily creates the SetVer callback.
            if ((this.SetVerOperationCompleted == null)) {
                this.SetVerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetVerOperationCompleted);
            }
            // Sends the four arguments in the background; the only later signal is
            // SetVerCompleted.
            this.InvokeAsync("SetVer", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iVer}, this.SetVerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for SetVer. Because there is no return value, it raises plain
        /// AsyncCompletedEventArgs, and Error is the only way to tell whether the call succeeded.
        /// </summary>
        private void OnSetVerOperationCompleted(object arg) {
            if ((this.SetVerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not passed on, unlike in the other handlers, since this operation has
                // none to report.
                this.SetVerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/GetPublishedVer", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPublishedVer(bool bLocalHost, short iLang) {
            // Sends only bLocalHost and the short iLang; no token or item id is sent to this
            // operation.
            object[] results = this.Invoke("GetPublishedVer", new object[] {
                        bLocalHost,
                        iLang});
            // The reply's first value is unboxed to int.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Null-state overload for GetPublishedVer.
        /// </summary>
        public void GetPublishedVerAsync(bool bLocalHost, short iLang) {
            this.GetPublishedVerAsync(bLocalHost, iLang, null);
        }

        /// <remarks/>
        public void GetPublishedVerAsync(bool bLocalHost, short iLang, object userState) {
            // Creates the GetPublishedVer callback on the first async call.
            if ((this.GetPublishedVerOperationCompleted == null)) {
                this.GetPublishedVerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublishedVerOperationCompleted);
            }
            // Starts the two-argument request and returns before the reply arrives.
            this.InvokeAsync("GetPublishedVer", new object[] {
                        bLocalHost,
                        iLang}, this.GetPublishedVerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for GetPublishedVer; it does nothing without a subscriber.
        /// </summary>
        private void OnGetPublishedVerOperationCompleted(object arg) {
            if ((this.GetPublishedVerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event; the subscriber reads the int from its event args.
                this.GetPublishedVerCompleted(this, new GetPublishedVerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/GetPublishedVer2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetPublishedVer2(bool bLocalHost, short iItemId, string sToken, short iLang, int iCurVer, out bool bForceUpdate) {
            // Only the five input values are sent, because bForceUpdate is an out parameter that
            // comes back in the reply and is not sent in the request.
            object[] results = this.Invoke("GetPublishedVer2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iLang,
                        iCurVer});
            // Out values follow the return value in the results array, so a reply of 5 with
            // bForceUpdate true arrives as {5, true}, and this sets bForceUpdate to true.
            bForceUpdate = ((bool)(results[1]));
            // Index 0 holds the returned int, 5 in that example.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Null-state overload; the async form has no out parameter, and the flag is read from the
        /// event args instead.
        /// </summary>
        public void GetPublishedVer2Async(bool bLocalHost, short iItemId, string sToken, short iLang, int iCurVer) {
            this.GetPublishedVer2Async(bLocalHost, iItemId, sToken, iLang, iCurVer, null);
        }

        /// <remarks/>
        public void GetPublishedVer2Async(bool bLocalHost, short iItemId, string sToken, short iLang, int iCurVer, object userState) {
            // Lazily creates the GetPublishedVer2 callback.
            if ((this.GetPublishedVer2OperationCompleted == null)) {
                this.GetPublishedVer2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPublishedVer2OperationCompleted);
            }
            // Starts the five-argument request and returns at once.
            this.InvokeAsync("GetPublishedVer2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iLang,
                        iCurVer}, this.GetPublishedVer2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion hook for GetPublishedVer2; it drops the reply when no handler is attached.
        /// </summary>
        private void OnGetPublishedVer2OperationCompleted(object arg) {
            if ((this.GetPublishedVer2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full results array, holding both the int and the flag, goes into
                // GetPublishedVer2CompletedEventArgs for the subscriber.
                this.GetPublishedVer2Completed(this, new GetPublishedVer2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
