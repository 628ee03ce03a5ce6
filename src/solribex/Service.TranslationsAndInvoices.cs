/*
 * Wraps a set of remote SOAP operations as client methods, each sending its arguments to the
 * service and returning the service's int or DataSet answer. Every operation comes in three forms:
 * a blocking method that packs its arguments into an object array and calls the inherited Invoke,
 * an Async overload without userState that forwards null, and an Async overload that calls
 * InvokeAsync. The Async form lazily creates a per-operation SendOrPostCallback, caches it in a
 * field, and points it at a private OnXxxOperationCompleted method. That method turns the base
 * class's InvokeCompletedEventArgs into typed event args and raises the matching XxxCompleted
 * event, so handlers must be attached before the Async call is made. Every operation's argument
 * list begins with bLocalHost, iItemId and sToken.
 */
namespace LanvoVio.solribex {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute fixes the SOAPAction header and the XML namespaces of request and
        /// response. With Literal use and Wrapped style, the seven arguments are written as child
        /// elements of one element named after the operation, in signature order. The action string
        /// and namespaces must match what the service expects for this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/Translate_Dictionary", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Translate_Dictionary(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sKey, string sTranslation) {
            // Invoke finds this method's metadata by the name string, so the string must equal the
            // C# method name exactly. The array elements are matched to the signature by position,
            // so reordering them sends values under the wrong element names. The call blocks until
            // the response arrives. A SOAP fault surfaces as a SoapException and a transport
            // failure as a WebException.
            object[] results = this.Invoke("Translate_Dictionary", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLang,
                        sKey,
                        sTranslation});
            // results carries the return value first, followed by any out or ref values. There are
            // none here, so only index 0 is read and unboxed to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState means this call can't later be singled out with
        /// CancelAsync(userState), and the completed event reports a null UserState.
        /// </summary>
        public void Translate_DictionaryAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sKey, string sTranslation) {
            this.Translate_DictionaryAsync(bLocalHost, iItemId, sToken, iResItemId, iLang, sKey, sTranslation, null);
        }
        
        public void Translate_DictionaryAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sKey, string sTranslation, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // on the same instance reuse one delegate instead of allocating a new one each time.
            if ((this.Translate_DictionaryOperationCompleted == null)) {
                this.Translate_DictionaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTranslate_DictionaryOperationCompleted);
            }
            // InvokeAsync returns at once. When the response or an error arrives, the callback is
            // posted through the synchronization context that was current at this call, so in a UI
            // application the completed event fires on the UI thread. userState comes back
            // unchanged as the event's UserState.
            this.InvokeAsync("Translate_Dictionary", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLang,
                        sKey,
                        sTranslation}, this.Translate_DictionaryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the posted callback; arg is the InvokeCompletedEventArgs produced by the base
        /// class for this operation.
        /// </summary>
        private void OnTranslate_DictionaryOperationCompleted(object arg) {
            // With no subscriber, the outcome of the call, including any Error or cancellation, is
            // dropped without notice.
            if ((this.Translate_DictionaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into typed args, so
                // subscribers read an int result instead of unpacking the raw object array
                // themselves.
                this.Translate_DictionaryCompleted(this, new Translate_DictionaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same seven-argument shape and int result as Translate_Dictionary. Only the operation
        /// name and SOAPAction differ, so which of the two runs on the server depends entirely on
        /// which method the caller picks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/Translate_Msg", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Translate_Msg(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sKey, string sTranslation) {
            // This name string selects both the local method metadata and the wire operation. A
            // copy of this block made for a new operation still sends Translate_Msg until the
            // string is changed.
            object[] results = this.Invoke("Translate_Msg", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLang,
                        sKey,
                        sTranslation});
            // Index 0 is the operation's int return value; no other entries are expected.
            return ((int)(results[0]));
        }
        
        public void Translate_MsgAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sKey, string sTranslation) {
            // Forwards with a null userState, so concurrent calls made this way can't be told
            // apart in the completed handler.
            this.Translate_MsgAsync(bLocalHost, iItemId, sToken, iResItemId, iLang, sKey, sTranslation, null);
        }
        
        public void Translate_MsgAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sKey, string sTranslation, object userState) {
            // Each operation has its own callback field and handler, so completions of
            // Translate_Msg never raise the Translate_Dictionary event, and the reverse holds too.
            if ((this.Translate_MsgOperationCompleted == null)) {
                this.Translate_MsgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTranslate_MsgOperationCompleted);
            }
            // The argument array mirrors the blocking call exactly; the two must stay in step when
            // the signature changes.
            this.InvokeAsync("Translate_Msg", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLang,
                        sKey,
                        sTranslation}, this.Translate_MsgOperationCompleted, userState);
        }
        
        private void OnTranslate_MsgOperationCompleted(object arg) {
            // Raised only when a handler is attached; otherwise the result is discarded here.
            if ((this.Translate_MsgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Translate_MsgCompleted(this, new Translate_MsgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five arguments. saNightsPrice travels as one string element, so any structure inside it
        /// is opaque to this proxy and is sent exactly as the caller built it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpd_ResNightPrice", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ResNightPrice(bool bLocalHost, short iItemId, string sToken, short iResItemId, string saNightsPrice) {
            // The string is placed in the array last, matching its position in the signature.
            object[] results = this.Invoke("InsUpd_ResNightPrice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        saNightsPrice});
            // The int from index 0 is the whole reply; the proxy does no checks on its value.
            return ((int)(results[0]));
        }
        
        public void InsUpd_ResNightPriceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string saNightsPrice) {
            // Forwards to the userState overload with null, so this call can't be cancelled
            // individually.
            this.InsUpd_ResNightPriceAsync(bLocalHost, iItemId, sToken, iResItemId, saNightsPrice, null);
        }
        
        public void InsUpd_ResNightPriceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string saNightsPrice, object userState) {
            // The delegate cached here serves every InsUpd_ResNightPrice async call made on this
            // instance.
            if ((this.InsUpd_ResNightPriceOperationCompleted == null)) {
                this.InsUpd_ResNightPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ResNightPriceOperationCompleted);
            }
            // Returns before the server answers; the outcome arrives only through
            // InsUpd_ResNightPriceCompleted.
            this.InvokeAsync("InsUpd_ResNightPrice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        saNightsPrice}, this.InsUpd_ResNightPriceOperationCompleted, userState);
        }
        
        private void OnInsUpd_ResNightPriceOperationCompleted(object arg) {
            // Missing subscribers mean a failed call goes unnoticed, since Error is reported only
            // through the event.
            if ((this.InsUpd_ResNightPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpd_ResNightPriceCompleted(this, new InsUpd_ResNightPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eight arguments mixing short, int and bool. The short parameters hold only -32768 to
        /// 32767, so a caller casting a larger int such as 40000 to short in unchecked code sends
        /// 40000 - 65536 = -25536; in checked code the cast throws OverflowException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdMealsPlan", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdMealsPlan(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, short iIndex, int iMeals, bool bActive) {
            // iReservationsLineId and iMeals are ints while iIndex is a short; each is written
            // with its own XML numeric type in the order shown.
            object[] results = this.Invoke("InsUpdMealsPlan", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        iIndex,
                        iMeals,
                        bActive});
            // Unboxes the int return value from the first entry of the response.
            return ((int)(results[0]));
        }
        
        public void InsUpdMealsPlanAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, short iIndex, int iMeals, bool bActive) {
            // Forwards with a null userState to the full overload.
            this.InsUpdMealsPlanAsync(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, iIndex, iMeals, bActive, null);
        }
        
        public void InsUpdMealsPlanAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, short iIndex, int iMeals, bool bActive, object userState) {
            // Lazily created and then reused for all InsUpdMealsPlan async calls on this instance.
            if ((this.InsUpdMealsPlanOperationCompleted == null)) {
                this.InsUpdMealsPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdMealsPlanOperationCompleted);
            }
            // bActive is last in the array, matching the signature; inserting a new parameter
            // requires updating this array and the blocking call's array identically.
            this.InvokeAsync("InsUpdMealsPlan", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        iIndex,
                        iMeals,
                        bActive}, this.InsUpdMealsPlanOperationCompleted, userState);
        }
        
        private void OnInsUpdMealsPlanOperationCompleted(object arg) {
            // Skipped entirely when InsUpdMealsPlanCompleted has no handlers.
            if ((this.InsUpdMealsPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdMealsPlanCompleted(this, new InsUpdMealsPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven arguments with an int result. iOrderId is an int while iLineType and iResLineId
        /// are shorts, so values above 32767 can only be passed through iOrderId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/GetiReservationsLineId", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetiReservationsLineId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId) {
            // Arguments follow the signature order; swapping iLineType and iResLineId compiles
            // cleanly because both are short, but sends each value under the other's element name.
            object[] results = this.Invoke("GetiReservationsLineId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iResLineId});
            // The returned int is unboxed from index 0 and passed straight to the caller.
            return ((int)(results[0]));
        }
        
        public void GetiReservationsLineIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId) {
            // Forwards with a null userState.
            this.GetiReservationsLineIdAsync(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iResLineId, null);
        }
        
        public void GetiReservationsLineIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, object userState) {
            // Created once per instance and reused for later calls.
            if ((this.GetiReservationsLineIdOperationCompleted == null)) {
                this.GetiReservationsLineIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetiReservationsLineIdOperationCompleted);
            }
            // The completion is posted back through the captured synchronization context, not run
            // on the thread that received the response.
            this.InvokeAsync("GetiReservationsLineId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iResLineId}, this.GetiReservationsLineIdOperationCompleted, userState);
        }
        
        private void OnGetiReservationsLineIdOperationCompleted(object arg) {
            // Without a handler, the looked-up int is lost for async callers.
            if ((this.GetiReservationsLineIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetiReservationsLineIdCompleted(this, new GetiReservationsLineIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ten arguments, including a DateTime. The serializer writes dtCreated as an xs:dateTime
        /// whose time-zone part follows the value's Kind: a Local value carries an offset, a Utc
        /// value ends in Z, and an Unspecified value has no zone. Callers should therefore set Kind
        /// deliberately.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpd_CashRegisterHistory", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_CashRegisterHistory(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iCashRegisterNo, short iActionType, int iUpdateBy, System.DateTime dtCreated, string sValue) {
            // Three ints and three shorts sit side by side here (iLineId, iCashRegisterNo,
            // iActionType, iUpdateBy), so an argument swapped among same-typed neighbours goes out
            // under the wrong element without a compile error.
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
            // The first response entry is the int result; nothing else is read.
            return ((int)(results[0]));
        }
        
        public void InsUpd_CashRegisterHistoryAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iCashRegisterNo, short iActionType, int iUpdateBy, System.DateTime dtCreated, string sValue) {
            // Forwards all ten values plus a null userState.
            this.InsUpd_CashRegisterHistoryAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iCashRegisterNo, iActionType, iUpdateBy, dtCreated, sValue, null);
        }
        
        public void InsUpd_CashRegisterHistoryAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, short iCashRegisterNo, short iActionType, int iUpdateBy, System.DateTime dtCreated, string sValue, object userState) {
            // The callback field is shared by every async call to this operation on the instance.
            if ((this.InsUpd_CashRegisterHistoryOperationCompleted == null)) {
                this.InsUpd_CashRegisterHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_CashRegisterHistoryOperationCompleted);
            }
            // dtCreated and sValue close the array in the same order as the signature.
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
        
        private void OnInsUpd_CashRegisterHistoryOperationCompleted(object arg) {
            // Fires InsUpd_CashRegisterHistoryCompleted only when at least one handler is
            // attached.
            if ((this.InsUpd_CashRegisterHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpd_CashRegisterHistoryCompleted(this, new InsUpd_CashRegisterHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataSet instead of an int. The CInvoice argument is written as nested XML
        /// elements under one Invoice element, so its whole object graph travels in a single
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsInvoice_NewWay", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet InsInvoice_NewWay(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice Invoice) {
            // Invoice is the fifth and last array entry, matching its place in the signature.
            object[] results = this.Invoke("InsInvoice_NewWay", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice});
            // If results[0] is null, the cast yields null rather than throwing, so callers must
            // check the returned DataSet before reading tables from it.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void InsInvoice_NewWayAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice Invoice) {
            // Forwards with a null userState.
            this.InsInvoice_NewWayAsync(bLocalHost, iItemId, sToken, iResItemId, Invoice, null);
        }
        
        public void InsInvoice_NewWayAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice Invoice, object userState) {
            // The delegate is created on first use and cached for later InsInvoice_NewWay async
            // calls.
            if ((this.InsInvoice_NewWayOperationCompleted == null)) {
                this.InsInvoice_NewWayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_NewWayOperationCompleted);
            }
            // The CInvoice object is serialized when the request is built, so changes the caller
            // makes to it after this call returns may or may not be sent.
            this.InvokeAsync("InsInvoice_NewWay", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice}, this.InsInvoice_NewWayOperationCompleted, userState);
        }
        
        private void OnInsInvoice_NewWayOperationCompleted(object arg) {
            // The typed args expose the DataSet result; with no handler, it is discarded.
            if ((this.InsInvoice_NewWayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsInvoice_NewWayCompleted(this, new InsInvoice_NewWayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as InsInvoice_NewWay, but takes CInvoice2. The two invoice types are
        /// distinct, so an object of one can't be handed to the other operation without conversion.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsInvoice_NewWay2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet InsInvoice_NewWay2(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice) {
            // The operation name here differs from InsInvoice_NewWay only by the trailing 2, which
            // is easy to miss when copying.
            object[] results = this.Invoke("InsInvoice_NewWay2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice});
            // A null results[0] gives a null DataSet, not an exception.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void InsInvoice_NewWay2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice) {
            // Forwards with a null userState.
            this.InsInvoice_NewWay2Async(bLocalHost, iItemId, sToken, iResItemId, Invoice, null);
        }
        
        public void InsInvoice_NewWay2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice, object userState) {
            // Has its own cached delegate, separate from InsInvoice_NewWay's.
            if ((this.InsInvoice_NewWay2OperationCompleted == null)) {
                this.InsInvoice_NewWay2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_NewWay2OperationCompleted);
            }
            // Sends the CInvoice2 object as the last element, after the three shared leading
            // arguments and iResItemId.
            this.InvokeAsync("InsInvoice_NewWay2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice}, this.InsInvoice_NewWay2OperationCompleted, userState);
        }
        
        private void OnInsInvoice_NewWay2OperationCompleted(object arg) {
            // Raised only when InsInvoice_NewWay2Completed has subscribers.
            if ((this.InsInvoice_NewWay2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsInvoice_NewWay2Completed(this, new InsInvoice_NewWay2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same CInvoice2 argument and returns a DataSet like InsInvoice_NewWay2. On the
        /// wire the two differ only by operation name and SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsInvoice_ReturnDS_for_Insert", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet InsInvoice_ReturnDS_for_Insert(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice) {
            // The name string must equal this method's name for Invoke to find its metadata.
            object[] results = this.Invoke("InsInvoice_ReturnDS_for_Insert", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice});
            // The caller receives null when the service sends no DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void InsInvoice_ReturnDS_for_InsertAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice) {
            // Forwards with a null userState.
            this.InsInvoice_ReturnDS_for_InsertAsync(bLocalHost, iItemId, sToken, iResItemId, Invoice, null);
        }
        
        public void InsInvoice_ReturnDS_for_InsertAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice, object userState) {
            // Lazily created delegate, reused for later calls.
            if ((this.InsInvoice_ReturnDS_for_InsertOperationCompleted == null)) {
                this.InsInvoice_ReturnDS_for_InsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_ReturnDS_for_InsertOperationCompleted);
            }
            // The argument order matches InsInvoice_NewWay2, so the same CInvoice2 object can be
            // sent to either operation.
            this.InvokeAsync("InsInvoice_ReturnDS_for_Insert", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice}, this.InsInvoice_ReturnDS_for_InsertOperationCompleted, userState);
        }
        
        private void OnInsInvoice_ReturnDS_for_InsertOperationCompleted(object arg) {
            // No handler means the returned DataSet is dropped.
            if ((this.InsInvoice_ReturnDS_for_InsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsInvoice_ReturnDS_for_InsertCompleted(this, new InsInvoice_ReturnDS_for_InsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds iClientVersion as a sixth, trailing int after Invoice. It is the only difference in
        /// arguments from InsInvoice_ReturnDS_for_Insert.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsInvoice_ReturnDS_for_Insert_1", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet InsInvoice_ReturnDS_for_Insert_1(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice, int iClientVersion) {
            // iClientVersion must stay last in the array to line up with the signature.
            object[] results = this.Invoke("InsInvoice_ReturnDS_for_Insert_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice,
                        iClientVersion});
            // Unboxing isn't involved here; the reference cast passes null through unchanged.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void InsInvoice_ReturnDS_for_Insert_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice, int iClientVersion) {
            // Forwards with a null userState, keeping iClientVersion in place before it.
            this.InsInvoice_ReturnDS_for_Insert_1Async(bLocalHost, iItemId, sToken, iResItemId, Invoice, iClientVersion, null);
        }
        
        public void InsInvoice_ReturnDS_for_Insert_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice, int iClientVersion, object userState) {
            // Created on the first async call and cached for the rest of the instance's life.
            if ((this.InsInvoice_ReturnDS_for_Insert_1OperationCompleted == null)) {
                this.InsInvoice_ReturnDS_for_Insert_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_ReturnDS_for_Insert_1OperationCompleted);
            }
            // Both Async overloads funnel into this single InvokeAsync call.
            this.InvokeAsync("InsInvoice_ReturnDS_for_Insert_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice,
                        iClientVersion}, this.InsInvoice_ReturnDS_for_Insert_1OperationCompleted, userState);
        }
        
        private void OnInsInvoice_ReturnDS_for_Insert_1OperationCompleted(object arg) {
            // Fires InsInvoice_ReturnDS_for_Insert_1Completed only when handlers are attached.
            if ((this.InsInvoice_ReturnDS_for_Insert_1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsInvoice_ReturnDS_for_Insert_1Completed(this, new InsInvoice_ReturnDS_for_Insert_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twelve separate arguments. cCouponValue is a decimal written with invariant formatting
        /// that keeps its scale, so 12.50m goes out as 12.50 with a dot even on a machine whose
        /// culture uses a decimal comma.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdCouponTypes304", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdCouponTypes304(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCouponId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, int iCouponCompanyId, short iCouponType, int iFlag) {
            // bMyCoupon and bActive are adjacent bools and iCouponType and iFlag are adjacent
            // numeric values, so swapped arguments still compile.
            object[] results = this.Invoke("InsUpdCouponTypes304", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponId,
                        sDesc,
                        cCouponValue,
                        bMyCoupon,
                        bActive,
                        iCouponCompanyId,
                        iCouponType,
                        iFlag});
            // Unboxes the int result from the first response entry.
            return ((int)(results[0]));
        }
        
        public void InsUpdCouponTypes304Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCouponId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, int iCouponCompanyId, short iCouponType, int iFlag) {
            // Forwards all twelve values with a null userState.
            this.InsUpdCouponTypes304Async(bLocalHost, iItemId, sToken, iResItemId, iCouponId, sDesc, cCouponValue, bMyCoupon, bActive, iCouponCompanyId, iCouponType, iFlag, null);
        }
        
        public void InsUpdCouponTypes304Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iCouponId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, int iCouponCompanyId, short iCouponType, int iFlag, object userState) {
            // The delegate is cached per instance and per operation.
            if ((this.InsUpdCouponTypes304OperationCompleted == null)) {
                this.InsUpdCouponTypes304OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdCouponTypes304OperationCompleted);
            }
            // The array repeats the blocking call's order exactly; both must change together.
            this.InvokeAsync("InsUpdCouponTypes304", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponId,
                        sDesc,
                        cCouponValue,
                        bMyCoupon,
                        bActive,
                        iCouponCompanyId,
                        iCouponType,
                        iFlag}, this.InsUpdCouponTypes304OperationCompleted, userState);
        }
        
        private void OnInsUpdCouponTypes304OperationCompleted(object arg) {
            // No subscriber means the async result and any Error are discarded.
            if ((this.InsUpdCouponTypes304Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdCouponTypes304Completed(this, new InsUpdCouponTypes304CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload has no iResItemId parameter. The coupon data travels as a single
        /// wsCalrarexClient_CouponType object, serialized by XmlSerializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdCouponTypes305", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdCouponTypes305(bool bLocalHost, short iItemId, string sToken, wsCalrarexClient_CouponType CouponType) {
            // The array has four entries, so fields added to the coupon type change the XML inside
            // the CouponType element without changing this call.
            object[] results = this.Invoke("InsUpdCouponTypes305", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        CouponType});
            // The int return value is at index 0.
            return ((int)(results[0]));
        }
        
        public void InsUpdCouponTypes305Async(bool bLocalHost, short iItemId, string sToken, wsCalrarexClient_CouponType CouponType) {
            // Forwards with a null userState.
            this.InsUpdCouponTypes305Async(bLocalHost, iItemId, sToken, CouponType, null);
        }
        
        public void InsUpdCouponTypes305Async(bool bLocalHost, short iItemId, string sToken, wsCalrarexClient_CouponType CouponType, object userState) {
            // Kept separate from InsUpdCouponTypes304's delegate, so the two coupon operations
            // report through different events.
            if ((this.InsUpdCouponTypes305OperationCompleted == null)) {
                this.InsUpdCouponTypes305OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdCouponTypes305OperationCompleted);
            }
            // CouponType is sent as the fourth element, directly after sToken.
            this.InvokeAsync("InsUpdCouponTypes305", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        CouponType}, this.InsUpdCouponTypes305OperationCompleted, userState);
        }
        
        private void OnInsUpdCouponTypes305OperationCompleted(object arg) {
            // Raised only if InsUpdCouponTypes305Completed has handlers.
            if ((this.InsUpdCouponTypes305Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdCouponTypes305Completed(this, new InsUpdCouponTypes305CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nine arguments. cValue is a decimal, formatted with invariant culture like the coupon
        /// values, and iVoucherId is a short, so it holds at most 32767.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdVoucherTypes", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdVoucherTypes(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iVoucherId, string sDesc, decimal cValue, bool bActive, int iCompanyId) {
            // Values go out in signature order under elements named after the parameters.
            object[] results = this.Invoke("InsUpdVoucherTypes", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iVoucherId,
                        sDesc,
                        cValue,
                        bActive,
                        iCompanyId});
            // Unboxes and returns the int result.
            return ((int)(results[0]));
        }
        
        public void InsUpdVoucherTypesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iVoucherId, string sDesc, decimal cValue, bool bActive, int iCompanyId) {
            // Forwards with a null userState.
            this.InsUpdVoucherTypesAsync(bLocalHost, iItemId, sToken, iResItemId, iVoucherId, sDesc, cValue, bActive, iCompanyId, null);
        }
        
        public void InsUpdVoucherTypesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iVoucherId, string sDesc, decimal cValue, bool bActive, int iCompanyId, object userState) {
            // The callback delegate is created once and reused.
            if ((this.InsUpdVoucherTypesOperationCompleted == null)) {
                this.InsUpdVoucherTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdVoucherTypesOperationCompleted);
            }
            // iCompanyId closes the array, matching its place in the signature.
            this.InvokeAsync("InsUpdVoucherTypes", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iVoucherId,
                        sDesc,
                        cValue,
                        bActive,
                        iCompanyId}, this.InsUpdVoucherTypesOperationCompleted, userState);
        }
        
        private void OnInsUpdVoucherTypesOperationCompleted(object arg) {
            // With no subscriber, the result of an async InsUpdVoucherTypes call is lost.
            if ((this.InsUpdVoucherTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdVoucherTypesCompleted(this, new InsUpdVoucherTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twenty-five arguments, each written as its own element. Long runs of same-typed
        /// neighbours, such as cPrice and cChildPrice, bCPI and bTuristNoVat, or bFixedMenu,
        /// bNoCommissionToClerk and bTiming, can be swapped by a caller without any compile error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdItemExtrasPriceList222", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdItemExtrasPriceList222(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, short iExtraType, short iDebitType, string sDesc, decimal cPrice, decimal cChildPrice, bool bActive, decimal cCost, bool bCostOnly, decimal cPropertyOwnerPercent, short iActivityDefaultDuiration, bool bCPI, bool bTuristNoVat, short iSubDeptId, string sBarcode, short iSort, string sCookOptions, bool bFixedMenu, bool bNoCommissionToClerk, bool bTiming, int iFlag) {
            // Every one of the twenty-five entries must stay in signature order, since Invoke
            // matches array positions to parameters.
            object[] results = this.Invoke("InsUpdItemExtrasPriceList222", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iExtraId,
                        iExtraType,
                        iDebitType,
                        sDesc,
                        cPrice,
                        cChildPrice,
                        bActive,
                        cCost,
                        bCostOnly,
                        cPropertyOwnerPercent,
                        iActivityDefaultDuiration,
                        bCPI,
                        bTuristNoVat,
                        iSubDeptId,
                        sBarcode,
                        iSort,
                        sCookOptions,
                        bFixedMenu,
                        bNoCommissionToClerk,
                        bTiming,
                        iFlag});
            // The int from index 0 is returned as is.
            return ((int)(results[0]));
        }
        
        public void InsUpdItemExtrasPriceList222Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, short iExtraType, short iDebitType, string sDesc, decimal cPrice, decimal cChildPrice, bool bActive, decimal cCost, bool bCostOnly, decimal cPropertyOwnerPercent, short iActivityDefaultDuiration, bool bCPI, bool bTuristNoVat, short iSubDeptId, string sBarcode, short iSort, string sCookOptions, bool bFixedMenu, bool bNoCommissionToClerk, bool bTiming, int iFlag) {
            // Passes all twenty-five values through unchanged and adds a null userState, so the
            // call can't be cancelled individually and its completed event reports no UserState.
            this.InsUpdItemExtrasPriceList222Async(bLocalHost, iItemId, sToken, iResItemId, iExtraId, iExtraType, iDebitType, sDesc, cPrice, cChildPrice, bActive, cCost, bCostOnly, cPropertyOwnerPercent, iActivityDefaultDuiration, bCPI, bTuristNoVat, iSubDeptId, sBarcode, iSort, sCookOptions, bFixedMenu, bNoCommissionToClerk, bTiming, iFlag, null);
        }
    }
}
