#pragma warning disable 1591

namespace LanvoVio.localhost {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Document style with Literal use and Wrapped parameters makes the request body a single
        /// element named after the operation in the request namespace. That element has one child
        /// per parameter, in declared order, and the response is unwrapped the same way. The SOAP
        /// action string is sent with each request and must match the server's binding. The Async
        /// forms carry no attribute because InvokeAsync reuses this method's metadata, looked up by
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdExtraDepartment4", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CalrarexClient_InsUpdExtraDepartment4(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iDeptId, string sDesc, short iParentDeptId, bool bActive, short iBonType, short iFireType) {
            // Invoke blocks until the response arrives and throws on a SOAP fault or a transport
            // failure, so callers of this method see errors as exceptions. It returns the
            // unwrapped response values as an object array whose element 0 is the return value.
            // The cast unboxes that element, which requires the boxed value to be exactly a bool.
            return ((bool)(this.Invoke("CalrarexClient_InsUpdExtraDepartment4", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iDeptId,
                        sDesc,
                        iParentDeptId,
                        bActive,
                        iBonType,
                        iFireType})[0]));
        }
        
        /// <summary>
        /// This convenience overload passes null as userState, so a Completed handler gets null in
        /// UserState and cannot tell this call apart from others started the same way.
        /// </summary>
        public void CalrarexClient_InsUpdExtraDepartment4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iDeptId, string sDesc, short iParentDeptId, bool bActive, short iBonType, short iFireType) {
            this.CalrarexClient_InsUpdExtraDepartment4Async(bLocalHost, iItemId, sToken, iResItemId, iDeptId, sDesc, iParentDeptId, bActive, iBonType, iFireType, null);
        }
        
        /// <summary>
        /// Asynchronous form of CalrarexClient_InsUpdExtraDepartment4. It returns at once, and the
        /// result is raised later through CalrarexClient_InsUpdExtraDepartment4Completed.
        /// </summary>
        public void CalrarexClient_InsUpdExtraDepartment4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iDeptId, string sDesc, short iParentDeptId, bool bActive, short iBonType, short iFireType, object userState) {
            // The callback delegate is created on the first asynchronous call only and then kept
            // in the field. Every later call of this operation on the same client reuses that one
            // delegate instead of allocating a new one.
            if ((this.CalrarexClient_InsUpdExtraDepartment4OperationCompleted == null)) {
                this.CalrarexClient_InsUpdExtraDepartment4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdExtraDepartment4OperationCompleted);
            }
            // The values must be listed in the same order and with the same types as the
            // parameters of the blocking CalrarexClient_InsUpdExtraDepartment4, because
            // serialization walks that method's parameter list position by position. For example,
            // swapping iBonType and iFireType still compiles, since both are short, but sends each
            // value under the other element name.
            this.InvokeAsync("CalrarexClient_InsUpdExtraDepartment4", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iDeptId,
                        sDesc,
                        iParentDeptId,
                        bActive,
                        iBonType,
                        iFireType}, this.CalrarexClient_InsUpdExtraDepartment4OperationCompleted, userState);
        }
        
        /// <summary>
        /// The framework calls this through the stored callback with an InvokeCompletedEventArgs,
        /// on the synchronization context captured when InvokeAsync started, so a handler on a UI
        /// thread can touch controls directly. If no handler is subscribed, the result and any
        /// Error are dropped without notice. A failed call is not rethrown here; the error reaches
        /// a handler only through the Error value.
        /// </summary>
        private void OnCalrarexClient_InsUpdExtraDepartment4OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdExtraDepartment4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed in that order to the
                // operation's own event arguments. A handler can therefore check Error and
                // Cancelled before it uses the returned value.
                this.CalrarexClient_InsUpdExtraDepartment4Completed(this, new CalrarexClient_InsUpdExtraDepartment4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This uses the same Literal, Wrapped binding as the department call and has six
        /// parameters. iResItemId and iStatusId are both short, so mixing them up at a call site
        /// compiles without any warning.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdRoomStatus", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CalrarexClient_InsUpdRoomStatus(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iStatusId, string sDesc) {
            // The bool cast is an unboxing conversion, so it throws InvalidCastException if the
            // response element was read into any other type, such as an int. Changing this
            // method's return type changes how the response is read, so it has to match the
            // service description.
            return ((bool)(this.Invoke("CalrarexClient_InsUpdRoomStatus", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iStatusId,
                        sDesc})[0]));
        }
        
        /// <summary>
        /// Passes a null userState; the full overload below does the actual work.
        /// </summary>
        public void CalrarexClient_InsUpdRoomStatusAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iStatusId, string sDesc) {
            this.CalrarexClient_InsUpdRoomStatusAsync(bLocalHost, iItemId, sToken, iResItemId, iStatusId, sDesc, null);
        }
        
        /// <summary>
        /// Asynchronous form. The result arrives through CalrarexClient_InsUpdRoomStatusCompleted.
        /// </summary>
        public void CalrarexClient_InsUpdRoomStatusAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iStatusId, string sDesc, object userState) {
            // The completion callback is created once per client instance and reused afterwards;
            // this field is read only here and where it is passed to InvokeAsync.
            if ((this.CalrarexClient_InsUpdRoomStatusOperationCompleted == null)) {
                this.CalrarexClient_InsUpdRoomStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdRoomStatusOperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the network. The userState given
            // here comes back unchanged as UserState in the Completed event, which lets a caller
            // with several requests in flight tell which one finished.
            this.InvokeAsync("CalrarexClient_InsUpdRoomStatus", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iStatusId,
                        sDesc}, this.CalrarexClient_InsUpdRoomStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// The null check on the event lets the operation complete even when nobody listens, but
        /// its outcome is then lost. When a handler is attached, the completion data is converted
        /// into CalrarexClient_InsUpdRoomStatusCompletedEventArgs and raised with this client as
        /// sender.
        /// </summary>
        private void OnCalrarexClient_InsUpdRoomStatusOperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdRoomStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdRoomStatusCompleted(this, new CalrarexClient_InsUpdRoomStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This coupon header write returns a short. iQty is a short, so its range is -32768 to
        /// 32767, and an unchecked cast of a larger int sends a wrapped value: for example,
        /// (short)40000 becomes -25536. dtValidStart and dtValidEnd are serialized as xsd:dateTime,
        /// whose text depends on each value's DateTimeKind, so both should be built the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCouponHeader3", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short CalrarexClient_InsUpdCouponHeader3(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, string sCouponSerialNoStart, short iQty, System.DateTime dtValidStart, System.DateTime dtValidEnd, decimal cValue, short iStatus, int iUpdateBy, int iClientId, bool bInsHeaderOnly, bool bDynamicSeries) {
            // Element 0 is unboxed as a short, so the boxed response must be a short and not an
            // int, or the cast throws InvalidCastException. The sixteen values are packed in the
            // order of the parameter list above.
            return ((short)(this.Invoke("CalrarexClient_InsUpdCouponHeader3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSeriesId,
                        iCouponId,
                        sCouponSerialNoStart,
                        iQty,
                        dtValidStart,
                        dtValidEnd,
                        cValue,
                        iStatus,
                        iUpdateBy,
                        iClientId,
                        bInsHeaderOnly,
                        bDynamicSeries})[0]));
        }
        
        /// <summary>
        /// Forwards all sixteen arguments unchanged plus a null userState. Adding or removing a
        /// parameter means changing this overload, the full overload, the blocking method and both
        /// argument arrays together.
        /// </summary>
        public void CalrarexClient_InsUpdCouponHeader3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, string sCouponSerialNoStart, short iQty, System.DateTime dtValidStart, System.DateTime dtValidEnd, decimal cValue, short iStatus, int iUpdateBy, int iClientId, bool bInsHeaderOnly, bool bDynamicSeries) {
            this.CalrarexClient_InsUpdCouponHeader3Async(bLocalHost, iItemId, sToken, iResItemId, iSeriesId, iCouponId, sCouponSerialNoStart, iQty, dtValidStart, dtValidEnd, cValue, iStatus, iUpdateBy, iClientId, bInsHeaderOnly, bDynamicSeries, null);
        }
        
        /// <summary>
        /// Asynchronous form. The short result comes back through
        /// CalrarexClient_InsUpdCouponHeader3Completed.
        /// </summary>
        public void CalrarexClient_InsUpdCouponHeader3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, string sCouponSerialNoStart, short iQty, System.DateTime dtValidStart, System.DateTime dtValidEnd, decimal cValue, short iStatus, int iUpdateBy, int iClientId, bool bInsHeaderOnly, bool bDynamicSeries, object userState) {
            // The first call creates and stores the callback; each later call of this operation on
            // the same client reuses it.
            if ((this.CalrarexClient_InsUpdCouponHeader3OperationCompleted == null)) {
                this.CalrarexClient_InsUpdCouponHeader3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCouponHeader3OperationCompleted);
            }
            // Argument order must match CalrarexClient_InsUpdCouponHeader3, because the operation is
            // resolved by that name.
            this.InvokeAsync("CalrarexClient_InsUpdCouponHeader3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSeriesId,
                        iCouponId,
                        sCouponSerialNoStart,
                        iQty,
                        dtValidStart,
                        dtValidEnd,
                        cValue,
                        iStatus,
                        iUpdateBy,
                        iClientId,
                        bInsHeaderOnly,
                        bDynamicSeries}, this.CalrarexClient_InsUpdCouponHeader3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CalrarexClient_InsUpdCouponHeader3Completed with the short result wrapped in its
        /// operation-specific arguments. A failed call still arrives here instead of throwing, so a
        /// handler should look at Error and Cancelled before reading the result.
        /// </summary>
        private void OnCalrarexClient_InsUpdCouponHeader3OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdCouponHeader3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdCouponHeader3Completed(this, new CalrarexClient_InsUpdCouponHeader3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This coupon line write returns an int. cValue is a decimal, which xsd:decimal carries
        /// without binary rounding. iCouponInternalKey is an int, wider than the short identifiers
        /// around it, so it should not be narrowed to short at call sites.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCouponLines4", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCouponLines4(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, int iCouponInternalKey, string sCouponNo, short iStatus, decimal cValue, int iGuestClientId, System.DateTime dtValidEnd, System.DateTime dtCreated, int iCreatedBy) {
            // The first result element is unboxed as an int. Exceptions from the request,
            // including SoapException for a server fault, reach the caller unchanged because
            // nothing here catches them.
            return ((int)(this.Invoke("CalrarexClient_InsUpdCouponLines4", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSeriesId,
                        iCouponId,
                        iCouponInternalKey,
                        sCouponNo,
                        iStatus,
                        cValue,
                        iGuestClientId,
                        dtValidEnd,
                        dtCreated,
                        iCreatedBy})[0]));
        }
        
        /// <summary>
        /// A variant of the asynchronous call with a null userState, forwarding every other
        /// argument as given.
        /// </summary>
        public void CalrarexClient_InsUpdCouponLines4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, int iCouponInternalKey, string sCouponNo, short iStatus, decimal cValue, int iGuestClientId, System.DateTime dtValidEnd, System.DateTime dtCreated, int iCreatedBy) {
            this.CalrarexClient_InsUpdCouponLines4Async(bLocalHost, iItemId, sToken, iResItemId, iSeriesId, iCouponId, iCouponInternalKey, sCouponNo, iStatus, cValue, iGuestClientId, dtValidEnd, dtCreated, iCreatedBy, null);
        }
        
        /// <summary>
        /// Asynchronous form. The result comes through CalrarexClient_InsUpdCouponLines4Completed.
        /// </summary>
        public void CalrarexClient_InsUpdCouponLines4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, int iCouponInternalKey, string sCouponNo, short iStatus, decimal cValue, int iGuestClientId, System.DateTime dtValidEnd, System.DateTime dtCreated, int iCreatedBy, object userState) {
            // The callback field is set once and reused for every later asynchronous call of this
            // operation on this client.
            if ((this.CalrarexClient_InsUpdCouponLines4OperationCompleted == null)) {
                this.CalrarexClient_InsUpdCouponLines4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCouponLines4OperationCompleted);
            }
            // Fourteen arguments follow the blocking method's order. dtValidEnd and dtCreated are
            // adjacent and both DateTime, so exchanging them at a call site is not caught by the
            // compiler.
            this.InvokeAsync("CalrarexClient_InsUpdCouponLines4", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSeriesId,
                        iCouponId,
                        iCouponInternalKey,
                        sCouponNo,
                        iStatus,
                        cValue,
                        iGuestClientId,
                        dtValidEnd,
                        dtCreated,
                        iCreatedBy}, this.CalrarexClient_InsUpdCouponLines4OperationCompleted, userState);
        }
        
        /// <summary>
        /// This completion handler for the coupon line write runs only through the stored callback,
        /// and it raises the event only when a handler is attached.
        /// </summary>
        private void OnCalrarexClient_InsUpdCouponLines4OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdCouponLines4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdCouponLines4Completed(this, new CalrarexClient_InsUpdCouponLines4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Dynamic coupon activation. The operation name has no CalrarexClient_ prefix, and that string
        /// must stay exactly as the server names it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ActivateDynamicCoupon", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActivateDynamicCoupon(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCouponInternalKey, int iClientId, int iInvoiceInternalKey) {
            // The name string passed to Invoke selects this method's metadata, so it must equal
            // the C# method name exactly and not only the SOAP action. Renaming the method without
            // changing the string leaves Invoke unable to find the operation.
            return ((int)(this.Invoke("ActivateDynamicCoupon", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponInternalKey,
                        iClientId,
                        iInvoiceInternalKey})[0]));
        }
        
        /// <summary>
        /// Starts the activation with no userState, so the Completed handler receives null in
        /// UserState.
        /// </summary>
        public void ActivateDynamicCouponAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCouponInternalKey, int iClientId, int iInvoiceInternalKey) {
            this.ActivateDynamicCouponAsync(bLocalHost, iItemId, sToken, iResItemId, iCouponInternalKey, iClientId, iInvoiceInternalKey, null);
        }
        
        /// <summary>
        /// This asynchronous activation returns at once. The int result or the error comes later
        /// through ActivateDynamicCouponCompleted, with userState handed back unchanged.
        /// </summary>
        public void ActivateDynamicCouponAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCouponInternalKey, int iClientId, int iInvoiceInternalKey, object userState) {
            // Creates the activation callback once per client instance; later activations reuse
            // the stored delegate.
            if ((this.ActivateDynamicCouponOperationCompleted == null)) {
                this.ActivateDynamicCouponOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivateDynamicCouponOperationCompleted);
            }
            // Seven values, three of them int keys, follow ActivateDynamicCoupon's parameter
            // order, which the serializer uses to name each element.
            this.InvokeAsync("ActivateDynamicCoupon", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponInternalKey,
                        iClientId,
                        iInvoiceInternalKey}, this.ActivateDynamicCouponOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds ActivateDynamicCouponCompletedEventArgs from the framework's four completion
        /// values and raises ActivateDynamicCouponCompleted; nothing happens when no handler is
        /// attached.
        /// </summary>
        private void OnActivateDynamicCouponOperationCompleted(object arg) {
            if ((this.ActivateDynamicCouponCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActivateDynamicCouponCompleted(this, new ActivateDynamicCouponCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes one line under the coupon identified by the int iCouponInternalKey, with iIndex
        /// as a short and three bool flags. Literal, Wrapped serialization uses parameter names as
        /// element names, so names such as bPackageWithLina go on the wire exactly as spelled.
        /// Renaming a parameter therefore changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCouponLinesLines2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCouponLinesLines2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCouponInternalKey, short iIndex, short iExtraItemId, short iExtraId, short iQty, bool bIsPackageHeader, bool bPackageWithLina, bool bIsPackageLine) {
            // Twelve values are packed, three of them consecutive bools. Passing those flags in
            // the wrong order compiles but changes which flag the server receives.
            return ((int)(this.Invoke("CalrarexClient_InsUpdCouponLinesLines2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponInternalKey,
                        iIndex,
                        iExtraItemId,
                        iExtraId,
                        iQty,
                        bIsPackageHeader,
                        bPackageWithLina,
                        bIsPackageLine})[0]));
        }
        
        /// <summary>
        /// An overload without userState that forwards null for it.
        /// </summary>
        public void CalrarexClient_InsUpdCouponLinesLines2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCouponInternalKey, short iIndex, short iExtraItemId, short iExtraId, short iQty, bool bIsPackageHeader, bool bPackageWithLina, bool bIsPackageLine) {
            this.CalrarexClient_InsUpdCouponLinesLines2Async(bLocalHost, iItemId, sToken, iResItemId, iCouponInternalKey, iIndex, iExtraItemId, iExtraId, iQty, bIsPackageHeader, bPackageWithLina, bIsPackageLine, null);
        }
        
        /// <summary>
        /// Asynchronous form. The result comes through CalrarexClient_InsUpdCouponLinesLines2Completed.
        /// </summary>
        public void CalrarexClient_InsUpdCouponLinesLines2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCouponInternalKey, short iIndex, short iExtraItemId, short iExtraId, short iQty, bool bIsPackageHeader, bool bPackageWithLina, bool bIsPackageLine, object userState) {
            // The completion callback is created lazily on first use and reused afterwards.
            if ((this.CalrarexClient_InsUpdCouponLinesLines2OperationCompleted == null)) {
                this.CalrarexClient_InsUpdCouponLinesLines2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCouponLinesLines2OperationCompleted);
            }
            // This is the same array as the blocking call. The framework queues the request and
            // returns, so a caller must not assume the line is written when this method returns.
            this.InvokeAsync("CalrarexClient_InsUpdCouponLinesLines2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponInternalKey,
                        iIndex,
                        iExtraItemId,
                        iExtraId,
                        iQty,
                        bIsPackageHeader,
                        bPackageWithLina,
                        bIsPackageLine}, this.CalrarexClient_InsUpdCouponLinesLines2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the completion to CalrarexClient_InsUpdCouponLinesLines2CompletedEventArgs and
        /// raises the event, passing this client as sender.
        /// </summary>
        private void OnCalrarexClient_InsUpdCouponLinesLines2OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdCouponLinesLines2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdCouponLinesLines2Completed(this, new CalrarexClient_InsUpdCouponLinesLines2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation name keeps the spelling UpdCouponRecieved2, and changing it in either the
        /// attribute or the Invoke string breaks the match with the server. Res0_Extra1 is a short
        /// passed through as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/UpdCouponRecieved2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdCouponRecieved2(bool bLocalHost, short iItemId, string sToken, short iResItemId, short Res0_Extra1, int iLineId, short iLineCounter, short iCouponItemId, short iCouponId, string sCouponNo, int iUpdateBy) {
            // Returns element 0 unboxed as an int. iLineId and iUpdateBy are ints, while
            // iLineCounter, iCouponItemId and iCouponId are shorts, so a call site that casts int
            // values down to short can wrap silently: for example, (short)70000 is 4464.
            return ((int)(this.Invoke("UpdCouponRecieved2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Res0_Extra1,
                        iLineId,
                        iLineCounter,
                        iCouponItemId,
                        iCouponId,
                        sCouponNo,
                        iUpdateBy})[0]));
        }
        
        /// <summary>
        /// Starts the receive update with a null userState.
        /// </summary>
        public void UpdCouponRecieved2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short Res0_Extra1, int iLineId, short iLineCounter, short iCouponItemId, short iCouponId, string sCouponNo, int iUpdateBy) {
            this.UpdCouponRecieved2Async(bLocalHost, iItemId, sToken, iResItemId, Res0_Extra1, iLineId, iLineCounter, iCouponItemId, iCouponId, sCouponNo, iUpdateBy, null);
        }
        
        /// <summary>
        /// In this full asynchronous form, userState is handed back in UpdCouponRecieved2Completed
        /// so a handler can match each reply to its request.
        /// </summary>
        public void UpdCouponRecieved2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short Res0_Extra1, int iLineId, short iLineCounter, short iCouponItemId, short iCouponId, string sCouponNo, int iUpdateBy, object userState) {
            // One callback is kept per client, made on first use.
            if ((this.UpdCouponRecieved2OperationCompleted == null)) {
                this.UpdCouponRecieved2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdCouponRecieved2OperationCompleted);
            }
            // Eleven values, in the blocking method's parameter order.
            this.InvokeAsync("UpdCouponRecieved2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Res0_Extra1,
                        iLineId,
                        iLineCounter,
                        iCouponItemId,
                        iCouponId,
                        sCouponNo,
                        iUpdateBy}, this.UpdCouponRecieved2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdCouponRecieved2Completed with the int result and its status when a handler is
        /// attached; otherwise the result is discarded.
        /// </summary>
        private void OnUpdCouponRecieved2OperationCompleted(object arg) {
            if ((this.UpdCouponRecieved2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdCouponRecieved2Completed(this, new UpdCouponRecieved2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes fifty-two parameters. Several runs share a type: cPrice, cVat,
        /// cCommission and cDiscount, and cTax_0 to cTax_2, are decimals, and iSelfCustFld_0 to
        /// iSelfCustFld_2 are shorts. A slip in argument order within such a run compiles and sends
        /// each value under the wrong element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ReplByLocal_Orders5", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocal_Orders5(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUpdateBy, int iOrderId, short iLineType, short iStatus, System.DateTime dtStart, short iRooms, short iNights, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, short iPriceLevel, short iAgentId, short iClerkId, decimal cAgent, int iPayItemClientId, int iItemClientId, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId, System.DateTime dtCreated, bool bMonthly, int iAgentContact, short iOTH_HU, short iTariffType, int iActiveDays, int iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, short iMarketingLineId, short iSelfCustFld_0, short iSelfCustFld_1, short iSelfCustFld_2, short iSalesSegment, short iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, short iCallCntr_ItemId, int iCallCntr_ClientId, short iCallCntr_ClerkId, string sChkSum_FullName, string sChkSum_Tel1, string sChkSum_EMailAdd) {
            // cExchangeRate and the money values are decimals and keep their exact digits on the
            // wire. dtStart and dtCreated are serialized as xsd:dateTime, so each value's Kind
            // decides whether an offset is written.
            return ((int)(this.Invoke("ReplByLocal_Orders5", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUpdateBy,
                        iOrderId,
                        iLineType,
                        iStatus,
                        dtStart,
                        iRooms,
                        iNights,
                        cPrice,
                        cVat,
                        cCommission,
                        cDiscount,
                        sRemark,
                        iPriceLevel,
                        iAgentId,
                        iClerkId,
                        cAgent,
                        iPayItemClientId,
                        iItemClientId,
                        iResMode,
                        iCurrency,
                        cExchangeRate,
                        bPriceWithNoVat,
                        sPrivateRemark,
                        iAdvertiserId,
                        dtCreated,
                        bMonthly,
                        iAgentContact,
                        iOTH_HU,
                        iTariffType,
                        iActiveDays,
                        iContactId,
                        cTax_0,
                        cTax_1,
                        cTax_2,
                        iMarketingLineId,
                        iSelfCustFld_0,
                        iSelfCustFld_1,
                        iSelfCustFld_2,
                        iSalesSegment,
                        iBoardBase,
                        cPropertyOwnerFixed,
                        cAgentFixed,
                        iCallCntr_ItemId,
                        iCallCntr_ClientId,
                        iCallCntr_ClerkId,
                        sChkSum_FullName,
                        sChkSum_Tel1,
                        sChkSum_EMailAdd})[0]));
        }
        
        /// <summary>
        /// This null userState overload forwards all fifty-two arguments in order. A new parameter
        /// has to be inserted at the same position in every signature and in both arrays.
        /// </summary>
        public void ReplByLocal_Orders5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUpdateBy, int iOrderId, short iLineType, short iStatus, System.DateTime dtStart, short iRooms, short iNights, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, short iPriceLevel, short iAgentId, short iClerkId, decimal cAgent, int iPayItemClientId, int iItemClientId, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId, System.DateTime dtCreated, bool bMonthly, int iAgentContact, short iOTH_HU, short iTariffType, int iActiveDays, int iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, short iMarketingLineId, short iSelfCustFld_0, short iSelfCustFld_1, short iSelfCustFld_2, short iSalesSegment, short iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, short iCallCntr_ItemId, int iCallCntr_ClientId, short iCallCntr_ClerkId, string sChkSum_FullName, string sChkSum_Tel1, string sChkSum_EMailAdd) {
            this.ReplByLocal_Orders5Async(bLocalHost, iItemId, sToken, iResItemId, iUpdateBy, iOrderId, iLineType, iStatus, dtStart, iRooms, iNights, cPrice, cVat, cCommission, cDiscount, sRemark, iPriceLevel, iAgentId, iClerkId, cAgent, iPayItemClientId, iItemClientId, iResMode, iCurrency, cExchangeRate, bPriceWithNoVat, sPrivateRemark, iAdvertiserId, dtCreated, bMonthly, iAgentContact, iOTH_HU, iTariffType, iActiveDays, iContactId, cTax_0, cTax_1, cTax_2, iMarketingLineId, iSelfCustFld_0, iSelfCustFld_1, iSelfCustFld_2, iSalesSegment, iBoardBase, cPropertyOwnerFixed, cAgentFixed, iCallCntr_ItemId, iCallCntr_ClientId, iCallCntr_ClerkId, sChkSum_FullName, sChkSum_Tel1, sChkSum_EMailAdd, null);
        }
        
        /// <summary>
        /// This full asynchronous form of ReplByLocal_Orders5 returns as soon as the request is
        /// queued; the int result comes through ReplByLocal_Orders5Completed.
        /// </summary>
        public void ReplByLocal_Orders5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUpdateBy, int iOrderId, short iLineType, short iStatus, System.DateTime dtStart, short iRooms, short iNights, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, short iPriceLevel, short iAgentId, short iClerkId, decimal cAgent, int iPayItemClientId, int iItemClientId, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId, System.DateTime dtCreated, bool bMonthly, int iAgentContact, short iOTH_HU, short iTariffType, int iActiveDays, int iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, short iMarketingLineId, short iSelfCustFld_0, short iSelfCustFld_1, short iSelfCustFld_2, short iSalesSegment, short iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, short iCallCntr_ItemId, int iCallCntr_ClientId, short iCallCntr_ClerkId, string sChkSum_FullName, string sChkSum_Tel1, string sChkSum_EMailAdd, object userState) {
            // The callback is made on first use and reused by every later call on this client.
            if ((this.ReplByLocal_Orders5OperationCompleted == null)) {
                this.ReplByLocal_Orders5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocal_Orders5OperationCompleted);
            }
            // The array order mirrors ReplByLocal_Orders5's parameter list entry for entry, from
            // bLocalHost through sChkSum_EMailAdd.
            this.InvokeAsync("ReplByLocal_Orders5", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUpdateBy,
                        iOrderId,
                        iLineType,
                        iStatus,
                        dtStart,
                        iRooms,
                        iNights,
                        cPrice,
                        cVat,
                        cCommission,
                        cDiscount,
                        sRemark,
                        iPriceLevel,
                        iAgentId,
                        iClerkId,
                        cAgent,
                        iPayItemClientId,
                        iItemClientId,
                        iResMode,
                        iCurrency,
                        cExchangeRate,
                        bPriceWithNoVat,
                        sPrivateRemark,
                        iAdvertiserId,
                        dtCreated,
                        bMonthly,
                        iAgentContact,
                        iOTH_HU,
                        iTariffType,
                        iActiveDays,
                        iContactId,
                        cTax_0,
                        cTax_1,
                        cTax_2,
                        iMarketingLineId,
                        iSelfCustFld_0,
                        iSelfCustFld_1,
                        iSelfCustFld_2,
                        iSalesSegment,
                        iBoardBase,
                        cPropertyOwnerFixed,
                        cAgentFixed,
                        iCallCntr_ItemId,
                        iCallCntr_ClientId,
                        iCallCntr_ClerkId,
                        sChkSum_FullName,
                        sChkSum_Tel1,
                        sChkSum_EMailAdd}, this.ReplByLocal_Orders5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReplByLocal_Orders5Completed with this client as sender; errors arrive in the
        /// Error value rather than as an exception.
        /// </summary>
        private void OnReplByLocal_Orders5OperationCompleted(object arg) {
            if ((this.ReplByLocal_Orders5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReplByLocal_Orders5Completed(this, new ReplByLocal_Orders5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes twenty-nine parameters. dtStart and dtEnd are adjacent DateTimes,
        /// so their order is not checked by the compiler. sCheckInTime and sCheckOutTime are plain
        /// strings, so no DateTime conversion or check is applied to them before sending.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ReplByLocal_Reservations2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocal_Reservations2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iStatus, int iSubItemId, System.DateTime dtStart, System.DateTime dtEnd, short iAdults, short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission, bool bCoupon, short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark, short iRoomId, short iRoomStatus, int iUpdateBy, short iLineStatus, System.DateTime dtCreated, string sCheckInTime, string sCheckOutTime) {
            // The first result is unboxed as an int, and any fault from the server or the
            // connection throws out of this call.
            return ((int)(this.Invoke("ReplByLocal_Reservations2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iOrderId,
                        iLineType,
                        iStatus,
                        iSubItemId,
                        dtStart,
                        dtEnd,
                        iAdults,
                        iChilds,
                        iInfants,
                        cPrice,
                        cMidaliaCommission,
                        bCoupon,
                        iResLineId,
                        iClientId,
                        cUnitPrice,
                        cDiscount,
                        sRemark,
                        iRoomId,
                        iRoomStatus,
                        iUpdateBy,
                        iLineStatus,
                        dtCreated,
                        sCheckInTime,
                        sCheckOutTime})[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void ReplByLocal_Reservations2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iStatus, int iSubItemId, System.DateTime dtStart, System.DateTime dtEnd, short iAdults, short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission, bool bCoupon, short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark, short iRoomId, short iRoomStatus, int iUpdateBy, short iLineStatus, System.DateTime dtCreated, string sCheckInTime, string sCheckOutTime) {
            this.ReplByLocal_Reservations2Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iOrderId, iLineType, iStatus, iSubItemId, dtStart, dtEnd, iAdults, iChilds, iInfants, cPrice, cMidaliaCommission, bCoupon, iResLineId, iClientId, cUnitPrice, cDiscount, sRemark, iRoomId, iRoomStatus, iUpdateBy, iLineStatus, dtCreated, sCheckInTime, sCheckOutTime, null);
        }
        
        /// <summary>
        /// This asynchronous form returns at once, and its userState comes back alongside the int
        /// result.
        /// </summary>
        public void ReplByLocal_Reservations2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iStatus, int iSubItemId, System.DateTime dtStart, System.DateTime dtEnd, short iAdults, short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission, bool bCoupon, short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark, short iRoomId, short iRoomStatus, int iUpdateBy, short iLineStatus, System.DateTime dtCreated, string sCheckInTime, string sCheckOutTime, object userState) {
            // Creates the callback delegate only while the field is still null, so the same
            // delegate serves every later call.
            if ((this.ReplByLocal_Reservations2OperationCompleted == null)) {
                this.ReplByLocal_Reservations2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocal_Reservations2OperationCompleted);
            }
            // Twenty-nine values follow the blocking method's order, because the name string
            // selects that method's signature for serialization.
            this.InvokeAsync("ReplByLocal_Reservations2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iOrderId,
                        iLineType,
                        iStatus,
                        iSubItemId,
                        dtStart,
                        dtEnd,
                        iAdults,
                        iChilds,
                        iInfants,
                        cPrice,
                        cMidaliaCommission,
                        bCoupon,
                        iResLineId,
                        iClientId,
                        cUnitPrice,
                        cDiscount,
                        sRemark,
                        iRoomId,
                        iRoomStatus,
                        iUpdateBy,
                        iLineStatus,
                        dtCreated,
                        sCheckInTime,
                        sCheckOutTime}, this.ReplByLocal_Reservations2OperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
