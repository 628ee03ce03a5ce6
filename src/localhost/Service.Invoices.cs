/*
 * Client-side SOAP proxy calls for fourteen remote operations. Every operation has a blocking
 * method and two Async overloads, and most have a private completion handler here. The blocking
 * method puts its arguments into an object array in declared order and passes it to
 * SoapHttpClientProtocol.Invoke. Invoke builds a document/literal wrapped request from the
 * method's SoapDocumentMethod attribute and parameter list, sends it, and returns the decoded
 * reply; the method then casts element zero to its return type. The Async overloads create and
 * cache one SendOrPostCallback per operation, then pass the same kind of array to InvokeAsync.
 * When that call ends, the handler wraps the framework's InvokeCompletedEventArgs in the
 * operation's own event args and raises the operation's Completed event.
 */
#pragma warning disable 1591

namespace LanvoVio.localhost {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute supplies the SOAPAction header, the request and response namespaces,
        /// literal use and wrapped style. With Wrapped, the ten parameters become child elements of
        /// one element named after the operation, and each child takes its C# parameter name.
        /// Renaming a parameter therefore changes the XML on the wire, not just the C# code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/InsUpd_CashRegisterHistory", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_CashRegisterHistory(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iCashRegisterNo, short iActionType, int iUpdateBy, System.DateTime dtCreated, string sValue) {
            // Invoke looks up this method's metadata by the name string, so the string must match
            // the method name exactly. The array must list the arguments in the declared parameter
            // order. On failure Invoke throws instead of returning; for example, a server fault
            // arrives as a SoapException.
            object[] results = this.Invoke("InsUpd_CashRegisterHistory", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iCashRegisterNo,
                        iActionType,
                        iUpdateBy,
                        dtCreated,
                        sValue});
            // The operation has no out or ref parameters, so the reply array has one element,
            // results[0]. It is unboxed to int; a value of any other type would make this cast
            // throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards every argument unchanged and adds null as userState. For example,
        /// a call with iLineId 7 becomes the eleven-argument overload with iLineId 7 and userState
        /// null.
        /// </summary>
        public void InsUpd_CashRegisterHistoryAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iCashRegisterNo, short iActionType, int iUpdateBy, System.DateTime dtCreated, string sValue) {
            this.InsUpd_CashRegisterHistoryAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iCashRegisterNo, iActionType, iUpdateBy, dtCreated, sValue, null);
        }
        
        /// <summary>
        /// This overload starts the call and returns at once. The result arrives later through
        /// InsUpd_CashRegisterHistoryCompleted.
        /// </summary>
        public void InsUpd_CashRegisterHistoryAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iCashRegisterNo, short iActionType, int iUpdateBy, System.DateTime dtCreated, string sValue, object userState) {
            // The callback delegate is built on the first async call and stored in a field, so
            // later calls of this operation reuse it. The check takes no lock; two first calls
            // racing each other would each create an equivalent delegate.
            if ((this.InsUpd_CashRegisterHistoryOperationCompleted == null)) {
                this.InsUpd_CashRegisterHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_CashRegisterHistoryOperationCompleted);
            }
            // InvokeAsync builds the message from the synchronous method's metadata, found by this
            // name string. That method must keep its name and signature or this path fails too.
            // userState comes back untouched in the completion args. A non-null userState is also
            // the key that CancelAsync uses, so reuse one only after the earlier call has
            // finished.
            this.InvokeAsync("InsUpd_CashRegisterHistory", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iCashRegisterNo,
                        iActionType,
                        iUpdateBy,
                        dtCreated,
                        sValue}, this.InsUpd_CashRegisterHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback when the call ends. It is posted through the
        /// synchronization context that was current when the async call began, so a UI caller
        /// receives the event on its own thread.
        /// </summary>
        private void OnInsUpd_CashRegisterHistoryOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped silently, including any error or
            // cancellation.
            if ((this.InsUpd_CashRegisterHistoryCompleted != null)) {
                // InvokeAsync always hands its callback an InvokeCompletedEventArgs, so this cast
                // holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on as received. An exception
                // from the remote call is carried in Error rather than thrown here.
                this.InsUpd_CashRegisterHistoryCompleted(this, new InsUpd_CashRegisterHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding settings as the other operations; only the action and element names differ.
        /// Invoice goes through XmlSerializer, so only its public read/write members reach the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/InsInvoice_NewWay", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet InsInvoice_NewWay(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice Invoice) {
            // The array holds a reference to Invoice, not a snapshot of it. This blocking call has
            // finished writing the request by the time it returns.
            object[] results = this.Invoke("InsInvoice_NewWay", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice});
            // The reply is deserialized straight into a DataSet, schema and rows together; this
            // cast only changes its static type. Nothing here checks which tables or columns came
            // back, so callers must check for the ones they read.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null. Several null-state calls may be pending at once, because
        /// null is never used as a cancellation key.
        /// </summary>
        public void InsInvoice_NewWayAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice Invoice) {
            this.InsInvoice_NewWayAsync(bLocalHost, iItemId, sToken, iResItemId, Invoice, null);
        }
        
        /// <summary>
        /// The Invoice reference goes into the array that InvokeAsync keeps. Leaving the object
        /// unchanged until InsInvoice_NewWayCompleted fires ensures the request carries the values
        /// it had at call time.
        /// </summary>
        public void InsInvoice_NewWayAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice Invoice, object userState) {
            // Same lazy, cached callback as the other operations. The field is specific to this
            // operation, so its completions never reach another operation's handler.
            if ((this.InsInvoice_NewWayOperationCompleted == null)) {
                this.InsInvoice_NewWayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_NewWayOperationCompleted);
            }
            // Returns before the server answers. Errors and the returned DataSet both arrive only
            // through the Completed event.
            this.InvokeAsync("InsInvoice_NewWay", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice}, this.InsInvoice_NewWayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the posted callback once InsInvoice_NewWay finishes, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnInsInvoice_NewWayOperationCompleted(object arg) {
            // Without a subscriber the returned DataSet is discarded and never reaches the caller.
            if ((this.InsInvoice_NewWayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to InsInvoice_NewWayCompletedEventArgs, which
                // owns turning it into a typed result.
                this.InsInvoice_NewWayCompleted(this, new InsInvoice_NewWayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Differs from InsInvoice_NewWay only in its SOAP action and in taking a CInvoice2. The
        /// DataSet reply is handled the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/InsInvoice_NewWay2", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet InsInvoice_NewWay2(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice) {
            // Five arguments in declared order. Invoice is serialized as one nested element named
            // after the parameter.
            object[] results = this.Invoke("InsInvoice_NewWay2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice});
            // Retypes the deserialized DataSet. A reply of another type makes the cast throw,
            // rather than returning null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState so callers that do not need correlation can skip it.
        /// </summary>
        public void InsInvoice_NewWay2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice) {
            this.InsInvoice_NewWay2Async(bLocalHost, iItemId, sToken, iResItemId, Invoice, null);
        }
        
        /// <summary>
        /// Starts the request without blocking. The CInvoice2 instance stays referenced by the
        /// pending call until it completes.
        /// </summary>
        public void InsInvoice_NewWay2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice, object userState) {
            // Builds this operation's callback once and keeps it for every later async call.
            if ((this.InsInvoice_NewWay2OperationCompleted == null)) {
                this.InsInvoice_NewWay2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_NewWay2OperationCompleted);
            }
            // The name string must stay identical to the synchronous method name, because
            // InvokeAsync reads that method's SOAP metadata.
            this.InvokeAsync("InsInvoice_NewWay2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice}, this.InsInvoice_NewWay2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion data into the NewWay2 event raised to subscribers.
        /// </summary>
        private void OnInsInvoice_NewWay2OperationCompleted(object arg) {
            // Skips all work when nobody listens; the reply is then lost.
            if ((this.InsInvoice_NewWay2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this proxy instance. UserState is the object passed to the
                // eleven-argument style overload, or null from the short one.
                this.InsInvoice_NewWay2Completed(this, new InsInvoice_NewWay2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same arguments as InsInvoice_NewWay2 and returns a DataSet too; only the
        /// action and element names differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/InsInvoice_ReturnDS_for_Insert", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet InsInvoice_ReturnDS_for_Insert(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice) {
            // The argument order must match the declared parameters, since the serializer pairs
            // array slots with parameters by position.
            object[] results = this.Invoke("InsInvoice_ReturnDS_for_Insert", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice});
            // The DataSet returned here is the deserialized reply; nothing is merged into an
            // existing DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Convenience form with no userState.
        /// </summary>
        public void InsInvoice_ReturnDS_for_InsertAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice) {
            this.InsInvoice_ReturnDS_for_InsertAsync(bLocalHost, iItemId, sToken, iResItemId, Invoice, null);
        }
        
        /// <summary>
        /// Asynchronous start; the result arrives through InsInvoice_ReturnDS_for_InsertCompleted.
        /// </summary>
        public void InsInvoice_ReturnDS_for_InsertAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice, object userState) {
            // Lazily builds the cached completion delegate for this operation.
            if ((this.InsInvoice_ReturnDS_for_InsertOperationCompleted == null)) {
                this.InsInvoice_ReturnDS_for_InsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_ReturnDS_for_InsertOperationCompleted);
            }
            // Sends the same five arguments as the blocking form, plus the cached callback and
            // userState.
            this.InvokeAsync("InsInvoice_ReturnDS_for_Insert", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice}, this.InsInvoice_ReturnDS_for_InsertOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler run once per finished async call of this operation.
        /// </summary>
        private void OnInsInvoice_ReturnDS_for_InsertOperationCompleted(object arg) {
            if ((this.InsInvoice_ReturnDS_for_InsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the framework's results, error, cancel flag and state unchanged.
                this.InsInvoice_ReturnDS_for_InsertCompleted(this, new InsInvoice_ReturnDS_for_InsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most operations here it takes no iResItemId. After sToken come two int keys and
        /// then sRemark, so the array has six slots in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/InsInvoice_UpdIHRemark", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsInvoice_UpdIHRemark(bool bLocalHost, short iItemId, string sToken, int iInvoiceInternalKey, int iInvoiceId, string sRemark) {
            // sRemark is sent as a string element; nothing here trims, checks or limits its length
            // first.
            object[] results = this.Invoke("InsInvoice_UpdIHRemark", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceInternalKey,
                        iInvoiceId,
                        sRemark});
            // Unboxes the server's answer to bool and returns it as received; no meaning is
            // attached to true or false here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all six arguments and a null userState.
        /// </summary>
        public void InsInvoice_UpdIHRemarkAsync(bool bLocalHost, short iItemId, string sToken, int iInvoiceInternalKey, int iInvoiceId, string sRemark) {
            this.InsInvoice_UpdIHRemarkAsync(bLocalHost, iItemId, sToken, iInvoiceInternalKey, iInvoiceId, sRemark, null);
        }
        
        /// <summary>
        /// Non-blocking version; the bool answer is read from InsInvoice_UpdIHRemarkCompleted.
        /// </summary>
        public void InsInvoice_UpdIHRemarkAsync(bool bLocalHost, short iItemId, string sToken, int iInvoiceInternalKey, int iInvoiceId, string sRemark, object userState) {
            // One delegate per proxy instance for this operation, created on first use.
            if ((this.InsInvoice_UpdIHRemarkOperationCompleted == null)) {
                this.InsInvoice_UpdIHRemarkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_UpdIHRemarkOperationCompleted);
            }
            // Same six-slot layout as the blocking call, so both paths send identical request
            // bodies.
            this.InvokeAsync("InsInvoice_UpdIHRemark", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceInternalKey,
                        iInvoiceId,
                        sRemark}, this.InsInvoice_UpdIHRemarkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called after the remark update finishes or fails.
        /// </summary>
        private void OnInsInvoice_UpdIHRemarkOperationCompleted(object arg) {
            if ((this.InsInvoice_UpdIHRemarkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data in the operation-specific event args and raises
                // the event.
                this.InsInvoice_UpdIHRemarkCompleted(this, new InsInvoice_UpdIHRemarkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a CInvoice2 like the two DataSet-returning invoice calls, but the reply is a
        /// single bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/InsInvoice_AddLinesToExistingInvoice", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsInvoice_AddLinesToExistingInvoice(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice) {
            // The CInvoice2 graph is serialized in full when the request is written, so its whole
            // object tree must be XmlSerializer-compatible.
            object[] results = this.Invoke("InsInvoice_AddLinesToExistingInvoice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice});
            // A bool reply is unboxed directly; a missing or differently typed value makes this
            // cast fail with an exception.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void InsInvoice_AddLinesToExistingInvoiceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice) {
            this.InsInvoice_AddLinesToExistingInvoiceAsync(bLocalHost, iItemId, sToken, iResItemId, Invoice, null);
        }
        
        /// <summary>
        /// Starts the add-lines request and returns immediately.
        /// </summary>
        public void InsInvoice_AddLinesToExistingInvoiceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice, object userState) {
            // Creates the cached callback only when the field is still null.
            if ((this.InsInvoice_AddLinesToExistingInvoiceOperationCompleted == null)) {
                this.InsInvoice_AddLinesToExistingInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_AddLinesToExistingInvoiceOperationCompleted);
            }
            // Pairs the arguments with this operation's callback so its completion reaches the
            // matching handler.
            this.InvokeAsync("InsInvoice_AddLinesToExistingInvoice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice}, this.InsInvoice_AddLinesToExistingInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the add-lines call.
        /// </summary>
        private void OnInsInvoice_AddLinesToExistingInvoiceOperationCompleted(object arg) {
            if ((this.InsInvoice_AddLinesToExistingInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsInvoice_AddLinesToExistingInvoiceCompleted with the forwarded results.
                this.InsInvoice_AddLinesToExistingInvoiceCompleted(this, new InsInvoice_AddLinesToExistingInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// iTableId is a short, so a caller holding a wider integer must narrow it first; sValue is
        /// sent as plain text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/InsUpd_RestaurantTablesStatus", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_RestaurantTablesStatus(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iTableId, string sValue) {
            // Six arguments in declared order, iTableId before sValue.
            object[] results = this.Invoke("InsUpd_RestaurantTablesStatus", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iTableId,
                        sValue});
            // The int reply is returned as received, with no local interpretation.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void InsUpd_RestaurantTablesStatusAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iTableId, string sValue) {
            this.InsUpd_RestaurantTablesStatusAsync(bLocalHost, iItemId, sToken, iResItemId, iTableId, sValue, null);
        }
        
        /// <summary>
        /// Asynchronous form of the table status update.
        /// </summary>
        public void InsUpd_RestaurantTablesStatusAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iTableId, string sValue, object userState) {
            // Lazy creation of this operation's cached callback.
            if ((this.InsUpd_RestaurantTablesStatusOperationCompleted == null)) {
                this.InsUpd_RestaurantTablesStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_RestaurantTablesStatusOperationCompleted);
            }
            // Hands the six arguments and the callback to InvokeAsync.
            this.InvokeAsync("InsUpd_RestaurantTablesStatus", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iTableId,
                        sValue}, this.InsUpd_RestaurantTablesStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the table status completion.
        /// </summary>
        private void OnInsUpd_RestaurantTablesStatusOperationCompleted(object arg) {
            if ((this.InsUpd_RestaurantTablesStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the untouched completion values.
                this.InsUpd_RestaurantTablesStatusCompleted(this, new InsUpd_RestaurantTablesStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// iSmsCount goes out as an int as given; nothing here checks its sign or size before
        /// sending.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/DecreaseSmsCredit", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DecreaseSmsCredit(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSmsCount) {
            // Five-slot argument array in declared order.
            object[] results = this.Invoke("DecreaseSmsCredit", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSmsCount});
            // The server's int reply is unboxed and returned without adjustment.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with no state object.
        /// </summary>
        public void DecreaseSmsCreditAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSmsCount) {
            this.DecreaseSmsCreditAsync(bLocalHost, iItemId, sToken, iResItemId, iSmsCount, null);
        }
        
        /// <summary>
        /// Starts the request without waiting for the reply.
        /// </summary>
        public void DecreaseSmsCreditAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSmsCount, object userState) {
            // Builds this operation's callback once.
            if ((this.DecreaseSmsCreditOperationCompleted == null)) {
                this.DecreaseSmsCreditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDecreaseSmsCreditOperationCompleted);
            }
            // Pending until the server replies; the outcome reaches DecreaseSmsCreditCompleted
            // only.
            this.InvokeAsync("DecreaseSmsCredit", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSmsCount}, this.DecreaseSmsCreditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the DecreaseSmsCredit call ends.
        /// </summary>
        private void OnDecreaseSmsCreditOperationCompleted(object arg) {
            if ((this.DecreaseSmsCreditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the reply or the error on to subscribers.
                this.DecreaseSmsCreditCompleted(this, new DecreaseSmsCreditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dtEntry is written as xs:dateTime. XmlSerializer's text for it depends on dtEntry.Kind:
        /// a local value carries an offset and a UTC value ends in Z. The Kind the caller supplies
        /// therefore changes what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/InsMemberEntriesLog", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsMemberEntriesLog(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iPX, int iAddsLineId, System.DateTime dtEntry, bool bDelete) {
            // bDelete travels as an ordinary bool element in the same request; this proxy has no
            // separate delete call.
            object[] results = this.Invoke("InsMemberEntriesLog", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPX,
                        iAddsLineId,
                        dtEntry,
                        bDelete});
            // Returns the server's int as received.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight arguments and a null userState.
        /// </summary>
        public void InsMemberEntriesLogAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iPX, int iAddsLineId, System.DateTime dtEntry, bool bDelete) {
            this.InsMemberEntriesLogAsync(bLocalHost, iItemId, sToken, iResItemId, iPX, iAddsLineId, dtEntry, bDelete, null);
        }
        
        /// <summary>
        /// Asynchronous form; the DateTime inside the array is a boxed copy, since DateTime is a
        /// value type.
        /// </summary>
        public void InsMemberEntriesLogAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iPX, int iAddsLineId, System.DateTime dtEntry, bool bDelete, object userState) {
            // Cached callback creation for this operation.
            if ((this.InsMemberEntriesLogOperationCompleted == null)) {
                this.InsMemberEntriesLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsMemberEntriesLogOperationCompleted);
            }
            // Eight slots in declared order, matching the blocking call.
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
        /// Handler for the member entries log completion.
        /// </summary>
        private void OnInsMemberEntriesLogOperationCompleted(object arg) {
            if ((this.InsMemberEntriesLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsMemberEntriesLogCompleted with the forwarded values.
                this.InsMemberEntriesLogCompleted(this, new InsMemberEntriesLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// sColumn and sValue both go out as plain strings. Whatever they select or set is decided
        /// on the server, not in this method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/UpdResColumn", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdResColumn(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, string sColumn, string sValue) {
            // Argument order is iOrderId, iLineType, sColumn, then sValue; swapping the two
            // strings would still compile.
            object[] results = this.Invoke("UpdResColumn", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        sColumn,
                        sValue});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void UpdResColumnAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, string sColumn, string sValue) {
            this.UpdResColumnAsync(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, sColumn, sValue, null);
        }
        
        /// <summary>
        /// Non-blocking column update.
        /// </summary>
        public void UpdResColumnAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, string sColumn, string sValue, object userState) {
            // Builds the cached callback on first use.
            if ((this.UpdResColumnOperationCompleted == null)) {
                this.UpdResColumnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResColumnOperationCompleted);
            }
            // Same argument layout as the blocking UpdResColumn.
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
        /// Completion handler for UpdResColumn.
        /// </summary>
        private void OnUpdResColumnOperationCompleted(object arg) {
            if ((this.UpdResColumnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome to subscribers of UpdResColumnCompleted.
                this.UpdResColumnCompleted(this, new UpdResColumnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here sToken comes second and iItemId third, the reverse of every other operation in this
        /// class. Argument lists copied from neighbouring calls will not fit this one. It also
        /// takes no iResItemId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/GetSIInternetPrice", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSIPrice_Response GetSIInternetPrice(bool bLocalHost, string sToken, short iItemId, int iSubItemId, short a_iAdults, short a_iChilds, short a_iInfants, short iBoardBase, System.DateTime a_dtStart, int iNights, short iCurrency) {
            // The array follows this method's own order, sToken before iItemId, so the request
            // elements appear in that order too.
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
            // The reply element is deserialized into a wsSIPrice_Response and cast. The cast fails
            // if the server returns some other shape.
            return ((wsSIPrice_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eleven arguments, in this method's order, with a null userState.
        /// </summary>
        public void GetSIInternetPriceAsync(bool bLocalHost, string sToken, short iItemId, int iSubItemId, short a_iAdults, short a_iChilds, short a_iInfants, short iBoardBase, System.DateTime a_dtStart, int iNights, short iCurrency) {
            this.GetSIInternetPriceAsync(bLocalHost, sToken, iItemId, iSubItemId, a_iAdults, a_iChilds, a_iInfants, iBoardBase, a_dtStart, iNights, iCurrency, null);
        }
        
        /// <summary>
        /// Asynchronous price request; the wsSIPrice_Response arrives through
        /// GetSIInternetPriceCompleted.
        /// </summary>
        public void GetSIInternetPriceAsync(bool bLocalHost, string sToken, short iItemId, int iSubItemId, short a_iAdults, short a_iChilds, short a_iInfants, short iBoardBase, System.DateTime a_dtStart, int iNights, short iCurrency, object userState) {
            // Lazy creation of the cached callback.
            if ((this.GetSIInternetPriceOperationCompleted == null)) {
                this.GetSIInternetPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSIInternetPriceOperationCompleted);
            }
            // Must use the same order as the blocking method, which this array does.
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
        /// Handler for the first price operation.
        /// </summary>
        private void OnGetSIInternetPriceOperationCompleted(object arg) {
            if ((this.GetSIInternetPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in GetSIInternetPriceCompletedEventArgs.
                this.GetSIInternetPriceCompleted(this, new GetSIInternetPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike GetSIInternetPrice, this takes the usual iItemId, sToken order and adds
        /// iResItemId, for twelve parameters in all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/GetSIInternetPrice2", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsSIPrice_Response GetSIInternetPrice2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short a_iAdults, short a_iChilds, short a_iInfants, short iBoardBase, System.DateTime a_dtStart, int iNights, short iCurrency) {
            // Twelve slots: the usual leading four, then the same pricing inputs as
            // GetSIInternetPrice.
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
            // Same response type as GetSIInternetPrice, so both can feed the same consumer code.
            return ((wsSIPrice_Response)(results[0]));
        }
        
        /// <summary>
        /// Forwards all twelve arguments with a null userState.
        /// </summary>
        public void GetSIInternetPrice2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short a_iAdults, short a_iChilds, short a_iInfants, short iBoardBase, System.DateTime a_dtStart, int iNights, short iCurrency) {
            this.GetSIInternetPrice2Async(bLocalHost, iItemId, sToken, iResItemId, iSubItemId, a_iAdults, a_iChilds, a_iInfants, iBoardBase, a_dtStart, iNights, iCurrency, null);
        }
        
        /// <summary>
        /// Asynchronous form of the second price request.
        /// </summary>
        public void GetSIInternetPrice2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short a_iAdults, short a_iChilds, short a_iInfants, short iBoardBase, System.DateTime a_dtStart, int iNights, short iCurrency, object userState) {
            // Cached callback for this operation only; it is not shared with GetSIInternetPrice.
            if ((this.GetSIInternetPrice2OperationCompleted == null)) {
                this.GetSIInternetPrice2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSIInternetPrice2OperationCompleted);
            }
            // Twelve arguments plus callback and state go to InvokeAsync.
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
        /// Runs when GetSIInternetPrice2 finishes.
        /// </summary>
        private void OnGetSIInternetPrice2OperationCompleted(object arg) {
            if ((this.GetSIInternetPrice2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetSIInternetPrice2Completed with the forwarded results.
                this.GetSIInternetPrice2Completed(this, new GetSIInternetPrice2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no iResItemId; its fourth argument is iInvoiceItemId, a short.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/InventoryProcess", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InventoryProcess(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId) {
            // Four-slot array in declared order.
            object[] results = this.Invoke("InventoryProcess", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId});
            // Returns the int reply without change.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void InventoryProcessAsync(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId) {
            this.InventoryProcessAsync(bLocalHost, iItemId, sToken, iInvoiceItemId, null);
        }
        
        /// <summary>
        /// Asynchronous start of the inventory process call.
        /// </summary>
        public void InventoryProcessAsync(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, object userState) {
            // Builds the cached callback once.
            if ((this.InventoryProcessOperationCompleted == null)) {
                this.InventoryProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInventoryProcessOperationCompleted);
            }
            // Same four arguments as the blocking call.
            this.InvokeAsync("InventoryProcess", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId}, this.InventoryProcessOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for the inventory process completion.
        /// </summary>
        private void OnInventoryProcessOperationCompleted(object arg) {
            if ((this.InventoryProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the completion values to InventoryProcessCompleted subscribers.
                this.InventoryProcessCompleted(this, new InventoryProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// aPaid_ReservationsLineIds is serialized as one element holding an int child per entry,
        /// so an empty array sends an element with no children. sWhatToDo is passed through as a
        /// plain string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.hotelsuite.example/Res_Mark_Paid", RequestNamespace="http://www.service.hotelsuite.example/", ResponseNamespace="http://www.service.hotelsuite.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Res_Mark_Paid(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sWhatToDo, int iOrderId, int iReservationsLineId, int[] aPaid_ReservationsLineIds) {
            // Eight slots in declared order, ending with the int array.
            object[] results = this.Invoke("Res_Mark_Paid", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sWhatToDo,
                        iOrderId,
                        iReservationsLineId,
                        aPaid_ReservationsLineIds});
            // Returns the unboxed int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight arguments and a null userState.
        /// </summary>
        public void Res_Mark_PaidAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sWhatToDo, int iOrderId, int iReservationsLineId, int[] aPaid_ReservationsLineIds) {
            this.Res_Mark_PaidAsync(bLocalHost, iItemId, sToken, iResItemId, sWhatToDo, iOrderId, iReservationsLineId, aPaid_ReservationsLineIds, null);
        }
        
        /// <summary>
        /// Asynchronous form; the int array stays referenced by the pending call, so leaving it
        /// unchanged until completion keeps the request as given.
        /// </summary>
        public void Res_Mark_PaidAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sWhatToDo, int iOrderId, int iReservationsLineId, int[] aPaid_ReservationsLineIds, object userState) {
            // Creates this operation's cached callback on first use.
            if ((this.Res_Mark_PaidOperationCompleted == null)) {
                this.Res_Mark_PaidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRes_Mark_PaidOperationCompleted);
            }
            // Starts the call with the Res_Mark_Paid callback, so its result reaches that handler.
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
    }
}

#pragma warning restore 1591
