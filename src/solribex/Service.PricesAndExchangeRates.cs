#pragma warning disable 1591

namespace LanvoVio.solribex {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void DecreaseSmsCreditAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSmsCount, object userState) {
            // The completion delegate is built only on the first asynchronous call and kept in a
            // field, so later calls on this client reuse the same instance rather than allocating
            // one per request.
            if ((this.DecreaseSmsCreditOperationCompleted == null)) {
                // The delegate targets the private handler below, which the base class calls once
                // the exchange ends, whether it succeeded, failed or was cancelled.
                this.DecreaseSmsCreditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDecreaseSmsCreditOperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the reply. The five values are
            // serialized in this order against the DecreaseSmsCredit parameters. userState travels
            // with the request, comes back unchanged in the completed event, and is also the key
            // the base class CancelAsync uses to cancel this particular call.
            this.InvokeAsync("DecreaseSmsCredit", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSmsCount}, this.DecreaseSmsCreditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class through the synchronization context captured when InvokeAsync
        /// was started, so in a UI application it runs on the thread that began the call; arg
        /// carries the reply, error or cancellation.
        /// </summary>
        private void OnDecreaseSmsCreditOperationCompleted(object arg) {
            // With no subscriber the decoded result and any error are discarded without notice, so
            // a caller that never attaches a handler gets no signal at all.
            if ((this.DecreaseSmsCreditCompleted != null)) {
                // The base class hands InvokeCompletedEventArgs to callbacks registered through
                // InvokeAsync, so this cast matches what arrives.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed is this client, so a handler shared by several clients can
                // tell them apart; Results, Error, Cancelled and UserState move over unchanged.
                this.DecreaseSmsCreditCompleted(this, new DecreaseSmsCreditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsMemberEntriesLog", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsMemberEntriesLog(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iPX, int iAddsLineId, System.DateTime dtEntry, bool bDelete) {
            // Invoke blocks the calling thread until the reply arrives. A server fault surfaces as
            // a SoapException and a transport failure as a WebException, both thrown from here.
            // The eight values are sent in parameter order, with dtEntry written as an
            // xsd:dateTime.
            object[] results = this.Invoke("InsMemberEntriesLog", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPX,
                        iAddsLineId,
                        dtEntry,
                        bDelete});
            // The service's return value sits in slot 0. Unboxing to int throws
            // NullReferenceException if that slot is null and InvalidCastException if it holds
            // another type.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsMemberEntriesLogAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iPX, int iAddsLineId, System.DateTime dtEntry, bool bDelete) {
            // Forwards with a null userState, so concurrent calls made through this overload
            // cannot be told apart in the completed event or cancelled one by one.
            this.InsMemberEntriesLogAsync(bLocalHost, iItemId, sToken, iResItemId, iPX, iAddsLineId, dtEntry, bDelete, null);
        }
        
        /// <remarks/>
        public void InsMemberEntriesLogAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iPX, int iAddsLineId, System.DateTime dtEntry, bool bDelete, object userState) {
            // The field is shared by every asynchronous InsMemberEntriesLog call on this client
            // instance and is filled in on first use.
            if ((this.InsMemberEntriesLogOperationCompleted == null)) {
                // Binding to the private handler keeps the translation from the base class
                // arguments to the typed event in one place.
                this.InsMemberEntriesLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsMemberEntriesLogOperationCompleted);
            }
            // The array repeats the synchronous order exactly, so both paths put the same request
            // on the wire; only the way the result is delivered differs.
            this.InvokeAsync("InsMemberEntriesLog", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPX,
                        iAddsLineId,
                        dtEntry,
                        bDelete}, this.InsMemberEntriesLogOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only for calls started through InvokeAsync with this callback, never for the
        /// blocking InsMemberEntriesLog.
        /// </summary>
        private void OnInsMemberEntriesLogOperationCompleted(object arg) {
            // Skipping the raise when no handler is attached means an error from the request is
            // never thrown anywhere on this path.
            if ((this.InsMemberEntriesLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The integer reply stays inside Results; this handler does not unbox it, so any
                // cast errors appear only when the event arguments are read.
                this.InsMemberEntriesLogCompleted(this, new InsMemberEntriesLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdResColumn", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdResColumn(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, string sColumn, string sValue) {
            // sColumn and sValue go out as plain strings, passed through without any check on the
            // client side; iLineType is boxed as a short to match its declared type.
            object[] results = this.Invoke("UpdResColumn", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        sColumn,
                        sValue});
            // Reads the integer reply from slot 0; a missing value makes the unboxing throw rather
            // than yield zero.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdResColumnAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, string sColumn, string sValue) {
            // A null userState is supplied here, so this overload cannot be used to cancel one
            // specific pending call by its state.
            this.UpdResColumnAsync(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, sColumn, sValue, null);
        }
        
        /// <remarks/>
        public void UpdResColumnAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, string sColumn, string sValue, object userState) {
            // Created once, as for the other operations; clearing this field would only cause it
            // to be rebuilt on the next call.
            if ((this.UpdResColumnOperationCompleted == null)) {
                this.UpdResColumnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResColumnOperationCompleted);
            }
            // The eight values follow the UpdResColumn signature order, with iOrderId and
            // iLineType keeping their int and short types when boxed.
            this.InvokeAsync("UpdResColumn", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        sColumn,
                        sValue}, this.UpdResColumnOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this after the UpdResColumn exchange finishes, and not at all for
        /// the synchronous path.
        /// </summary>
        private void OnUpdResColumnOperationCompleted(object arg) {
            // No subscriber means the reply is dropped.
            if ((this.UpdResColumnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the raw Results array alongside the error and
                // cancellation flags, so the handler sees exactly what the base class received.
                this.UpdResColumnCompleted(this, new UpdResColumnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/GetSIInternetPrice", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSIPrice_Response GetSIInternetPrice(bool bLocalHost, string sToken, short iItemId, int iSubItemId, short a_iAdults, short a_iChilds, short a_iInfants, short iBoardBase, System.DateTime a_dtStart, int iNights, short iCurrency) {
            // Unlike the other calls in this file, sToken comes before iItemId here. The array
            // follows this method's own signature, so swapping the two would put each value into
            // the wrong SOAP element. The three guest counts and iBoardBase are boxed as shorts,
            // iNights as an int.
            object[] results = this.Invoke("GetSIInternetPrice", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        iSubItemId,
                        a_iAdults,
                        a_iChilds,
                        a_iInfants,
                        iBoardBase,
                        a_dtStart,
                        iNights,
                        iCurrency});
            // The first result slot is cast to wsSIPrice_Response, the object the serializer built
            // from the reply body.
            return ((wsSIPrice_Response)(results[0]));
        }
        
        /// <remarks/>
        public void GetSIInternetPriceAsync(bool bLocalHost, string sToken, short iItemId, int iSubItemId, short a_iAdults, short a_iChilds, short a_iInfants, short iBoardBase, System.DateTime a_dtStart, int iNights, short iCurrency) {
            // Forwards to the full overload with null state, keeping sToken in second position as
            // the synchronous call does.
            this.GetSIInternetPriceAsync(bLocalHost, sToken, iItemId, iSubItemId, a_iAdults, a_iChilds, a_iInfants, iBoardBase, a_dtStart, iNights, iCurrency, null);
        }
        
        /// <remarks/>
        public void GetSIInternetPriceAsync(bool bLocalHost, string sToken, short iItemId, int iSubItemId, short a_iAdults, short a_iChilds, short a_iInfants, short iBoardBase, System.DateTime a_dtStart, int iNights, short iCurrency, object userState) {
            // Lazily creates the callback shared by all asynchronous GetSIInternetPrice calls on
            // this instance.
            if ((this.GetSIInternetPriceOperationCompleted == null)) {
                this.GetSIInternetPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSIInternetPriceOperationCompleted);
            }
            // The eleven values match the synchronous order, token second, so both paths send an
            // identical request for the same arguments.
            this.InvokeAsync("GetSIInternetPrice", new object[] {
                        bLocalHost,
                        sToken,
                        iItemId,
                        iSubItemId,
                        a_iAdults,
                        a_iChilds,
                        a_iInfants,
                        iBoardBase,
                        a_dtStart,
                        iNights,
                        iCurrency}, this.GetSIInternetPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context once the price request ends.
        /// </summary>
        private void OnGetSIInternetPriceOperationCompleted(object arg) {
            // Without a handler, the price result and any fault are both lost.
            if ((this.GetSIInternetPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The price object stays boxed in Results; the typed event arguments are where
                // callers read it.
                this.GetSIInternetPriceCompleted(this, new GetSIInternetPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/GetSIInternetPrice2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSIPrice_Response GetSIInternetPrice2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short a_iAdults, short a_iChilds, short a_iInfants, short iBoardBase, System.DateTime a_dtStart, int iNights, short iCurrency) {
            // GetSIInternetPrice2 puts iItemId before sToken and adds iResItemId, giving twelve
            // values. It is a separate SOAP action with its own request element, not an overload
            // of GetSIInternetPrice, so its arguments cannot be mixed with that call's.
            object[] results = this.Invoke("GetSIInternetPrice2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSubItemId,
                        a_iAdults,
                        a_iChilds,
                        a_iInfants,
                        iBoardBase,
                        a_dtStart,
                        iNights,
                        iCurrency});
            // Returns the same wsSIPrice_Response type as GetSIInternetPrice, taken from slot 0.
            return ((wsSIPrice_Response)(results[0]));
        }
        
        /// <remarks/>
        public void GetSIInternetPrice2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short a_iAdults, short a_iChilds, short a_iInfants, short iBoardBase, System.DateTime a_dtStart, int iNights, short iCurrency) {
            // Null state is forwarded; the twelve arguments keep the same order as the synchronous
            // method.
            this.GetSIInternetPrice2Async(bLocalHost, iItemId, sToken, iResItemId, iSubItemId, a_iAdults, a_iChilds, a_iInfants, iBoardBase, a_dtStart, iNights, iCurrency, null);
        }
        
        /// <remarks/>
        public void GetSIInternetPrice2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short a_iAdults, short a_iChilds, short a_iInfants, short iBoardBase, System.DateTime a_dtStart, int iNights, short iCurrency, object userState) {
            // One cached delegate per operation: this field is separate from the
            // GetSIInternetPrice one, so the two calls never share a completion handler.
            if ((this.GetSIInternetPrice2OperationCompleted == null)) {
                this.GetSIInternetPrice2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSIInternetPrice2OperationCompleted);
            }
            // iResItemId sits fourth here, after sToken, shifting every later value by one
            // position compared with GetSIInternetPrice.
            this.InvokeAsync("GetSIInternetPrice2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSubItemId,
                        a_iAdults,
                        a_iChilds,
                        a_iInfants,
                        iBoardBase,
                        a_dtStart,
                        iNights,
                        iCurrency}, this.GetSIInternetPrice2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion point for GetSIInternetPrice2 requests started through InvokeAsync.
        /// </summary>
        private void OnGetSIInternetPrice2OperationCompleted(object arg) {
            // Raises nothing when no handler is attached.
            if ((this.GetSIInternetPrice2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the GetSIInternetPrice2-specific arguments, so subscribers of the older
                // price event are not notified.
                this.GetSIInternetPrice2Completed(this, new GetSIInternetPrice2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InventoryProcess", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InventoryProcess(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId) {
            // Only four values are sent; iInvoiceItemId takes the fourth position that most other
            // calls here give to iResItemId.
            object[] results = this.Invoke("InventoryProcess", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId});
            // The integer reply comes from slot 0; a null value makes this unboxing throw.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InventoryProcessAsync(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId) {
            // Null userState, as with the other short overloads.
            this.InventoryProcessAsync(bLocalHost, iItemId, sToken, iInvoiceItemId, null);
        }
        
        /// <remarks/>
        public void InventoryProcessAsync(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, object userState) {
            // Builds the InventoryProcess callback once and then reuses it.
            if ((this.InventoryProcessOperationCompleted == null)) {
                this.InventoryProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInventoryProcessOperationCompleted);
            }
            // The four values follow the synchronous order, so a request sent by either path is
            // the same.
            this.InvokeAsync("InventoryProcess", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId}, this.InventoryProcessOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class after the InventoryProcess exchange, on the context captured
        /// at the start.
        /// </summary>
        private void OnInventoryProcessOperationCompleted(object arg) {
            // If nobody listens, the outcome is discarded.
            if ((this.InventoryProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error and cancel flag move unchanged into the InventoryProcess event
                // arguments.
                this.InventoryProcessCompleted(this, new InventoryProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Res_Mark_Paid", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Res_Mark_Paid(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sWhatToDo, int iOrderId, int iReservationsLineId, int[] aPaid_ReservationsLineIds) {
            // sWhatToDo is passed through as a string without checking here.
            // aPaid_ReservationsLineIds is serialized as a sequence of integer items inside its
            // own parameter element, between iReservationsLineId and the end of the request.
            object[] results = this.Invoke("Res_Mark_Paid", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sWhatToDo,
                        iOrderId,
                        iReservationsLineId,
                        aPaid_ReservationsLineIds});
            // Slot 0 carries the integer reply, unboxed directly.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Res_Mark_PaidAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sWhatToDo, int iOrderId, int iReservationsLineId, int[] aPaid_ReservationsLineIds) {
            // Forwards with null state; the array argument is handed on as the same reference.
            this.Res_Mark_PaidAsync(bLocalHost, iItemId, sToken, iResItemId, sWhatToDo, iOrderId, iReservationsLineId, aPaid_ReservationsLineIds, null);
        }
        
        /// <remarks/>
        public void Res_Mark_PaidAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sWhatToDo, int iOrderId, int iReservationsLineId, int[] aPaid_ReservationsLineIds, object userState) {
            // The Res_Mark_Paid callback is created on first asynchronous use only.
            if ((this.Res_Mark_PaidOperationCompleted == null)) {
                this.Res_Mark_PaidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRes_Mark_PaidOperationCompleted);
            }
            // Keeps the synchronous order, with the array last, so both paths produce the same
            // request body.
            this.InvokeAsync("Res_Mark_Paid", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sWhatToDo,
                        iOrderId,
                        iReservationsLineId,
                        aPaid_ReservationsLineIds}, this.Res_Mark_PaidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once the Res_Mark_Paid request completes, fails or is cancelled.
        /// </summary>
        private void OnRes_Mark_PaidOperationCompleted(object arg) {
            // No handler means no notification of any outcome.
            if ((this.Res_Mark_PaidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object given to Res_Mark_PaidAsync, letting a caller match this
                // event to the call that caused it.
                this.Res_Mark_PaidCompleted(this, new Res_Mark_PaidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Upsert_ItemBranches", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Upsert_ItemBranches(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iItemBranchId, string sName, string sCityName, string sTel1, string sTel2, string sFax, int iFlag) {
            // Eleven values in signature order; the name, city, phone and fax strings go out
            // without checks, and iItemBranchId is boxed as a short.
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
            // The integer reply is unboxed from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Upsert_ItemBranchesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iItemBranchId, string sName, string sCityName, string sTel1, string sTel2, string sFax, int iFlag) {
            // Forwards with a null userState to the full overload.
            this.Upsert_ItemBranchesAsync(bLocalHost, iItemId, sToken, iResItemId, iItemBranchId, sName, sCityName, sTel1, sTel2, sFax, iFlag, null);
        }
        
        /// <remarks/>
        public void Upsert_ItemBranchesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iItemBranchId, string sName, string sCityName, string sTel1, string sTel2, string sFax, int iFlag, object userState) {
            // The callback field for Upsert_ItemBranches is filled in lazily, once per client
            // instance.
            if ((this.Upsert_ItemBranchesOperationCompleted == null)) {
                this.Upsert_ItemBranchesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpsert_ItemBranchesOperationCompleted);
            }
            // Same eleven values in the same order as the synchronous call.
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
        /// Completion handler for Upsert_ItemBranches, run through the captured synchronization
        /// context.
        /// </summary>
        private void OnUpsert_ItemBranchesOperationCompleted(object arg) {
            // With no subscriber, the reply and any fault vanish.
            if ((this.Upsert_ItemBranchesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to the typed Upsert_ItemBranches event arguments.
                this.Upsert_ItemBranchesCompleted(this, new Upsert_ItemBranchesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/GetExchangeRates", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetExchangeRates(bool bLocalHost, short iItemId, string sToken, short iBaseCurrency, System.DateTime dtDate, short iSearchOnPrevDays_MaxDays) {
            // iSearchOnPrevDays_MaxDays is declared short, so no value above 32767 can be
            // requested; dtDate goes out as an xsd:dateTime.
            object[] results = this.Invoke("GetExchangeRates", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iBaseCurrency,
                        dtDate,
                        iSearchOnPrevDays_MaxDays});
            // The reply element is read into a System.Data.DataSet from the XML in the response;
            // since DataSet is a class, a null slot yields null here instead of throwing.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void GetExchangeRatesAsync(bool bLocalHost, short iItemId, string sToken, short iBaseCurrency, System.DateTime dtDate, short iSearchOnPrevDays_MaxDays) {
            // Null state is supplied for callers that do not need to match or cancel the request.
            this.GetExchangeRatesAsync(bLocalHost, iItemId, sToken, iBaseCurrency, dtDate, iSearchOnPrevDays_MaxDays, null);
        }
        
        /// <remarks/>
        public void GetExchangeRatesAsync(bool bLocalHost, short iItemId, string sToken, short iBaseCurrency, System.DateTime dtDate, short iSearchOnPrevDays_MaxDays, object userState) {
            // Created on first use and reused by later GetExchangeRates calls.
            if ((this.GetExchangeRatesOperationCompleted == null)) {
                this.GetExchangeRatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExchangeRatesOperationCompleted);
            }
            // Same six values, same order as the blocking method.
            this.InvokeAsync("GetExchangeRates", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iBaseCurrency,
                        dtDate,
                        iSearchOnPrevDays_MaxDays}, this.GetExchangeRatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs after the exchange-rate query finishes, on the context captured when it started.
        /// </summary>
        private void OnGetExchangeRatesOperationCompleted(object arg) {
            // Dropped silently when no handler is attached.
            if ((this.GetExchangeRatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The DataSet remains boxed in Results inside the typed event arguments.
                this.GetExchangeRatesCompleted(this, new GetExchangeRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/SetExchangeRates", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetExchangeRates(bool bLocalHost, short iItemId, string sToken, short iBaseCurrency, System.DateTime dtDate, decimal cExchangeRate_1, decimal cExchangeRate_2, decimal cExchangeRate_3) {
            // The three rates are decimals, so they travel as xsd:decimal text without binary
            // floating-point rounding; the base currency is a short and dtDate a DateTime.
            object[] results = this.Invoke("SetExchangeRates", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iBaseCurrency,
                        dtDate,
                        cExchangeRate_1,
                        cExchangeRate_2,
                        cExchangeRate_3});
            // Unboxes a bool from slot 0; a null reply element throws NullReferenceException
            // rather than reading as false.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetExchangeRatesAsync(bool bLocalHost, short iItemId, string sToken, short iBaseCurrency, System.DateTime dtDate, decimal cExchangeRate_1, decimal cExchangeRate_2, decimal cExchangeRate_3) {
            // Forwards all three rates and a null userState.
            this.SetExchangeRatesAsync(bLocalHost, iItemId, sToken, iBaseCurrency, dtDate, cExchangeRate_1, cExchangeRate_2, cExchangeRate_3, null);
        }
        
        /// <remarks/>
        public void SetExchangeRatesAsync(bool bLocalHost, short iItemId, string sToken, short iBaseCurrency, System.DateTime dtDate, decimal cExchangeRate_1, decimal cExchangeRate_2, decimal cExchangeRate_3, object userState) {
            // Builds the SetExchangeRates callback once per client.
            if ((this.SetExchangeRatesOperationCompleted == null)) {
                this.SetExchangeRatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetExchangeRatesOperationCompleted);
            }
            // The rates keep their order, 1, 2, 3, matching the signature, so reordering them here
            // would store each rate under the wrong parameter.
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
        /// Completion handler for SetExchangeRates; the success flag arrives boxed in Results.
        /// </summary>
        private void OnSetExchangeRatesOperationCompleted(object arg) {
            // Nothing is raised if no handler is attached.
            if ((this.SetExchangeRatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base class results into the SetExchangeRates event arguments.
                this.SetExchangeRatesCompleted(this, new SetExchangeRatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ResTerms", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ResTerms(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment, int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs, string sValue_0, string sValue_1) {
            // Seventeen values in signature order. iLang, ieLineType and iSort are shorts, the
            // segment, custom field and two flag values are ints, and lstSIs, sValue_0 and
            // sValue_1 are plain strings passed through unchecked.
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
            // Slot 0 holds the integer reply, unboxed here.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_ResTermsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment, int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs, string sValue_0, string sValue_1) {
            // Null userState is appended after the seventeen values.
            this.InsUpd_ResTermsAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iItemBranchId, iLang, ieLineType, iSalesSegment, iSelfCustField_0, iFlag_eOrderType2, iFlag_eOrderLineType, iSort, bActive, lstSIs, sValue_0, sValue_1, null);
        }
        
        /// <remarks/>
        public void InsUpd_ResTermsAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment, int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs, string sValue_0, string sValue_1, object userState) {
            // The InsUpd_ResTerms callback is created once and then reused.
            if ((this.InsUpd_ResTermsOperationCompleted == null)) {
                this.InsUpd_ResTermsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ResTermsOperationCompleted);
            }
            // The order must match the synchronous call exactly; with this many same-typed ints
            // and shorts, a swap would still compile yet send values under the wrong names.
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
        /// Runs after an asynchronous InsUpd_ResTerms call ends.
        /// </summary>
        private void OnInsUpd_ResTermsOperationCompleted(object arg) {
            // If nobody subscribed, the result is discarded.
            if ((this.InsUpd_ResTermsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the outcome into the InsUpd_ResTerms event arguments.
                this.InsUpd_ResTermsCompleted(this, new InsUpd_ResTermsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ResTerms_2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ResTerms_2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment, int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs, string sValue_0, string sValue_1, string lstDepts) {
            // Same values as InsUpd_ResTerms plus lstDepts at the end, eighteen in all; it is sent
            // under its own SOAP action and request element.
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
            // Unboxes the integer reply from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_ResTerms_2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment, int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs, string sValue_0, string sValue_1, string lstDepts) {
            // Forwards eighteen values plus a null userState.
            this.InsUpd_ResTerms_2Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iItemBranchId, iLang, ieLineType, iSalesSegment, iSelfCustField_0, iFlag_eOrderType2, iFlag_eOrderLineType, iSort, bActive, lstSIs, sValue_0, sValue_1, lstDepts, null);
        }
        
        /// <remarks/>
        public void InsUpd_ResTerms_2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iItemBranchId, short iLang, short ieLineType, int iSalesSegment, int iSelfCustField_0, int iFlag_eOrderType2, int iFlag_eOrderLineType, short iSort, bool bActive, string lstSIs, string sValue_0, string sValue_1, string lstDepts, object userState) {
            // Separate cached delegate from InsUpd_ResTerms, so each operation raises only its own
            // event.
            if ((this.InsUpd_ResTerms_2OperationCompleted == null)) {
                this.InsUpd_ResTerms_2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ResTerms_2OperationCompleted);
            }
            // lstDepts stays last, matching the synchronous signature.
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
        /// Completion handler for InsUpd_ResTerms_2 requests.
        /// </summary>
        private void OnInsUpd_ResTerms_2OperationCompleted(object arg) {
            // Without a handler, the outcome is lost.
            if ((this.InsUpd_ResTerms_2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the InsUpd_ResTerms_2 event arguments from the base class results.
                this.InsUpd_ResTerms_2Completed(this, new InsUpd_ResTerms_2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Locker_Hold", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Locker_Hold(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, string RangeDesc, System.DateTime dtCheckout) {
            // Locker and RangeDesc are an int and a string; dtCheckout is a DateTime, which the
            // serializer writes as an xsd:dateTime value.
            object[] results = this.Invoke("Locker_Hold", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        RangeDesc,
                        dtCheckout});
            // The integer reply is taken from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void Locker_HoldAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, string RangeDesc, System.DateTime dtCheckout) {
            // Forwards with a null userState.
            this.Locker_HoldAsync(bLocalHost, iItemId, sToken, iResItemId, Locker, RangeDesc, dtCheckout, null);
        }
        
        /// <remarks/>
        public void Locker_HoldAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, string RangeDesc, System.DateTime dtCheckout, object userState) {
            // Lazily creates the Locker_Hold callback, shared by later asynchronous calls.
            if ((this.Locker_HoldOperationCompleted == null)) {
                this.Locker_HoldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocker_HoldOperationCompleted);
            }
            // Seven values in the same order as the blocking method.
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
        /// Runs through the captured synchronization context once the locker request finishes.
        /// </summary>
        private void OnLocker_HoldOperationCompleted(object arg) {
            // No subscriber means the reply is dropped.
            if ((this.Locker_HoldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the outcome on as Locker_Hold event arguments.
                this.Locker_HoldCompleted(this, new Locker_HoldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Locker_Hold_1", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Locker_Hold_1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, string RangeDesc, string Checkout) {
            // Locker_Hold_1 sends the checkout as the string Checkout instead of a DateTime, so
            // the text reaches the service exactly as the caller formats it, with no xsd:dateTime
            // conversion on the client.
            object[] results = this.Invoke("Locker_Hold_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        RangeDesc,
                        Checkout});
            // Unboxes the integer reply from slot 0, throwing if the slot is null.
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
