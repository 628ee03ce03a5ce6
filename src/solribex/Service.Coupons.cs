/*
 * Exposes remote SOAP operations on coupons, orders and reservations as methods of the client
 * proxy class. Each method passes its arguments in order to the web service and returns the one
 * value the service sends back. Most operations come in three forms: a blocking call that goes
 * through Invoke and unboxes results[0], an async overload without state, and an async overload
 * with state. That last overload caches a SendOrPostCallback in a per-operation field, starts
 * InvokeAsync, and later raises a typed Completed event. The operation-name string and the
 * argument-array order must both match the proxy method. Warning 1591 (public members without XML
 * documentation) is off for the file and restored after the namespace.
 */
#pragma warning disable 1591

namespace LanvoVio.solribex {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCouponHeader3", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short CalrarexClient_InsUpdCouponHeader3(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, string sCouponSerialNoStart, short iQty, System.DateTime dtValidStart, System.DateTime dtValidEnd, decimal cValue, short iStatus, int iUpdateBy, int iClientId, bool bInsHeaderOnly, bool bDynamicSeries) {
            // Invoke finds the operation by this name string and serializes the array as the
            // wrapped literal request described by the attribute above. It then sends the request
            // and blocks until the response is parsed. A SOAP fault from the service comes out of
            // this call as an exception, not as a return value. Values are matched to the
            // operation's parameters by position. Here that is 16 values, from bLocalHost at index
            // 0 to bDynamicSeries at index 15, so reordering the array sends values under the
            // wrong parameter names.
            object[] results = this.Invoke("CalrarexClient_InsUpdCouponHeader3", new object[] {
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
                        bDynamicSeries});
            // results holds the return value first, followed by any out or ref values, so with no
            // out parameters it has one element. The cast is an unbox and needs a boxed short
            // exactly. The response reader builds that from this method's short return type, so
            // the return type and this cast must change together or the call throws
            // InvalidCastException.
            return ((short)(results[0]));
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCouponHeader3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, string sCouponSerialNoStart, short iQty, System.DateTime dtValidStart, System.DateTime dtValidEnd, decimal cValue, short iStatus, int iUpdateBy, int iClientId, bool bInsHeaderOnly, bool bDynamicSeries) {
            // Forwards a null userState, so handlers see UserState as null. When several calls of
            // this operation may be in flight, use the overload that takes a state object to tell
            // their completions apart.
            this.CalrarexClient_InsUpdCouponHeader3Async(bLocalHost, iItemId, sToken, iResItemId, iSeriesId, iCouponId, sCouponSerialNoStart, iQty, dtValidStart, dtValidEnd, cValue, iStatus, iUpdateBy, iClientId, bInsHeaderOnly, bDynamicSeries, null);
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCouponHeader3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, string sCouponSerialNoStart, short iQty, System.DateTime dtValidStart, System.DateTime dtValidEnd, decimal cValue, short iStatus, int iUpdateBy, int iClientId, bool bInsHeaderOnly, bool bDynamicSeries, object userState) {
            // The callback delegate is created on the first async call and then reused by every
            // later async call of this operation on the same proxy instance.
            if ((this.CalrarexClient_InsUpdCouponHeader3OperationCompleted == null)) {
                // The delegate targets the private completion method below. InvokeAsync posts it
                // through the SynchronizationContext current when the call starts, so a call
                // started on a UI thread completes on that thread.
                this.CalrarexClient_InsUpdCouponHeader3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCouponHeader3OperationCompleted);
            }
            // Returns at once without waiting for the response. The 16 values must keep the same
            // order as the blocking call's array. userState is carried through untouched to the
            // completion arguments.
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
        /// Receives the completion data posted by InvokeAsync for the header operation and
        /// republishes it as that operation's Completed event.
        /// </summary>
        private void OnCalrarexClient_InsUpdCouponHeader3OperationCompleted(object arg) {
            // With no subscriber, the result, any error and the cancel flag are dropped here.
            // Nothing is thrown back to the code that started the async call.
            if ((this.CalrarexClient_InsUpdCouponHeader3Completed != null)) {
                // The argument is the InvokeCompletedEventArgs built by InvokeAsync, which is why
                // this cast holds for every callback it posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to the operation-specific
                // args, which give handlers a typed return value. A call started with userState
                // "batch-1" reaches the handler with UserState "batch-1".
                this.CalrarexClient_InsUpdCouponHeader3Completed(this, new CalrarexClient_InsUpdCouponHeader3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCouponLines4", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCouponLines4(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, int iCouponInternalKey, string sCouponNo, short iStatus, decimal cValue, int iGuestClientId, System.DateTime dtValidEnd, System.DateTime dtCreated, int iCreatedBy) {
            // Same positional mapping as the header call, but with 14 values ending in iCreatedBy.
            // iCouponInternalKey sits at index 6 and sCouponNo at index 7, between shorts and
            // before iStatus.
            object[] results = this.Invoke("CalrarexClient_InsUpdCouponLines4", new object[] {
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
                        iCreatedBy});
            // Unboxes an int, where the header operation unboxes a short. The cast type has to
            // stay equal to this method's declared return type.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCouponLines4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, int iCouponInternalKey, string sCouponNo, short iStatus, decimal cValue, int iGuestClientId, System.DateTime dtValidEnd, System.DateTime dtCreated, int iCreatedBy) {
            // Null userState again. Completion for this operation is raised through its own event,
            // separate from the header operation's event, so handlers of one never receive the
            // other's results.
            this.CalrarexClient_InsUpdCouponLines4Async(bLocalHost, iItemId, sToken, iResItemId, iSeriesId, iCouponId, iCouponInternalKey, sCouponNo, iStatus, cValue, iGuestClientId, dtValidEnd, dtCreated, iCreatedBy, null);
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCouponLines4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, int iCouponInternalKey, string sCouponNo, short iStatus, decimal cValue, int iGuestClientId, System.DateTime dtValidEnd, System.DateTime dtCreated, int iCreatedBy, object userState) {
            // Each operation keeps its own cached callback field. The first async Lines4 call
            // therefore creates its delegate even if the header operation has already created one.
            if ((this.CalrarexClient_InsUpdCouponLines4OperationCompleted == null)) {
                // Binding to an instance method ties the callback to this proxy, so the event
                // fires on the same instance that started the call.
                this.CalrarexClient_InsUpdCouponLines4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCouponLines4OperationCompleted);
            }
            // These 14 values line up one-to-one with the blocking Lines4 array. Any difference in
            // order between the two would make the async and blocking paths send different
            // requests.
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
        /// Completion path for Lines4. It mirrors the header operation's handler but builds
        /// Lines4-specific event args.
        /// </summary>
        private void OnCalrarexClient_InsUpdCouponLines4OperationCompleted(object arg) {
            // Skipped entirely when no handler is attached, so an unobserved failed call leaves no
            // trace.
            if ((this.CalrarexClient_InsUpdCouponLines4Completed != null)) {
                // Valid only because InvokeAsync is the sole source of the posted argument for
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this proxy instance, not the object that
                // started the call.
                this.CalrarexClient_InsUpdCouponLines4Completed(this, new CalrarexClient_InsUpdCouponLines4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCouponLines5", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCouponLines5(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, int iCouponInternalKey, string sCouponNo, short iStatus, decimal cValue, int iGuestClientId, System.DateTime dtValidEnd, System.DateTime dtCreated, int iCreatedBy, bool bUsed) {
            // Same as the Lines4 array plus one trailing value, bUsed, at index 14, for 15 values.
            // Each is a separate SOAP operation named by its own string, so adding bUsed to the
            // Lines4 array would break Lines4's parameter mapping.
            object[] results = this.Invoke("CalrarexClient_InsUpdCouponLines5", new object[] {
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
                        iCreatedBy,
                        bUsed});
            // As with Lines4, results has one element because no parameter is out or ref, and it
            // holds a boxed int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCouponLines5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, int iCouponInternalKey, string sCouponNo, short iStatus, decimal cValue, int iGuestClientId, System.DateTime dtValidEnd, System.DateTime dtCreated, int iCreatedBy, bool bUsed) {
            // Null state forwarded to the fifteen-value overload. bUsed keeps its place just
            // before the state argument.
            this.CalrarexClient_InsUpdCouponLines5Async(bLocalHost, iItemId, sToken, iResItemId, iSeriesId, iCouponId, iCouponInternalKey, sCouponNo, iStatus, cValue, iGuestClientId, dtValidEnd, dtCreated, iCreatedBy, bUsed, null);
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCouponLines5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iSeriesId, short iCouponId, int iCouponInternalKey, string sCouponNo, short iStatus, decimal cValue, int iGuestClientId, System.DateTime dtValidEnd, System.DateTime dtCreated, int iCreatedBy, bool bUsed, object userState) {
            // Lazy creation of the Lines5 callback. It is stored per instance, so separate proxy
            // objects each build their own.
            if ((this.CalrarexClient_InsUpdCouponLines5OperationCompleted == null)) {
                // Points at the Lines5 completion method. Pointing it at another operation's
                // handler would raise the wrong event with mismatched typed args.
                this.CalrarexClient_InsUpdCouponLines5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCouponLines5OperationCompleted);
            }
            // Same 15-value order as the blocking Lines5 call. The completion callback and
            // userState follow the array as separate InvokeAsync arguments.
            this.InvokeAsync("CalrarexClient_InsUpdCouponLines5", new object[] {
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
                        iCreatedBy,
                        bUsed}, this.CalrarexClient_InsUpdCouponLines5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for Lines5. It turns the posted data into Lines5-typed event args.
        /// </summary>
        private void OnCalrarexClient_InsUpdCouponLines5OperationCompleted(object arg) {
            // No handler means no event and no exception. The outcome of the call is discarded.
            if ((this.CalrarexClient_InsUpdCouponLines5Completed != null)) {
                // The cast relies on InvokeAsync having posted InvokeCompletedEventArgs for this
                // operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four completion fields are passed in the order the typed args constructor
                // takes them: results, error, cancelled, state.
                this.CalrarexClient_InsUpdCouponLines5Completed(this, new CalrarexClient_InsUpdCouponLines5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ActivateDynamicCoupon", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ActivateDynamicCoupon(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCouponInternalKey, int iClientId, int iInvoiceInternalKey) {
            // Seven values. The first four (bLocalHost, iItemId, sToken, iResItemId) lead the
            // arguments of every operation in the file. They are followed by iCouponInternalKey,
            // iClientId and iInvoiceInternalKey, three ints in a row that the compiler cannot
            // check for swaps.
            object[] results = this.Invoke("ActivateDynamicCoupon", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCouponInternalKey,
                        iClientId,
                        iInvoiceInternalKey});
            // One-element results holding a boxed int, unboxed directly.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ActivateDynamicCouponAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCouponInternalKey, int iClientId, int iInvoiceInternalKey) {
            // Forwards with a null userState to the eight-parameter overload.
            this.ActivateDynamicCouponAsync(bLocalHost, iItemId, sToken, iResItemId, iCouponInternalKey, iClientId, iInvoiceInternalKey, null);
        }
        
        /// <remarks/>
        public void ActivateDynamicCouponAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCouponInternalKey, int iClientId, int iInvoiceInternalKey, object userState) {
            // Creates the ActivateDynamicCoupon callback once per proxy instance and reuses it
            // afterwards.
            if ((this.ActivateDynamicCouponOperationCompleted == null)) {
                // Bound to the ActivateDynamicCoupon completion method, which raises only this
                // operation's event.
                this.ActivateDynamicCouponOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivateDynamicCouponOperationCompleted);
            }
            // The seven values follow the same order as the blocking call, with callback and
            // userState appended as separate arguments.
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
        /// Completion path for ActivateDynamicCoupon.
        /// </summary>
        private void OnActivateDynamicCouponOperationCompleted(object arg) {
            // Runs the event only when a subscriber exists. Errors from unobserved calls are
            // dropped.
            if ((this.ActivateDynamicCouponCompleted != null)) {
                // The InvokeCompletedEventArgs posted by InvokeAsync carries the parsed results
                // array or the error.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the typed return value from the specific args rather than indexing
                // Results themselves.
                this.ActivateDynamicCouponCompleted(this, new ActivateDynamicCouponCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCouponLinesLines2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCouponLinesLines2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCouponInternalKey, short iIndex, short iExtraItemId, short iExtraId, short iQty, bool bIsPackageHeader, bool bPackageWithLina, bool bIsPackageLine) {
            // Twelve values. The bools at indexes 9 to 11 (bIsPackageHeader, bPackageWithLina,
            // bIsPackageLine) are adjacent and share a type, and so do the shorts at indexes 5 to
            // 8. Swapping two of them compiles and serializes without error but sends different
            // data.
            object[] results = this.Invoke("CalrarexClient_InsUpdCouponLinesLines2", new object[] {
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
                        bIsPackageLine});
            // The int return is unboxed from the single element of results.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCouponLinesLines2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCouponInternalKey, short iIndex, short iExtraItemId, short iExtraId, short iQty, bool bIsPackageHeader, bool bPackageWithLina, bool bIsPackageLine) {
            // Null state forwarded to the overload with userState.
            this.CalrarexClient_InsUpdCouponLinesLines2Async(bLocalHost, iItemId, sToken, iResItemId, iCouponInternalKey, iIndex, iExtraItemId, iExtraId, iQty, bIsPackageHeader, bPackageWithLina, bIsPackageLine, null);
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCouponLinesLines2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCouponInternalKey, short iIndex, short iExtraItemId, short iExtraId, short iQty, bool bIsPackageHeader, bool bPackageWithLina, bool bIsPackageLine, object userState) {
            // First async call of this operation builds its callback, and later calls reuse the
            // same field value.
            if ((this.CalrarexClient_InsUpdCouponLinesLines2OperationCompleted == null)) {
                // Bound to the LinesLines2 completion method below.
                this.CalrarexClient_InsUpdCouponLinesLines2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCouponLinesLines2OperationCompleted);
            }
            // Twelve values in the same order as the blocking LinesLines2 call.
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
        /// Completion path for LinesLines2.
        /// </summary>
        private void OnCalrarexClient_InsUpdCouponLinesLines2OperationCompleted(object arg) {
            // Skips raising the event when nothing is subscribed.
            if ((this.CalrarexClient_InsUpdCouponLinesLines2Completed != null)) {
                // Cast of the posted completion data produced by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results, error, cancel flag and state in the LinesLines2 event args
                // and raises the event on this proxy.
                this.CalrarexClient_InsUpdCouponLinesLines2Completed(this, new CalrarexClient_InsUpdCouponLinesLines2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/UpdCouponRecieved2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdCouponRecieved2(bool bLocalHost, short iItemId, string sToken, short iResItemId, short Res0_Extra1, int iLineId, short iLineCounter, short iCouponItemId, short iCouponId, string sCouponNo, int iUpdateBy) {
            // Eleven values. Res0_Extra1 at index 4 and the shorts at indexes 6 to 8 are
            // same-typed neighbours, with iLineId, an int, between them. A reordering mistake
            // among the shorts is not caught by the compiler.
            object[] results = this.Invoke("UpdCouponRecieved2", new object[] {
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
                        iUpdateBy});
            // Returns the single int from results.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdCouponRecieved2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short Res0_Extra1, int iLineId, short iLineCounter, short iCouponItemId, short iCouponId, string sCouponNo, int iUpdateBy) {
            // Passes null as state to the twelve-argument overload.
            this.UpdCouponRecieved2Async(bLocalHost, iItemId, sToken, iResItemId, Res0_Extra1, iLineId, iLineCounter, iCouponItemId, iCouponId, sCouponNo, iUpdateBy, null);
        }
        
        /// <remarks/>
        public void UpdCouponRecieved2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short Res0_Extra1, int iLineId, short iLineCounter, short iCouponItemId, short iCouponId, string sCouponNo, int iUpdateBy, object userState) {
            // Lazily caches the UpdCouponRecieved2 callback on this instance.
            if ((this.UpdCouponRecieved2OperationCompleted == null)) {
                // Bound to the matching completion method, so the event raised is
                // UpdCouponRecieved2Completed.
                this.UpdCouponRecieved2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdCouponRecieved2OperationCompleted);
            }
            // Eleven values in the same order as the blocking call. sCouponNo is the only string
            // and sits at index 9.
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
        /// Completion path for UpdCouponRecieved2.
        /// </summary>
        private void OnUpdCouponRecieved2OperationCompleted(object arg) {
            // Nothing is raised or thrown when the event has no handler.
            if ((this.UpdCouponRecieved2Completed != null)) {
                // The argument posted by InvokeAsync is always this completion type for this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the operation's event with its typed args, keeping the caller's
                // userState.
                this.UpdCouponRecieved2Completed(this, new UpdCouponRecieved2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ReplByLocal_Orders5", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocal_Orders5(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUpdateBy, int iOrderId, short iLineType, short iStatus, System.DateTime dtStart, short iRooms, short iNights, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, short iPriceLevel, short iAgentId, short iClerkId, decimal cAgent, int iPayItemClientId, int iItemClientId, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId, System.DateTime dtCreated, bool bMonthly, int iAgentContact, short iOTH_HU, short iTariffType, int iActiveDays, int iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, short iMarketingLineId, short iSelfCustFld_0, short iSelfCustFld_1, short iSelfCustFld_2, short iSalesSegment, short iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, short iCallCntr_ItemId, int iCallCntr_ClientId, short iCallCntr_ClerkId, string sChkSum_FullName, string sChkSum_Tel1, string sChkSum_EMailAdd) {
            // Fifty-two values, the longest array in the file. Their positions must match the
            // signature exactly, and long runs of same-typed shorts and decimals make
            // misplacements compile silently. Decimal amounts such as cPrice, cVat and cTax_0 to
            // cTax_2 are written as exact decimal text, so the client adds no binary rounding.
            // sChkSum_FullName, sChkSum_Tel1 and sChkSum_EMailAdd occupy the last three indexes,
            // 49 to 51.
            object[] results = this.Invoke("ReplByLocal_Orders5", new object[] {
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
                        sChkSum_EMailAdd});
            // One-element results holding the boxed int return, unboxed to int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ReplByLocal_Orders5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUpdateBy, int iOrderId, short iLineType, short iStatus, System.DateTime dtStart, short iRooms, short iNights, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, short iPriceLevel, short iAgentId, short iClerkId, decimal cAgent, int iPayItemClientId, int iItemClientId, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId, System.DateTime dtCreated, bool bMonthly, int iAgentContact, short iOTH_HU, short iTariffType, int iActiveDays, int iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, short iMarketingLineId, short iSelfCustFld_0, short iSelfCustFld_1, short iSelfCustFld_2, short iSalesSegment, short iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, short iCallCntr_ItemId, int iCallCntr_ClientId, short iCallCntr_ClerkId, string sChkSum_FullName, string sChkSum_Tel1, string sChkSum_EMailAdd) {
            // Forwards all 52 arguments plus a null state. Adding a parameter means updating this
            // forwarding call, the overload below and both argument arrays in the same order.
            this.ReplByLocal_Orders5Async(bLocalHost, iItemId, sToken, iResItemId, iUpdateBy, iOrderId, iLineType, iStatus, dtStart, iRooms, iNights, cPrice, cVat, cCommission, cDiscount, sRemark, iPriceLevel, iAgentId, iClerkId, cAgent, iPayItemClientId, iItemClientId, iResMode, iCurrency, cExchangeRate, bPriceWithNoVat, sPrivateRemark, iAdvertiserId, dtCreated, bMonthly, iAgentContact, iOTH_HU, iTariffType, iActiveDays, iContactId, cTax_0, cTax_1, cTax_2, iMarketingLineId, iSelfCustFld_0, iSelfCustFld_1, iSelfCustFld_2, iSalesSegment, iBoardBase, cPropertyOwnerFixed, cAgentFixed, iCallCntr_ItemId, iCallCntr_ClientId, iCallCntr_ClerkId, sChkSum_FullName, sChkSum_Tel1, sChkSum_EMailAdd, null);
        }
        
        /// <remarks/>
        public void ReplByLocal_Orders5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUpdateBy, int iOrderId, short iLineType, short iStatus, System.DateTime dtStart, short iRooms, short iNights, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, short iPriceLevel, short iAgentId, short iClerkId, decimal cAgent, int iPayItemClientId, int iItemClientId, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId, System.DateTime dtCreated, bool bMonthly, int iAgentContact, short iOTH_HU, short iTariffType, int iActiveDays, int iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, short iMarketingLineId, short iSelfCustFld_0, short iSelfCustFld_1, short iSelfCustFld_2, short iSalesSegment, short iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, short iCallCntr_ItemId, int iCallCntr_ClientId, short iCallCntr_ClerkId, string sChkSum_FullName, string sChkSum_Tel1, string sChkSum_EMailAdd, object userState) {
            // Lazily builds the Orders5 callback once per proxy instance.
            if ((this.ReplByLocal_Orders5OperationCompleted == null)) {
                // Bound to the Orders5 completion method below.
                this.ReplByLocal_Orders5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocal_Orders5OperationCompleted);
            }
            // The same 52 values, in the same order as the blocking call. A shift of one position
            // here sends every later value under the next parameter's name.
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
        /// Completion path for Orders5.
        /// </summary>
        private void OnReplByLocal_Orders5OperationCompleted(object arg) {
            // Skipped when there is no handler, which discards the result and any error.
            if ((this.ReplByLocal_Orders5Completed != null)) {
                // Cast of the completion data posted by InvokeAsync for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises Orders5Completed with typed args carrying the results, error, cancel flag
                // and userState.
                this.ReplByLocal_Orders5Completed(this, new ReplByLocal_Orders5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ReplByLocal_Reservations2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocal_Reservations2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iStatus, int iSubItemId, System.DateTime dtStart, System.DateTime dtEnd, short iAdults, short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission, bool bCoupon, short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark, short iRoomId, short iRoomStatus, int iUpdateBy, short iLineStatus, System.DateTime dtCreated, string sCheckInTime, string sCheckOutTime) {
            // Twenty-nine values, ending with sCheckInTime and sCheckOutTime, which are sent as
            // plain strings with no parsing or format check on this side. The DateTime values
            // dtStart, dtEnd and dtCreated are serialized with their Kind, so a Local, Utc or
            // Unspecified value can produce different text for the same clock time.
            object[] results = this.Invoke("ReplByLocal_Reservations2", new object[] {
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
                        sCheckOutTime});
            // Unboxes the single int return value.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ReplByLocal_Reservations2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iStatus, int iSubItemId, System.DateTime dtStart, System.DateTime dtEnd, short iAdults, short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission, bool bCoupon, short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark, short iRoomId, short iRoomStatus, int iUpdateBy, short iLineStatus, System.DateTime dtCreated, string sCheckInTime, string sCheckOutTime) {
            // Forwards the 29 arguments with a null userState.
            this.ReplByLocal_Reservations2Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iOrderId, iLineType, iStatus, iSubItemId, dtStart, dtEnd, iAdults, iChilds, iInfants, cPrice, cMidaliaCommission, bCoupon, iResLineId, iClientId, cUnitPrice, cDiscount, sRemark, iRoomId, iRoomStatus, iUpdateBy, iLineStatus, dtCreated, sCheckInTime, sCheckOutTime, null);
        }
        
        /// <remarks/>
        public void ReplByLocal_Reservations2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iStatus, int iSubItemId, System.DateTime dtStart, System.DateTime dtEnd, short iAdults, short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission, bool bCoupon, short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark, short iRoomId, short iRoomStatus, int iUpdateBy, short iLineStatus, System.DateTime dtCreated, string sCheckInTime, string sCheckOutTime, object userState) {
            // First async Reservations2 call creates and caches the callback on this instance.
            if ((this.ReplByLocal_Reservations2OperationCompleted == null)) {
                // Bound to the Reservations2 completion method.
                this.ReplByLocal_Reservations2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocal_Reservations2OperationCompleted);
            }
            // Twenty-nine values in the same order as the blocking Reservations2 call, followed by
            // callback and state.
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
        
        /// <summary>
        /// Completion path for Reservations2.
        /// </summary>
        private void OnReplByLocal_Reservations2OperationCompleted(object arg) {
            // No subscriber means the outcome is dropped without raising anything.
            if ((this.ReplByLocal_Reservations2Completed != null)) {
                // Cast of the posted InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises Reservations2Completed on this proxy with typed args for the int result.
                this.ReplByLocal_Reservations2Completed(this, new ReplByLocal_Reservations2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ReplByLocal_ResLineslines2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocal_ResLineslines2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, int iValue, string sValue, bool bCouponRecieved, int iCouponRecievedBy, System.DateTime dtCouponRecieved, string sValue2) {
            // Fifteen values. dtCouponRecieved is a non-nullable DateTime, so a value is always
            // serialized and sent even when bCouponRecieved is false. For example, a default
            // DateTime is sent as its minimum value rather than omitted.
            object[] results = this.Invoke("ReplByLocal_ResLineslines2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iOrderId,
                        iResLineId,
                        iLineType,
                        iLineId,
                        iValue,
                        sValue,
                        bCouponRecieved,
                        iCouponRecievedBy,
                        dtCouponRecieved,
                        sValue2});
            // Unboxes the int return value from the single element of results.
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
