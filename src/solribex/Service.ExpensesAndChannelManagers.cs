/*
 * Proxy methods that call a remote SOAP web service for user records, expense types, expense
 * lines, client status types, advertisers, two no-argument test calls and channel-manager updates.
 * Most operations follow one pattern. A synchronous method packs its arguments into an object
 * array in wire order, calls Invoke, and unboxes the first result. A short Async overload forwards
 * with a null userState. The full Async overload creates a SendOrPostCallback field on first use
 * and passes the same array to InvokeAsync. A private handler casts the callback argument to
 * InvokeCompletedEventArgs and raises the matching Completed event. Callers must attach to a
 * Completed event before starting the Async call, because a completion with no subscriber is
 * dropped.
 */
namespace LanvoVio.solribex {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Shorthand that passes a null userState to the full overload below, so the completion
        /// carries no caller token and cannot be singled out later with CancelAsync.
        /// </summary>
        public void InsUpdUsers212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd, short iBranchItemId) {
            this.InsUpdUsers212Async(bLocalHost, iItemId, sToken, iResItemId, iUserId, sFullName, sUserName, sUserPwd, iPermission, bActive, sEMailAdd, iBranchItemId, null);
        }
        
        /// <summary>
        /// The twelve values must stay in this order, which is the 212 form. This form has no sTel1
        /// or bMidaliaNewsLetter.
        /// </summary>
        public void InsUpdUsers212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd, short iBranchItemId, object userState) {
            // The delegate is built on the first async call and kept in a field, so every later
            // call on this proxy instance reuses the same delegate bound to
            // OnInsUpdUsers212OperationCompleted.
            if ((this.InsUpdUsers212OperationCompleted == null)) {
                this.InsUpdUsers212OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdUsers212OperationCompleted);
            }
            // InvokeAsync returns at once. The operation name must match a proxy method carrying
            // the SOAP attribute, because the request is serialized from that method's parameter
            // list; the array must therefore follow the same order. Faults and network failures
            // are not thrown here; they arrive later in the Error of the completion arguments.
            this.InvokeAsync("InsUpdUsers212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        sFullName,
                        sUserName,
                        sUserPwd,
                        iPermission,
                        bActive,
                        sEMailAdd,
                        iBranchItemId}, this.InsUpdUsers212OperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts this handler through the synchronization context captured when the
        /// call started, so a UI caller receives it on its own thread. If nothing is attached to
        /// InsUpdUsers212Completed, the response and any error are discarded without notice.
        /// </summary>
        private void OnInsUpdUsers212OperationCompleted(object arg) {
            if ((this.InsUpdUsers212Completed != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs holding Results,
                // Error, Cancelled and the caller's userState, so the cast from object always
                // matches.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are copied into the typed arguments. When Error is set or
                // Cancelled is true, Results holds no usable value, so subscribers should check
                // those two flags before reading the result.
                this.InsUpdUsers212Completed(this, new InsUpdUsers212CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With Literal use and Wrapped style, the request is one element named after the
        /// operation, with one child per parameter named exactly like the C# parameter. Renaming a
        /// parameter here changes the XML element name the service receives. The first string is
        /// sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/InsUpdUsers213", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdUsers213(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd, short iBranchItemId, string sTel1, bool bMidaliaNewsLetter) {
            // Invoke blocks until the response arrives. A SOAP fault is thrown as SoapException,
            // and a transport failure surfaces as a WebException. The 14 values repeat the 212
            // order and add sTel1 and bMidaliaNewsLetter at the end, so those two must stay last.
            object[] results = this.Invoke("InsUpdUsers213", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        sFullName,
                        sUserName,
                        sUserPwd,
                        iPermission,
                        bActive,
                        sEMailAdd,
                        iBranchItemId,
                        sTel1,
                        bMidaliaNewsLetter});
            // The serializer reads the return element using this method's declared short type, so
            // results[0] is a boxed short that unboxes directly. A number from the service outside
            // -32768..32767 fails during deserialization rather than wrapping.
            return ((short)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState; use the overload taking userState when several calls may
        /// be in flight at once.
        /// </summary>
        public void InsUpdUsers213Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd, short iBranchItemId, string sTel1, bool bMidaliaNewsLetter) {
            this.InsUpdUsers213Async(bLocalHost, iItemId, sToken, iResItemId, iUserId, sFullName, sUserName, sUserPwd, iPermission, bActive, sEMailAdd, iBranchItemId, sTel1, bMidaliaNewsLetter, null);
        }
        
        /// <summary>
        /// A non-null userState comes back unchanged in the completion arguments, which lets one
        /// handler tell concurrent calls apart, and it is the key CancelAsync uses to cancel a
        /// single pending call.
        /// </summary>
        public void InsUpdUsers213Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd, short iBranchItemId, string sTel1, bool bMidaliaNewsLetter, object userState) {
            // Same first-use delegate creation as the 212 form, but bound to the 213 handler, so
            // completions of the two forms raise different events.
            if ((this.InsUpdUsers213OperationCompleted == null)) {
                this.InsUpdUsers213OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdUsers213OperationCompleted);
            }
            // The order must match InsUpdUsers213 above exactly; swapping sUserName and sFullName,
            // for example, would compile but send each value under the other element's name.
            this.InvokeAsync("InsUpdUsers213", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        sFullName,
                        sUserName,
                        sUserPwd,
                        iPermission,
                        bActive,
                        sEMailAdd,
                        iBranchItemId,
                        sTel1,
                        bMidaliaNewsLetter}, this.InsUpdUsers213OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished InsUpdUsers213Async call, including failed and cancelled ones,
        /// which arrive here with Error or Cancelled set instead of a thrown exception.
        /// </summary>
        private void OnInsUpdUsers213OperationCompleted(object arg) {
            if ((this.InsUpdUsers213Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The short returned by the service travels inside Results; it is wrapped, not
                // converted, at this point.
                this.InsUpdUsers213Completed(this, new InsUpdUsers213CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends ten values. The three decimal fields serialize as xs:decimal text, so fractional
        /// amounts such as 0.25 reach the service without binary rounding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/InsUpd_ExpensesTypes2", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpd_ExpensesTypes2(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iExpenseId, string sDesc, short iExpenseType, decimal cPartiality, decimal cDepreciation, decimal cVatPartiality) {
            // Blocking call; faults are thrown as SoapException instead of being returned as a
            // value.
            object[] results = this.Invoke("InsUpd_ExpensesTypes2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iExpenseId,
                        sDesc,
                        iExpenseType,
                        cPartiality,
                        cDepreciation,
                        cVatPartiality});
            // The single short return value is unboxed from the first and only slot of the result
            // array.
            return ((short)(results[0]));
        }

        /// <summary>
        /// Forwards to the eleven-parameter overload with a null userState.
        /// </summary>
        public void InsUpd_ExpensesTypes2Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iExpenseId, string sDesc, short iExpenseType, decimal cPartiality, decimal cDepreciation, decimal cVatPartiality) {
            this.InsUpd_ExpensesTypes2Async(bLocalHost, iItemId, sToken, iInvoiceItemId, iExpenseId, sDesc, iExpenseType, cPartiality, cDepreciation, cVatPartiality, null);
        }
        
        /// <summary>
        /// The same ten values in the same order as the synchronous method, plus the userState that
        /// is returned with the completion.
        /// </summary>
        public void InsUpd_ExpensesTypes2Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iExpenseId, string sDesc, short iExpenseType, decimal cPartiality, decimal cDepreciation, decimal cVatPartiality, object userState) {
            // The callback field is shared by every InsUpd_ExpensesTypes2Async call on this
            // instance and is created only once.
            if ((this.InsUpd_ExpensesTypes2OperationCompleted == null)) {
                this.InsUpd_ExpensesTypes2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ExpensesTypes2OperationCompleted);
            }
            // Work runs in the background, and the outcome is reported only through
            // InsUpd_ExpensesTypes2Completed.
            this.InvokeAsync("InsUpd_ExpensesTypes2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iExpenseId,
                        sDesc,
                        iExpenseType,
                        cPartiality,
                        cDepreciation,
                        cVatPartiality}, this.InsUpd_ExpensesTypes2OperationCompleted, userState);
        }
        
        /// <summary>
        /// No subscriber means the short result and any error from this call are silently lost.
        /// </summary>
        private void OnInsUpd_ExpensesTypes2OperationCompleted(object arg) {
            if ((this.InsUpd_ExpensesTypes2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed on whole; the typed event arguments read the short
                // from it.
                this.InsUpd_ExpensesTypes2Completed(this, new InsUpd_ExpensesTypes2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same ten values as InsUpd_ExpensesTypes2 with cPropOwner appended as the eleventh. It
        /// uses its own SOAPAction, so the service treats it as a separate operation, not an
        /// overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/InsUpd_ExpensesTypes3", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpd_ExpensesTypes3(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iExpenseId, string sDesc, short iExpenseType, decimal cPartiality, decimal cDepreciation, decimal cVatPartiality, decimal cPropOwner) {
            // cPropOwner must stay after cVatPartiality; the wire elements follow this parameter
            // order.
            object[] results = this.Invoke("InsUpd_ExpensesTypes3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iExpenseId,
                        sDesc,
                        iExpenseType,
                        cPartiality,
                        cDepreciation,
                        cVatPartiality,
                        cPropOwner});
            // Unboxed as short, matching the declared return type the serializer used to read the
            // response.
            return ((short)(results[0]));
        }

        /// <summary>
        /// Null userState shorthand for the twelve-parameter overload.
        /// </summary>
        public void InsUpd_ExpensesTypes3Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iExpenseId, string sDesc, short iExpenseType, decimal cPartiality, decimal cDepreciation, decimal cVatPartiality, decimal cPropOwner) {
            this.InsUpd_ExpensesTypes3Async(bLocalHost, iItemId, sToken, iInvoiceItemId, iExpenseId, sDesc, iExpenseType, cPartiality, cDepreciation, cVatPartiality, cPropOwner, null);
        }
        
        /// <summary>
        /// userState is returned in the completion arguments and is the key used by CancelAsync to
        /// cancel this call alone.
        /// </summary>
        public void InsUpd_ExpensesTypes3Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iExpenseId, string sDesc, short iExpenseType, decimal cPartiality, decimal cDepreciation, decimal cVatPartiality, decimal cPropOwner, object userState) {
            // The delegate is bound to the ExpensesTypes3 handler, so completions of the 2 and 3
            // forms raise different events.
            if ((this.InsUpd_ExpensesTypes3OperationCompleted == null)) {
                this.InsUpd_ExpensesTypes3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ExpensesTypes3OperationCompleted);
            }
            // Eleven values; the array order repeats the synchronous method's order.
            this.InvokeAsync("InsUpd_ExpensesTypes3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iExpenseId,
                        sDesc,
                        iExpenseType,
                        cPartiality,
                        cDepreciation,
                        cVatPartiality,
                        cPropOwner}, this.InsUpd_ExpensesTypes3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured synchronization context; when nothing is attached, the result is
        /// dropped.
        /// </summary>
        private void OnInsUpd_ExpensesTypes3OperationCompleted(object arg) {
            if ((this.InsUpd_ExpensesTypes3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and userState pass through unchanged together with the Results
                // array.
                this.InsUpd_ExpensesTypes3Completed(this, new InsUpd_ExpensesTypes3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Eighteen parameters and an int return, unlike the short returns of most operations here.
        /// DateTime values are written with their Kind: Utc gets a Z suffix, Local gets the
        /// machine's offset, and Unspecified gets no zone. As a result, the same clock time can
        /// reach the service as different instants.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/InsUpd_tblExpenses211", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_tblExpenses211(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iHPIndex, bool bDel, int iLineId, int iSubItemId, short iRoomId, int iParentLineId, bool bHasChilds, short iExpenseId, System.DateTime dtCreated, System.DateTime dtValue, decimal cInputAmount, decimal cAmountNoVat, decimal cVat, decimal cAmount) {
            // Order matters across mixed types: the int iLineId sits between bDel and iSubItemId,
            // and the short iRoomId sits between two ints. The array is built from typed
            // parameters, so each value keeps the type the serializer expects.
            object[] results = this.Invoke("InsUpd_tblExpenses211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHPIndex,
                        bDel,
                        iLineId,
                        iSubItemId,
                        iRoomId,
                        iParentLineId,
                        bHasChilds,
                        iExpenseId,
                        dtCreated,
                        dtValue,
                        cInputAmount,
                        cAmountNoVat,
                        cVat,
                        cAmount});
            // The return value is read as int and unboxed as int; a short cast here would throw
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState so the completion carries no caller token.
        /// </summary>
        public void InsUpd_tblExpenses211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iHPIndex, bool bDel, int iLineId, int iSubItemId, short iRoomId, int iParentLineId, bool bHasChilds, short iExpenseId, System.DateTime dtCreated, System.DateTime dtValue, decimal cInputAmount, decimal cAmountNoVat, decimal cVat, decimal cAmount) {
            this.InsUpd_tblExpenses211Async(bLocalHost, iItemId, sToken, iResItemId, iHPIndex, bDel, iLineId, iSubItemId, iRoomId, iParentLineId, bHasChilds, iExpenseId, dtCreated, dtValue, cInputAmount, cAmountNoVat, cVat, cAmount, null);
        }
        
        /// <summary>
        /// Same eighteen values as the synchronous form, followed by userState.
        /// </summary>
        public void InsUpd_tblExpenses211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iHPIndex, bool bDel, int iLineId, int iSubItemId, short iRoomId, int iParentLineId, bool bHasChilds, short iExpenseId, System.DateTime dtCreated, System.DateTime dtValue, decimal cInputAmount, decimal cAmountNoVat, decimal cVat, decimal cAmount, object userState) {
            // Created on the first async call and reused for later ones on this proxy.
            if ((this.InsUpd_tblExpenses211OperationCompleted == null)) {
                this.InsUpd_tblExpenses211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_tblExpenses211OperationCompleted);
            }
            // Both DateTime values are serialized only when the request is built, using the Kind
            // each one carries at that moment.
            this.InvokeAsync("InsUpd_tblExpenses211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHPIndex,
                        bDel,
                        iLineId,
                        iSubItemId,
                        iRoomId,
                        iParentLineId,
                        bHasChilds,
                        iExpenseId,
                        dtCreated,
                        dtValue,
                        cInputAmount,
                        cAmountNoVat,
                        cVat,
                        cAmount}, this.InsUpd_tblExpenses211OperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler on InsUpd_tblExpenses211Completed, the returned int and any error are
        /// discarded.
        /// </summary>
        private void OnInsUpd_tblExpenses211OperationCompleted(object arg) {
            if ((this.InsUpd_tblExpenses211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive Results and read the int from it.
                this.InsUpd_tblExpenses211Completed(this, new InsUpd_tblExpenses211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six values. iStatusId is an int while the operation returns a short, so the two cannot
        /// be assumed to hold the same range.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/CalrarexClient_InsUpdClientStatusType210", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short CalrarexClient_InsUpdClientStatusType210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iStatusId, string sDesc) {
            // Blocking call; faults are thrown as SoapException.
            object[] results = this.Invoke("CalrarexClient_InsUpdClientStatusType210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iStatusId,
                        sDesc});
            // Unboxes the short that the serializer read as this method's declared return type.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand.
        /// </summary>
        public void CalrarexClient_InsUpdClientStatusType210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iStatusId, string sDesc) {
            this.CalrarexClient_InsUpdClientStatusType210Async(bLocalHost, iItemId, sToken, iResItemId, iStatusId, sDesc, null);
        }
        
        /// <summary>
        /// userState identifies this call to the completion handler and to CancelAsync.
        /// </summary>
        public void CalrarexClient_InsUpdClientStatusType210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iStatusId, string sDesc, object userState) {
            // One delegate per proxy instance, created on first use.
            if ((this.CalrarexClient_InsUpdClientStatusType210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdClientStatusType210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdClientStatusType210OperationCompleted);
            }
            // The six values follow the synchronous order: the status id is fourth, before sDesc.
            this.InvokeAsync("CalrarexClient_InsUpdClientStatusType210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iStatusId,
                        sDesc}, this.CalrarexClient_InsUpdClientStatusType210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured synchronization context; without a subscriber the outcome is
        /// lost.
        /// </summary>
        private void OnCalrarexClient_InsUpdClientStatusType210OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdClientStatusType210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed on whole; subscribers should check Error and Cancelled first.
                this.CalrarexClient_InsUpdClientStatusType210Completed(this, new CalrarexClient_InsUpdClientStatusType210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Six values, with a short advertiser id, unlike the int status id of the operation above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/CalrarexClient_InsUpdAdvertiser", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short CalrarexClient_InsUpdAdvertiser(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAdvertiserId, string sDesc) {
            // Blocking call that returns the service's short reply.
            object[] results = this.Invoke("CalrarexClient_InsUpdAdvertiser", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAdvertiserId,
                        sDesc});
            // Unboxes the single short result.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand.
        /// </summary>
        public void CalrarexClient_InsUpdAdvertiserAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAdvertiserId, string sDesc) {
            this.CalrarexClient_InsUpdAdvertiserAsync(bLocalHost, iItemId, sToken, iResItemId, iAdvertiserId, sDesc, null);
        }
        
        /// <summary>
        /// userState is carried to the completion and can be used to cancel this call.
        /// </summary>
        public void CalrarexClient_InsUpdAdvertiserAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAdvertiserId, string sDesc, object userState) {
            // Created once, bound to the handler for this operation only.
            if ((this.CalrarexClient_InsUpdAdvertiserOperationCompleted == null)) {
                this.CalrarexClient_InsUpdAdvertiserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdAdvertiserOperationCompleted);
            }
            // Same six values, in the synchronous order.
            this.InvokeAsync("CalrarexClient_InsUpdAdvertiser", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAdvertiserId,
                        sDesc}, this.CalrarexClient_InsUpdAdvertiserOperationCompleted, userState);
        }
        
        /// <summary>
        /// No subscriber means the reply is discarded.
        /// </summary>
        private void OnCalrarexClient_InsUpdAdvertiserOperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdAdvertiserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and userState are passed through alongside Results.
                this.CalrarexClient_InsUpdAdvertiserCompleted(this, new CalrarexClient_InsUpdAdvertiserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same six values as CalrarexClient_InsUpdAdvertiser with bActive as a seventh. It has a
        /// separate SOAPAction, so the service treats it as a distinct operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/CalrarexClient_InsUpdAdvertiser_2", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short CalrarexClient_InsUpdAdvertiser_2(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAdvertiserId, string sDesc, bool bActive) {
            // bActive goes last; moving it would change which element the service reads it from.
            object[] results = this.Invoke("CalrarexClient_InsUpdAdvertiser_2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAdvertiserId,
                        sDesc,
                        bActive});
            // Unboxes the short result.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand.
        /// </summary>
        public void CalrarexClient_InsUpdAdvertiser_2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAdvertiserId, string sDesc, bool bActive) {
            this.CalrarexClient_InsUpdAdvertiser_2Async(bLocalHost, iItemId, sToken, iResItemId, iAdvertiserId, sDesc, bActive, null);
        }
        
        /// <summary>
        /// userState is handed back with the completion and keys CancelAsync.
        /// </summary>
        public void CalrarexClient_InsUpdAdvertiser_2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAdvertiserId, string sDesc, bool bActive, object userState) {
            // Delegate created on first use and reused for later calls.
            if ((this.CalrarexClient_InsUpdAdvertiser_2OperationCompleted == null)) {
                this.CalrarexClient_InsUpdAdvertiser_2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdAdvertiser_2OperationCompleted);
            }
            // Seven values, matching the synchronous order.
            this.InvokeAsync("CalrarexClient_InsUpdAdvertiser_2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAdvertiserId,
                        sDesc,
                        bActive}, this.CalrarexClient_InsUpdAdvertiser_2OperationCompleted, userState);
        }
        
        /// <summary>
        /// With no handler attached, the result and any error are dropped.
        /// </summary>
        private void OnCalrarexClient_InsUpdAdvertiser_2OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdAdvertiser_2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results through with the error and cancel flags.
                this.CalrarexClient_InsUpdAdvertiser_2Completed(this, new CalrarexClient_InsUpdAdvertiser_2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the CalrarexClient_ forms, this sends no separate bLocalHost, iItemId or sToken
        /// values; the whole request is the one string. The serializer escapes characters such as
        /// &lt; and &amp; inside the element, so the text needs no escaping beforehand.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/InsUpdAdvertiser", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdAdvertiser(string AdvertiserJson) {
            // A one-element array holding the raw string.
            object[] results = this.Invoke("InsUpdAdvertiser", new object[] {
                        AdvertiserJson});
            // Unboxes the short reply.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand.
        /// </summary>
        public void InsUpdAdvertiserAsync(string AdvertiserJson) {
            this.InsUpdAdvertiserAsync(AdvertiserJson, null);
        }
        
        /// <summary>
        /// userState is returned with the completion.
        /// </summary>
        public void InsUpdAdvertiserAsync(string AdvertiserJson, object userState) {
            // Created once per proxy instance.
            if ((this.InsUpdAdvertiserOperationCompleted == null)) {
                this.InsUpdAdvertiserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdAdvertiserOperationCompleted);
            }
            // The string is sent as-is; nothing here checks that it is valid JSON.
            this.InvokeAsync("InsUpdAdvertiser", new object[] {
                        AdvertiserJson}, this.InsUpdAdvertiserOperationCompleted, userState);
        }
        
        /// <summary>
        /// The reply is lost when no handler is attached.
        /// </summary>
        private void OnInsUpdAdvertiserOperationCompleted(object arg) {
            if ((this.InsUpdAdvertiserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go to the typed arguments unchanged.
                this.InsUpdAdvertiserCompleted(this, new InsUpdAdvertiserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No parameters, so the wrapped request element is sent empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/HelloWorld", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            // An empty array is required even when there are no parameters.
            object[] results = this.Invoke("HelloWorld", new object[0]);
            // The single string reply is cast directly; a nil element would arrive as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand.
        /// </summary>
        public void HelloWorldAsync() {
            this.HelloWorldAsync(null);
        }
        
        /// <summary>
        /// userState is returned with the completion.
        /// </summary>
        public void HelloWorldAsync(object userState) {
            // Created once and reused.
            if ((this.HelloWorldOperationCompleted == null)) {
                this.HelloWorldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloWorldOperationCompleted);
            }
            // Sends an empty argument array, like the synchronous form.
            this.InvokeAsync("HelloWorld", new object[0], this.HelloWorldOperationCompleted, userState);
        }
        
        /// <summary>
        /// The reply is dropped when HelloWorldCompleted has no subscriber.
        /// </summary>
        private void OnHelloWorldOperationCompleted(object arg) {
            if ((this.HelloWorldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the string reply when Error is null.
                this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No parameters; the reply is a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/HelloWorldServerPath", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorldServerPath() {
            // Empty argument array, as the operation takes no parameters.
            object[] results = this.Invoke("HelloWorldServerPath", new object[0]);
            // Cast to string; a nil return would give null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand.
        /// </summary>
        public void HelloWorldServerPathAsync() {
            this.HelloWorldServerPathAsync(null);
        }
        
        /// <summary>
        /// userState is returned with the completion.
        /// </summary>
        public void HelloWorldServerPathAsync(object userState) {
            // Created once per instance.
            if ((this.HelloWorldServerPathOperationCompleted == null)) {
                this.HelloWorldServerPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloWorldServerPathOperationCompleted);
            }
            // Empty argument array.
            this.InvokeAsync("HelloWorldServerPath", new object[0], this.HelloWorldServerPathOperationCompleted, userState);
        }
        
        /// <summary>
        /// The reply is discarded when no handler is attached.
        /// </summary>
        private void OnHelloWorldServerPathOperationCompleted(object arg) {
            if ((this.HelloWorldServerPathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string reply travels in Results.
                this.HelloWorldServerPathCompleted(this, new HelloWorldServerPathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two values, and a bool reply rather than the short used by most operations here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/UpdChnlMgr_OneItem", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdChnlMgr_OneItem(bool bLocalHost, short iItemId) {
            // bLocalHost first, then iItemId, the same order as in the three UpdChannelManagers
            // operations below.
            object[] results = this.Invoke("UpdChnlMgr_OneItem", new object[] {
                        bLocalHost,
                        iItemId});
            // Unboxes the bool reply; the serializer read it as a boolean because of the declared
            // return type.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState shorthand.
        /// </summary>
        public void UpdChnlMgr_OneItemAsync(bool bLocalHost, short iItemId) {
            this.UpdChnlMgr_OneItemAsync(bLocalHost, iItemId, null);
        }
        
        /// <summary>
        /// userState is returned with the completion.
        /// </summary>
        public void UpdChnlMgr_OneItemAsync(bool bLocalHost, short iItemId, object userState) {
            // Created once per instance.
            if ((this.UpdChnlMgr_OneItemOperationCompleted == null)) {
                this.UpdChnlMgr_OneItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdChnlMgr_OneItemOperationCompleted);
            }
            // Same two values as the synchronous form.
            this.InvokeAsync("UpdChnlMgr_OneItem", new object[] {
                        bLocalHost,
                        iItemId}, this.UpdChnlMgr_OneItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// The bool reply is lost when no handler is attached.
        /// </summary>
        private void OnUpdChnlMgr_OneItemOperationCompleted(object arg) {
            if ((this.UpdChnlMgr_OneItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the bool for the typed arguments.
                this.UpdChnlMgr_OneItemCompleted(this, new UpdChnlMgr_OneItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation returns nothing, but Invoke still waits for the response so that faults
        /// are thrown to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/UpdChannelManagers", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdChannelManagers(bool bLocalHost, short iItemId) {
            // The returned array is ignored because there is no return value.
            this.Invoke("UpdChannelManagers", new object[] {
                        bLocalHost,
                        iItemId});
        }
        
        /// <summary>
        /// Null userState shorthand.
        /// </summary>
        public void UpdChannelManagersAsync(bool bLocalHost, short iItemId) {
            this.UpdChannelManagersAsync(bLocalHost, iItemId, null);
        }
        
        /// <summary>
        /// userState is the only way to match this completion to its call, since there is no
        /// result.
        /// </summary>
        public void UpdChannelManagersAsync(bool bLocalHost, short iItemId, object userState) {
            // Created once per instance.
            if ((this.UpdChannelManagersOperationCompleted == null)) {
                this.UpdChannelManagersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdChannelManagersOperationCompleted);
            }
            // Same two values as the synchronous form.
            this.InvokeAsync("UpdChannelManagers", new object[] {
                        bLocalHost,
                        iItemId}, this.UpdChannelManagersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion of a void operation, posted on the captured synchronization context.
        /// </summary>
        private void OnUpdChannelManagersOperationCompleted(object arg) {
            if ((this.UpdChannelManagersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because there is no return value, plain AsyncCompletedEventArgs is used and
                // Results is not passed on; only Error, Cancelled and userState reach subscribers.
                this.UpdChannelManagersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same two values as UpdChannelManagers but has its own SOAPAction, so the
        /// service handles it as a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/UpdChannelManagers_5MinDelay", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdChannelManagers_5MinDelay(bool bLocalHost, short iItemId) {
            // The result is ignored; Invoke is kept for its blocking wait and fault reporting.
            this.Invoke("UpdChannelManagers_5MinDelay", new object[] {
                        bLocalHost,
                        iItemId});
        }
        
        /// <summary>
        /// Null userState shorthand.
        /// </summary>
        public void UpdChannelManagers_5MinDelayAsync(bool bLocalHost, short iItemId) {
            this.UpdChannelManagers_5MinDelayAsync(bLocalHost, iItemId, null);
        }
        
        /// <summary>
        /// userState identifies the call in the completion.
        /// </summary>
        public void UpdChannelManagers_5MinDelayAsync(bool bLocalHost, short iItemId, object userState) {
            // Created once and bound to this operation's own handler.
            if ((this.UpdChannelManagers_5MinDelayOperationCompleted == null)) {
                this.UpdChannelManagers_5MinDelayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdChannelManagers_5MinDelayOperationCompleted);
            }
            // Same two values, in the same order.
            this.InvokeAsync("UpdChannelManagers_5MinDelay", new object[] {
                        bLocalHost,
                        iItemId}, this.UpdChannelManagers_5MinDelayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void completion; nothing is raised without a subscriber.
        /// </summary>
        private void OnUpdChannelManagers_5MinDelayOperationCompleted(object arg) {
            if ((this.UpdChannelManagers_5MinDelayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancel flag and userState are reported, because there is no
                // result.
                this.UpdChannelManagers_5MinDelayCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same two values as the other UpdChannelManagers operations, under its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.vendor.example/UpdChannelManagers_ForceNow", RequestNamespace="http://www.service.vendor.example/", ResponseNamespace="http://www.service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdChannelManagers_ForceNow(bool bLocalHost, short iItemId) {
            // Blocks until the service answers; faults are thrown as SoapException.
            this.Invoke("UpdChannelManagers_ForceNow", new object[] {
                        bLocalHost,
                        iItemId});
        }
        
        /// <summary>
        /// Null userState shorthand.
        /// </summary>
        public void UpdChannelManagers_ForceNowAsync(bool bLocalHost, short iItemId) {
            this.UpdChannelManagers_ForceNowAsync(bLocalHost, iItemId, null);
        }
        
        /// <summary>
        /// userState is handed back with the completion.
        /// </summary>
        public void UpdChannelManagers_ForceNowAsync(bool bLocalHost, short iItemId, object userState) {
            // The delegate field is set on the first call and reused for later ones.
            if ((this.UpdChannelManagers_ForceNowOperationCompleted == null)) {
                this.UpdChannelManagers_ForceNowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdChannelManagers_ForceNowOperationCompleted);
            }
            // Same two values as the synchronous form, with completion routed through the stored
            // delegate.
            this.InvokeAsync("UpdChannelManagers_ForceNow", new object[] {
                        bLocalHost,
                        iItemId}, this.UpdChannelManagers_ForceNowOperationCompleted, userState);
        }
    }
}
