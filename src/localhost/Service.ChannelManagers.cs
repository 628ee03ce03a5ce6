/*
 * Sends calls to a set of remote SOAP operations through the SoapHttpClientProtocol base class,
 * with one group of methods per operation. A synchronous method packs its arguments into an object
 * array in the order the operation expects and calls Invoke; when the operation returns a value,
 * the method casts element 0 of the returned array to its return type. An Async overload that
 * takes userState creates a SendOrPostCallback on first use, keeps it in a per-operation field and
 * passes it, with the same argument array, to InvokeAsync. When that call ends, the matching
 * On...OperationCompleted method unpacks the InvokeCompletedEventArgs and raises the operation's
 * Completed event if a handler is attached. The name string given to Invoke and InvokeAsync must
 * equal the name of the attributed synchronous method, because the base class looks up the SOAP
 * binding data by that name.
 */
namespace LanvoVio.localhost {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking: the fourteen values below are serialized into the
        /// request, and control returns at once while the response is awaited in the background.
        /// userState comes back unchanged in the completion args, so one handler can tell several
        /// calls apart. A non-null userState is also the key the base class uses to track the call,
        /// and it rejects a second call whose userState is still held by one that has not finished.
        /// </summary>
        public void InsUpdRoomMaintenance211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iItemLineId, short iRoomId, string sDesc, int iOrderId, System.DateTime dtStart, System.DateTime dtEnd, System.DateTime dtCreated, bool bStatus, bool bDeleted, decimal cCost, object userState) {
            // The delegate is built only on the first async call and then kept in this field, so
            // later calls reuse one delegate instead of allocating a new one each time.
            if ((this.InsUpdRoomMaintenance211OperationCompleted == null)) {
                this.InsUpdRoomMaintenance211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRoomMaintenance211OperationCompleted);
            }
            // Array position is wire position: each slot maps to the parameter in the same place
            // on the attributed operation. Swapping two values of the same type, such as dtStart
            // and dtEnd, still compiles and sends, but each value then lands under the other's
            // element name. The callback is posted through the synchronization context that was
            // current when this method ran, so a call started on a UI thread finishes on it.
            this.InvokeAsync("InsUpdRoomMaintenance211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iItemLineId,
                        iRoomId,
                        sDesc,
                        iOrderId,
                        dtStart,
                        dtEnd,
                        dtCreated,
                        bStatus,
                        bDeleted,
                        cCost}, this.InsUpdRoomMaintenance211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once when the background call ends, whether it succeeded, failed or was cancelled.
        /// The parameter is typed object to fit SendOrPostCallback, and the base class passes an
        /// InvokeCompletedEventArgs here, which is why the cast below is made without a check.
        /// </summary>
        private void OnInsUpdRoomMaintenance211OperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, any exception included. Failures of the
            // remote call reach the caller only through the Error property of the event args, so a
            // handler must be attached before the call is started.
            if ((this.InsUpdRoomMaintenance211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the deserialized response values, with the operation result at
                // index 0. Error is non-null when the request or the response failed, so handlers
                // should check Error and Cancelled before they use the result.
                this.InsUpdRoomMaintenance211Completed(this, new InsUpdRoomMaintenance211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute gives Invoke what it needs to build the request. The first string is sent
        /// as the SOAPAction header, and the two namespaces set the XML namespace of the request
        /// and response wrapper elements. Literal writes each parameter as plain schema-typed XML
        /// without SOAP encoding attributes. Wrapped places all parameters as child elements inside
        /// one element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/InsUpdRoomInfo210", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdRoomInfo210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iItemLineId, short iRoomId, short iLineType, string sValue, bool bBold, bool bDeleted) {
            // Blocks the calling thread until the response arrives or the request fails. A SOAP
            // fault returned by the server is thrown as a SoapException, and a transport failure
            // such as a timeout as a WebException. Callers on a UI thread can use the Async form
            // to avoid freezing it.
            object[] results = this.Invoke("InsUpdRoomInfo210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iItemLineId,
                        iRoomId,
                        iLineType,
                        sValue,
                        bBold,
                        bDeleted});
            // The operation returns a single value, at index 0. The (int) cast is an unboxing, so
            // it works only if the deserialized value is a boxed int; a boxed short or long would
            // throw InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState. The base class does not treat null as a unique key, so several
        /// of these calls may run at the same time.
        /// </summary>
        public void InsUpdRoomInfo210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iItemLineId, short iRoomId, short iLineType, string sValue, bool bBold, bool bDeleted) {
            // Forwarding to the full overload means both entry points share one callback field and
            // one completion path.
            this.InsUpdRoomInfo210Async(bLocalHost, iItemId, sToken, iResItemId, iItemLineId, iRoomId, iLineType, sValue, bBold, bDeleted, null);
        }
        
        /// <summary>
        /// Same start-up path as the maintenance call above, but with ten values. iLineType, sValue
        /// and bBold are sent as given, with no range or null checks on this side.
        /// </summary>
        public void InsUpdRoomInfo210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iItemLineId, short iRoomId, short iLineType, string sValue, bool bBold, bool bDeleted, object userState) {
            // The callback is created once and reused by every later InsUpdRoomInfo210Async call
            // on this instance.
            if ((this.InsUpdRoomInfo210OperationCompleted == null)) {
                this.InsUpdRoomInfo210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRoomInfo210OperationCompleted);
            }
            // bBold and bDeleted are adjacent bools, so their order in this array is the only
            // thing that keeps them apart on the wire.
            this.InvokeAsync("InsUpdRoomInfo210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iItemLineId,
                        iRoomId,
                        iLineType,
                        sValue,
                        bBold,
                        bDeleted}, this.InsUpdRoomInfo210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdRoomInfo210Completed with args whose Results array carries the int result
        /// at index 0. The handler runs on the context captured when InsUpdRoomInfo210Async was
        /// called.
        /// </summary>
        private void OnInsUpdRoomInfo210OperationCompleted(object arg) {
            if ((this.InsUpdRoomInfo210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdRoomInfo210Completed(this, new InsUpdRoomInfo210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding settings match the other operations; only the SOAPAction and the wrapper element
        /// name change per operation. The namespaces must stay equal to the ones the service uses,
        /// or the server will not match the request to this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/SetLangName210", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetLangName210(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iType, short iLang, int iValue, string sValue) {
            // Eight values go out in this order. The int iValue and the string sValue are both
            // sent every time, even when a caller leaves one at its default of 0 or null.
            object[] results = this.Invoke("SetLangName210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iType,
                        iLang,
                        iValue,
                        sValue});
            // The server's int is returned unchanged; this client gives no meaning to particular
            // values, so the caller decides what counts as success.
            return ((int)(results[0]));
        }
        
        public void SetLangName210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iType, short iLang, int iValue, string sValue) {
            // Uses null state, so completions of these calls cannot be told apart by userState in
            // the handler.
            this.SetLangName210Async(bLocalHost, iItemId, sToken, iResItemId, iType, iLang, iValue, sValue, null);
        }
        
        /// <summary>
        /// The userState passed here is returned in SetLangName210CompletedEventArgs, so a caller
        /// can match each completion to the request that caused it.
        /// </summary>
        public void SetLangName210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iType, short iLang, int iValue, string sValue, object userState) {
            if ((this.SetLangName210OperationCompleted == null)) {
                this.SetLangName210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLangName210OperationCompleted);
            }
            this.InvokeAsync("SetLangName210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iType,
                        iLang,
                        iValue,
                        sValue}, this.SetLangName210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's generic completion data into the operation-specific
        /// SetLangName210CompletedEventArgs before raising the event.
        /// </summary>
        private void OnSetLangName210OperationCompleted(object arg) {
            if ((this.SetLangName210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetLangName210Completed(this, new SetLangName210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dtStart and dtEnd are written as xs:dateTime, and the Kind of each DateTime decides the
        /// suffix: Utc adds Z, Local adds the machine's offset, Unspecified adds none. The same
        /// clock time can therefore reach the server in different forms depending on how the caller
        /// built it. Nothing here checks that dtStart is before dtEnd.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/InsUpdHoliday210", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdHoliday210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, string sDesc, System.DateTime dtStart, System.DateTime dtEnd, short iType) {
            // iItemId and iResItemId are short, so they range from -32768 to 32767. A caller
            // narrowing a larger number with an unchecked (short) cast sends a different id:
            // (short)40000 becomes 40000 - 65536 = -25536. iLineId is an int and has no such
            // limit.
            object[] results = this.Invoke("InsUpdHoliday210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        sDesc,
                        dtStart,
                        dtEnd,
                        iType});
            // The result is unboxed as int, following the same rule as the other int-returning
            // operations.
            return ((int)(results[0]));
        }
        
        public void InsUpdHoliday210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, string sDesc, System.DateTime dtStart, System.DateTime dtEnd, short iType) {
            this.InsUpdHoliday210Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, sDesc, dtStart, dtEnd, iType, null);
        }
        
        /// <summary>
        /// Adds the completion callback and userState to the same nine values the synchronous form
        /// sends.
        /// </summary>
        public void InsUpdHoliday210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, string sDesc, System.DateTime dtStart, System.DateTime dtEnd, short iType, object userState) {
            if ((this.InsUpdHoliday210OperationCompleted == null)) {
                this.InsUpdHoliday210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdHoliday210OperationCompleted);
            }
            // dtStart and dtEnd sit next to each other with the same type, so only their order
            // here keeps the start and end distinct.
            this.InvokeAsync("InsUpdHoliday210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        sDesc,
                        dtStart,
                        dtEnd,
                        iType}, this.InsUpdHoliday210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdHoliday210Completed only when a handler is attached; otherwise the result
        /// and any error are discarded.
        /// </summary>
        private void OnInsUpdHoliday210OperationCompleted(object arg) {
            if ((this.InsUpdHoliday210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdHoliday210Completed(this, new InsUpdHoliday210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// cAmount is a decimal, written as xs:decimal with invariant formatting. The decimal
        /// separator is therefore a dot whatever the local culture, and the scale is kept: 12.50m
        /// goes out as 12.50.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/InvoiceJoin_InsLine", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvoiceJoin_InsLine(bool bLocalHost, short iItemId, string sToken, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount) {
            // iBaseInvInternalKey comes before iInvInternalKey. Both are int, so reversing them
            // compiles and sends without error but swaps the two keys as the server sees them.
            object[] results = this.Invoke("InvoiceJoin_InsLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iBaseInvInternalKey,
                        iInvInternalKey,
                        cAmount});
            // The response value must deserialize to a bool for this unboxing to succeed.
            return ((bool)(results[0]));
        }
        
        public void InvoiceJoin_InsLineAsync(bool bLocalHost, short iItemId, string sToken, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount) {
            this.InvoiceJoin_InsLineAsync(bLocalHost, iItemId, sToken, iBaseInvInternalKey, iInvInternalKey, cAmount, null);
        }
        
        /// <summary>
        /// Same async start-up as the other operations; the six values match the synchronous call
        /// one for one.
        /// </summary>
        public void InvoiceJoin_InsLineAsync(bool bLocalHost, short iItemId, string sToken, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount, object userState) {
            if ((this.InvoiceJoin_InsLineOperationCompleted == null)) {
                this.InvoiceJoin_InsLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceJoin_InsLineOperationCompleted);
            }
            this.InvokeAsync("InvoiceJoin_InsLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iBaseInvInternalKey,
                        iInvInternalKey,
                        cAmount}, this.InvoiceJoin_InsLineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InvoiceJoin_InsLineCompleted with the bool result carried in Results.
        /// </summary>
        private void OnInvoiceJoin_InsLineOperationCompleted(object arg) {
            if ((this.InvoiceJoin_InsLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceJoin_InsLineCompleted(this, new InvoiceJoin_InsLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate operation from InvoiceJoin_InsLine: it adds iResItemId right after sToken and
        /// has its own SOAPAction and element name, so a call to one never reaches the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/InvoiceJoin_InsLine1", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvoiceJoin_InsLine1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount) {
            // Seven values. iResItemId sits in the fourth slot, which moves both invoice keys and
            // cAmount one place later than in InvoiceJoin_InsLine.
            object[] results = this.Invoke("InvoiceJoin_InsLine1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iBaseInvInternalKey,
                        iInvInternalKey,
                        cAmount});
            // Returns the server's bool unchanged.
            return ((bool)(results[0]));
        }
        
        public void InvoiceJoin_InsLine1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount) {
            this.InvoiceJoin_InsLine1Async(bLocalHost, iItemId, sToken, iResItemId, iBaseInvInternalKey, iInvInternalKey, cAmount, null);
        }
        
        /// <summary>
        /// userState here is handed back through InvoiceJoin_InsLine1CompletedEventArgs.
        /// </summary>
        public void InvoiceJoin_InsLine1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount, object userState) {
            if ((this.InvoiceJoin_InsLine1OperationCompleted == null)) {
                this.InvoiceJoin_InsLine1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceJoin_InsLine1OperationCompleted);
            }
            this.InvokeAsync("InvoiceJoin_InsLine1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iBaseInvInternalKey,
                        iInvInternalKey,
                        cAmount}, this.InvoiceJoin_InsLine1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InvoiceJoin_InsLine1Completed with the operation-specific args.
        /// </summary>
        private void OnInvoiceJoin_InsLine1OperationCompleted(object arg) {
            if ((this.InvoiceJoin_InsLine1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceJoin_InsLine1Completed(this, new InvoiceJoin_InsLine1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments, but the request still contains the wrapper element named after the
        /// operation, as the Wrapped style requires.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/HelloWorld", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorld() {
            // An empty array is passed because the operation has no parameters. Passing null
            // instead would not match the zero-parameter signature the base class expects.
            object[] results = this.Invoke("HelloWorld", new object[0]);
            // Casting to string is a reference cast, so a null response value comes back as null
            // instead of throwing.
            return ((string)(results[0]));
        }
        
        public void HelloWorldAsync() {
            this.HelloWorldAsync(null);
        }
        
        /// <summary>
        /// Even with no arguments, the call is tracked by userState in the same way as the other
        /// async calls.
        /// </summary>
        public void HelloWorldAsync(object userState) {
            if ((this.HelloWorldOperationCompleted == null)) {
                this.HelloWorldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloWorldOperationCompleted);
            }
            this.InvokeAsync("HelloWorld", new object[0], this.HelloWorldOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HelloWorldCompleted with the string result carried in Results.
        /// </summary>
        private void OnHelloWorldOperationCompleted(object arg) {
            if ((this.HelloWorldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HelloWorldCompleted(this, new HelloWorldCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another parameterless operation that returns a string; it differs from HelloWorld only
        /// in its SOAPAction and element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/HelloWorldServerPath", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string HelloWorldServerPath() {
            object[] results = this.Invoke("HelloWorldServerPath", new object[0]);
            // Reference cast; a null result passes through as null.
            return ((string)(results[0]));
        }
        
        public void HelloWorldServerPathAsync() {
            this.HelloWorldServerPathAsync(null);
        }
        
        /// <summary>
        /// The callback is created on first use and cached in
        /// HelloWorldServerPathOperationCompleted.
        /// </summary>
        public void HelloWorldServerPathAsync(object userState) {
            if ((this.HelloWorldServerPathOperationCompleted == null)) {
                this.HelloWorldServerPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHelloWorldServerPathOperationCompleted);
            }
            this.InvokeAsync("HelloWorldServerPath", new object[0], this.HelloWorldServerPathOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises HelloWorldServerPathCompleted with the operation-specific args.
        /// </summary>
        private void OnHelloWorldServerPathOperationCompleted(object arg) {
            if ((this.HelloWorldServerPathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HelloWorldServerPathCompleted(this, new HelloWorldServerPathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only bLocalHost and iItemId and returns a bool. It shares that two-value input
        /// shape with the UpdChannelManagers operations below, which return nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/UpdChnlMgr_OneItem", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UpdChnlMgr_OneItem(bool bLocalHost, short iItemId) {
            object[] results = this.Invoke("UpdChnlMgr_OneItem", new object[] {
                        bLocalHost,
                        iItemId});
            // The bool at index 0 is returned unchanged.
            return ((bool)(results[0]));
        }
        
        public void UpdChnlMgr_OneItemAsync(bool bLocalHost, short iItemId) {
            this.UpdChnlMgr_OneItemAsync(bLocalHost, iItemId, null);
        }
        
        /// <summary>
        /// Two values plus the callback and userState are handed to InvokeAsync.
        /// </summary>
        public void UpdChnlMgr_OneItemAsync(bool bLocalHost, short iItemId, object userState) {
            if ((this.UpdChnlMgr_OneItemOperationCompleted == null)) {
                this.UpdChnlMgr_OneItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdChnlMgr_OneItemOperationCompleted);
            }
            this.InvokeAsync("UpdChnlMgr_OneItem", new object[] {
                        bLocalHost,
                        iItemId}, this.UpdChnlMgr_OneItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdChnlMgr_OneItemCompleted with the bool result carried in Results.
        /// </summary>
        private void OnUpdChnlMgr_OneItemOperationCompleted(object arg) {
            if ((this.UpdChnlMgr_OneItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdChnlMgr_OneItemCompleted(this, new UpdChnlMgr_OneItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no return value. Invoke still performs the full round trip and throws on a fault,
        /// but the returned array is never read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/UpdChannelManagers", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdChannelManagers(bool bLocalHost, short iItemId) {
            // A returned array is ignored; the call succeeded if Invoke returns without throwing.
            this.Invoke("UpdChannelManagers", new object[] {
                        bLocalHost,
                        iItemId});
        }
        
        public void UpdChannelManagersAsync(bool bLocalHost, short iItemId) {
            this.UpdChannelManagersAsync(bLocalHost, iItemId, null);
        }
        
        /// <summary>
        /// Completion is reported without a result, so a handler learns only whether the call
        /// succeeded, failed or was cancelled.
        /// </summary>
        public void UpdChannelManagersAsync(bool bLocalHost, short iItemId, object userState) {
            if ((this.UpdChannelManagersOperationCompleted == null)) {
                this.UpdChannelManagersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdChannelManagersOperationCompleted);
            }
            this.InvokeAsync("UpdChannelManagers", new object[] {
                        bLocalHost,
                        iItemId}, this.UpdChannelManagersOperationCompleted, userState);
        }
        
        /// <summary>
        /// With nothing to return, this path raises a plain AsyncCompletedEventArgs, and
        /// invokeArgs.Results is not used.
        /// </summary>
        private void OnUpdChannelManagersOperationCompleted(object arg) {
            if ((this.UpdChannelManagersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdChannelManagersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// On the client this is the same two-value call as UpdChannelManagers under a different
        /// operation name. Nothing here waits or schedules anything, so the call returns as soon as
        /// the server responds.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/UpdChannelManagers_5MinDelay", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdChannelManagers_5MinDelay(bool bLocalHost, short iItemId) {
            // The same two values in the same order as UpdChannelManagers; only the operation name
            // sent to the server differs.
            this.Invoke("UpdChannelManagers_5MinDelay", new object[] {
                        bLocalHost,
                        iItemId});
        }
        
        public void UpdChannelManagers_5MinDelayAsync(bool bLocalHost, short iItemId) {
            this.UpdChannelManagers_5MinDelayAsync(bLocalHost, iItemId, null);
        }
        
        /// <summary>
        /// The callback is cached in its own field, separate from the UpdChannelManagers one, so
        /// completions of the two operations raise different events.
        /// </summary>
        public void UpdChannelManagers_5MinDelayAsync(bool bLocalHost, short iItemId, object userState) {
            if ((this.UpdChannelManagers_5MinDelayOperationCompleted == null)) {
                this.UpdChannelManagers_5MinDelayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdChannelManagers_5MinDelayOperationCompleted);
            }
            this.InvokeAsync("UpdChannelManagers_5MinDelay", new object[] {
                        bLocalHost,
                        iItemId}, this.UpdChannelManagers_5MinDelayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs, as the other operations without a return value do.
        /// </summary>
        private void OnUpdChannelManagers_5MinDelayOperationCompleted(object arg) {
            if ((this.UpdChannelManagers_5MinDelayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdChannelManagers_5MinDelayCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Again the same two values under a separate operation name. The client adds no special
        /// handling, so any difference from the other UpdChannelManagers variants lies in the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/UpdChannelManagers_ForceNow", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdChannelManagers_ForceNow(bool bLocalHost, short iItemId) {
            this.Invoke("UpdChannelManagers_ForceNow", new object[] {
                        bLocalHost,
                        iItemId});
        }
        
        public void UpdChannelManagers_ForceNowAsync(bool bLocalHost, short iItemId) {
            this.UpdChannelManagers_ForceNowAsync(bLocalHost, iItemId, null);
        }
        
        /// <summary>
        /// Follows the same async pattern, with its own cached callback and its own Completed
        /// event.
        /// </summary>
        public void UpdChannelManagers_ForceNowAsync(bool bLocalHost, short iItemId, object userState) {
            if ((this.UpdChannelManagers_ForceNowOperationCompleted == null)) {
                this.UpdChannelManagers_ForceNowOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdChannelManagers_ForceNowOperationCompleted);
            }
            this.InvokeAsync("UpdChannelManagers_ForceNow", new object[] {
                        bLocalHost,
                        iItemId}, this.UpdChannelManagers_ForceNowOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only error, cancellation and userState, since the operation returns nothing.
        /// </summary>
        private void OnUpdChannelManagers_ForceNowOperationCompleted(object arg) {
            if ((this.UpdChannelManagers_ForceNowCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdChannelManagers_ForceNowCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The fourth operation with the bLocalHost and iItemId input and no result; it too differs
        /// on the client only by name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/UpdChannelManagers_RefreshVacancy", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdChannelManagers_RefreshVacancy(bool bLocalHost, short iItemId) {
            this.Invoke("UpdChannelManagers_RefreshVacancy", new object[] {
                        bLocalHost,
                        iItemId});
        }
        
        public void UpdChannelManagers_RefreshVacancyAsync(bool bLocalHost, short iItemId) {
            this.UpdChannelManagers_RefreshVacancyAsync(bLocalHost, iItemId, null);
        }
        
        /// <summary>
        /// The callback is created on the first call and reused after that.
        /// </summary>
        public void UpdChannelManagers_RefreshVacancyAsync(bool bLocalHost, short iItemId, object userState) {
            if ((this.UpdChannelManagers_RefreshVacancyOperationCompleted == null)) {
                this.UpdChannelManagers_RefreshVacancyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdChannelManagers_RefreshVacancyOperationCompleted);
            }
            this.InvokeAsync("UpdChannelManagers_RefreshVacancy", new object[] {
                        bLocalHost,
                        iItemId}, this.UpdChannelManagers_RefreshVacancyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdChannelManagers_RefreshVacancyCompleted without a result value.
        /// </summary>
        private void OnUpdChannelManagers_RefreshVacancyOperationCompleted(object arg) {
            if ((this.UpdChannelManagers_RefreshVacancyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdChannelManagers_RefreshVacancyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most operations here, this one is keyed by sAccessCode and sToken rather than by
        /// item ids, and it returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/ClientDetails", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ClientDetails(bool bLocalHost, string sAccessCode, string sToken) {
            object[] results = this.Invoke("ClientDetails", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken});
            // Reference cast; a null response value passes through as null.
            return ((string)(results[0]));
        }
        
        public void ClientDetailsAsync(bool bLocalHost, string sAccessCode, string sToken) {
            this.ClientDetailsAsync(bLocalHost, sAccessCode, sToken, null);
        }
        
        /// <summary>
        /// Three values are sent, with userState handed back in ClientDetailsCompletedEventArgs.
        /// </summary>
        public void ClientDetailsAsync(bool bLocalHost, string sAccessCode, string sToken, object userState) {
            if ((this.ClientDetailsOperationCompleted == null)) {
                this.ClientDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnClientDetailsOperationCompleted);
            }
            this.InvokeAsync("ClientDetails", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken}, this.ClientDetailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ClientDetailsCompleted with the string result carried in Results.
        /// </summary>
        private void OnClientDetailsOperationCompleted(object arg) {
            if ((this.ClientDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ClientDetailsCompleted(this, new ClientDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same seven inputs as dsGeneralCheck but is a separate operation that returns
        /// an int. sCheckWath, sParam1 and sParam2 are sent as given, whatever their content.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/bGeneralCheck210", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int bGeneralCheck210(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sCheckWath, string sParam1, string sParam2) {
            // The three strings follow the ids in a fixed order; swapping sParam1 and sParam2
            // sends each value under the other's element name.
            object[] results = this.Invoke("bGeneralCheck210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sCheckWath,
                        sParam1,
                        sParam2});
            // The int result is returned unchanged.
            return ((int)(results[0]));
        }
        
        public void bGeneralCheck210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sCheckWath, string sParam1, string sParam2) {
            this.bGeneralCheck210Async(bLocalHost, iItemId, sToken, iResItemId, sCheckWath, sParam1, sParam2, null);
        }
        
        /// <summary>
        /// Same inputs as the synchronous form, plus the callback and userState.
        /// </summary>
        public void bGeneralCheck210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sCheckWath, string sParam1, string sParam2, object userState) {
            if ((this.bGeneralCheck210OperationCompleted == null)) {
                this.bGeneralCheck210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnbGeneralCheck210OperationCompleted);
            }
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
        /// Raises bGeneralCheck210Completed with the int result carried in Results.
        /// </summary>
        private void OnbGeneralCheck210OperationCompleted(object arg) {
            if ((this.bGeneralCheck210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.bGeneralCheck210Completed(this, new bGeneralCheck210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a DataSet. The base class rebuilds it from the schema and diffgram XML in the
        /// response, so tables and rows arrive ready to read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/dsGeneralCheck", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsGeneralCheck(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sCheckWath, string sParam1, string sParam2) {
            // The argument array is identical in order and content to the one bGeneralCheck210
            // sends; only the operation name differs.
            object[] results = this.Invoke("dsGeneralCheck", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        sCheckWath,
                        sParam1,
                        sParam2});
            // Reference cast; a null result comes back as null, so callers should check for null
            // before reading Tables.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void dsGeneralCheckAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sCheckWath, string sParam1, string sParam2) {
            this.dsGeneralCheckAsync(bLocalHost, iItemId, sToken, iResItemId, sCheckWath, sParam1, sParam2, null);
        }
        
        /// <summary>
        /// The callback is cached in dsGeneralCheckOperationCompleted after the first call.
        /// </summary>
        public void dsGeneralCheckAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string sCheckWath, string sParam1, string sParam2, object userState) {
            if ((this.dsGeneralCheckOperationCompleted == null)) {
                this.dsGeneralCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsGeneralCheckOperationCompleted);
            }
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
        /// Raises dsGeneralCheckCompleted with the DataSet carried in Results.
        /// </summary>
        private void OndsGeneralCheckOperationCompleted(object arg) {
            if ((this.dsGeneralCheckCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.dsGeneralCheckCompleted(this, new dsGeneralCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A DataSet-returning operation with the same three inputs as ClientDetails, which returns
        /// a string instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://service.vendor.example/dsClientDetails", RequestNamespace="http://service.vendor.example/", ResponseNamespace="http://service.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet dsClientDetails(bool bLocalHost, string sAccessCode, string sToken) {
            object[] results = this.Invoke("dsClientDetails", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken});
            // Reference cast; a null DataSet passes through as null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        public void dsClientDetailsAsync(bool bLocalHost, string sAccessCode, string sToken) {
            this.dsClientDetailsAsync(bLocalHost, sAccessCode, sToken, null);
        }
        
        /// <summary>
        /// Routes completion to OndsClientDetailsOperationCompleted through the delegate cached in
        /// dsClientDetailsOperationCompleted, which is created on the first call.
        /// </summary>
        public void dsClientDetailsAsync(bool bLocalHost, string sAccessCode, string sToken, object userState) {
            if ((this.dsClientDetailsOperationCompleted == null)) {
                this.dsClientDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndsClientDetailsOperationCompleted);
            }
            this.InvokeAsync("dsClientDetails", new object[] {
                        bLocalHost,
                        sAccessCode,
                        sToken}, this.dsClientDetailsOperationCompleted, userState);
        }
    }
}
