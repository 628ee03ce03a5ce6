/*
 * Sends invoice-join, room, cleaning and bill operations to a remote endpoint over SOAP and turns
 * each reply into a typed value. Each operation has a blocking method that passes its arguments by
 * position to Invoke and unboxes the first result. It also has an async pair that starts the same
 * request with InvokeAsync and reports back through a completion event. The async path uses a
 * SendOrPostCallback field per operation, created on first use, and a private handler that turns
 * the library's InvokeCompletedEventArgs into that operation's own event argument. Every call
 * sends bLocalHost, iItemId, sToken and iResItemId first, before its own values.
 */
namespace LanvoVio.localhost {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute sets the SOAPAction header and wraps the parameters in an element named
        /// after the method, in the given namespace. The XML is literal, with no encoding type
        /// data. The async pair uses this metadata too, because InvokeAsync finds the method by the
        /// same name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InvoiceJoin_InsUpdLine", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvoiceJoin_InsUpdLine(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount) {
            // Invoke blocks until the reply is parsed. Values are serialized by position against
            // this method's parameter list. If iBaseInvInternalKey and iInvInternalKey were
            // swapped in the array, each key would go out under the other's element name, and the
            // compiler would not catch it because both are int.
            object[] results = this.Invoke("InvoiceJoin_InsUpdLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iBaseInvInternalKey,
                        iInvInternalKey,
                        cAmount});
            // A SOAP fault from the server is thrown by Invoke before this line runs. When
            // execution gets here, the reply's first part is unboxed straight to bool, so a reply
            // of any other type would throw InvalidCastException.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the request with no user state. The completion event's UserState is then null, so
        /// calls made through this overload can't be told apart in the handler.
        /// </summary>
        public void InvoiceJoin_InsUpdLineAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount) {
            this.InvoiceJoin_InsUpdLineAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iBaseInvInternalKey, iInvInternalKey, cAmount, null);
        }
        
        /// <summary>
        /// Returns once the request is queued. The bool reply comes back only through the
        /// InvoiceJoin_InsUpdLineCompleted event. userState is passed unchanged into that event's
        /// UserState, which lets a caller match each reply to its request.
        /// </summary>
        public void InvoiceJoin_InsUpdLineAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount, object userState) {
            // The callback delegate is built once per proxy instance, on the first async call of
            // this operation, and reused by every later call.
            if ((this.InvoiceJoin_InsUpdLineOperationCompleted == null)) {
                this.InvoiceJoin_InsUpdLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceJoin_InsUpdLineOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking call, so the reply
            // is read with the same metadata. The callback runs when the request finishes, fails
            // or is cancelled.
            this.InvokeAsync("InvoiceJoin_InsUpdLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iBaseInvInternalKey,
                        iInvInternalKey,
                        cAmount}, this.InvoiceJoin_InsUpdLineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async request ends. arg is the library's InvokeCompletedEventArgs, which
        /// holds the results array, any error, the cancel flag and the user state.
        /// </summary>
        private void OnInvoiceJoin_InsUpdLineOperationCompleted(object arg) {
            // If nothing is subscribed, the outcome is dropped without notice, and that includes
            // any error.
            if ((this.InvoiceJoin_InsUpdLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results array in the typed event argument. Error and Cancelled are
                // copied through, so a handler should check them before it relies on the result.
                this.InvoiceJoin_InsUpdLineCompleted(this, new InvoiceJoin_InsUpdLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the base invoice key. The line upsert above takes both the base key and the
        /// invoice key. The reply is again a single bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InvoiceJoin_UpdAfterInvoiceCanceled1", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvoiceJoin_UpdAfterInvoiceCanceled1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iBaseInvInternalKey) {
            // The five values go out in signature order. The common four come first, then
            // iBaseInvInternalKey.
            object[] results = this.Invoke("InvoiceJoin_UpdAfterInvoiceCanceled1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iBaseInvInternalKey});
            // Same unboxing as the other bool calls. Any fault has already been thrown by Invoke.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Overload with no user state. Its completion event carries a null UserState.
        /// </summary>
        public void InvoiceJoin_UpdAfterInvoiceCanceled1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iBaseInvInternalKey) {
            this.InvoiceJoin_UpdAfterInvoiceCanceled1Async(bLocalHost, iItemId, sToken, iResItemId, iBaseInvInternalKey, null);
        }
        
        /// <summary>
        /// Queues the request and returns. The bool result arrives only through
        /// InvoiceJoin_UpdAfterInvoiceCanceled1Completed, together with this userState.
        /// </summary>
        public void InvoiceJoin_UpdAfterInvoiceCanceled1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iBaseInvInternalKey, object userState) {
            // The callback field for this operation is separate from the others and is created
            // lazily, once per proxy.
            if ((this.InvoiceJoin_UpdAfterInvoiceCanceled1OperationCompleted == null)) {
                this.InvoiceJoin_UpdAfterInvoiceCanceled1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceJoin_UpdAfterInvoiceCanceled1OperationCompleted);
            }
            // The name passed here must match the blocking method exactly. InvokeAsync uses it to
            // find the SOAP metadata for serializing the request.
            this.InvokeAsync("InvoiceJoin_UpdAfterInvoiceCanceled1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iBaseInvInternalKey}, this.InvoiceJoin_UpdAfterInvoiceCanceled1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the invoice-canceled call. It casts arg to
        /// InvokeCompletedEventArgs before reading the results.
        /// </summary>
        private void OnInvoiceJoin_UpdAfterInvoiceCanceled1OperationCompleted(object arg) {
            // With no subscriber, the result and any error from this call are discarded.
            if ((this.InvoiceJoin_UpdAfterInvoiceCanceled1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceJoin_UpdAfterInvoiceCanceled1Completed(this, new InvoiceJoin_UpdAfterInvoiceCanceled1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes iInvInternalKey, where the invoice-canceled call takes iBaseInvInternalKey. Both
        /// send five values in the same slots and both keys are int, so passing one key in place of
        /// the other compiles, and the server receives it under the other name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InvoiceJoin_UpdAfterRecieptCanceled1", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvoiceJoin_UpdAfterRecieptCanceled1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvInternalKey) {
            // Positional argument array. The order must follow this method's parameter list.
            object[] results = this.Invoke("InvoiceJoin_UpdAfterRecieptCanceled1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iInvInternalKey});
            // Unboxes the first reply part to bool, the same way as the other two invoice-join
            // calls.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so the completion handler cannot tell these calls
        /// apart.
        /// </summary>
        public void InvoiceJoin_UpdAfterRecieptCanceled1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvInternalKey) {
            this.InvoiceJoin_UpdAfterRecieptCanceled1Async(bLocalHost, iItemId, sToken, iResItemId, iInvInternalKey, null);
        }
        
        /// <summary>
        /// Queues the request and returns right away. Completion goes to
        /// InvoiceJoin_UpdAfterRecieptCanceled1Completed, carrying this userState.
        /// </summary>
        public void InvoiceJoin_UpdAfterRecieptCanceled1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvInternalKey, object userState) {
            // The delegate is created on the first async call and kept for every later one on this
            // proxy.
            if ((this.InvoiceJoin_UpdAfterRecieptCanceled1OperationCompleted == null)) {
                this.InvoiceJoin_UpdAfterRecieptCanceled1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceJoin_UpdAfterRecieptCanceled1OperationCompleted);
            }
            this.InvokeAsync("InvoiceJoin_UpdAfterRecieptCanceled1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iInvInternalKey}, this.InvoiceJoin_UpdAfterRecieptCanceled1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the library completion args into this operation's typed args. It does nothing when
        /// no handler is attached.
        /// </summary>
        private void OnInvoiceJoin_UpdAfterRecieptCanceled1OperationCompleted(object arg) {
            if ((this.InvoiceJoin_UpdAfterRecieptCanceled1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceJoin_UpdAfterRecieptCanceled1Completed(this, new InvoiceJoin_UpdAfterRecieptCanceled1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an int rather than a bool, so the reply must map to an integer. iRoomId is a
        /// short: room 40000 can't be passed, and an unchecked (short)40000 becomes -25536.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_DelRoom210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_DelRoom210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short iRoomId) {
            // The common four come first, then iSubItemId and iRoomId, in signature order.
            object[] results = this.Invoke("CalrarexClient_DelRoom210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSubItemId,
                        iRoomId});
            // Unboxes the first reply part to int. A reply of any other type would throw
            // InvalidCastException here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CalrarexClient_DelRoom210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short iRoomId) {
            this.CalrarexClient_DelRoom210Async(bLocalHost, iItemId, sToken, iResItemId, iSubItemId, iRoomId, null);
        }
        
        /// <summary>
        /// Queues the delete and returns. The int result comes back only through
        /// CalrarexClient_DelRoom210Completed.
        /// </summary>
        public void CalrarexClient_DelRoom210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short iRoomId, object userState) {
            if ((this.CalrarexClient_DelRoom210OperationCompleted == null)) {
                this.CalrarexClient_DelRoom210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_DelRoom210OperationCompleted);
            }
            this.InvokeAsync("CalrarexClient_DelRoom210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSubItemId,
                        iRoomId}, this.CalrarexClient_DelRoom210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the room delete. The raw results, error, cancel flag and user
        /// state are copied into the typed args.
        /// </summary>
        private void OnCalrarexClient_DelRoom210OperationCompleted(object arg) {
            if ((this.CalrarexClient_DelRoom210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_DelRoom210Completed(this, new CalrarexClient_DelRoom210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the previous sub-item id and the new sub-item id on either side of iRoomId. Both
        /// are int, so swapping them at the call site compiles and moves the room the other way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_ChangeRoomSIId", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_ChangeRoomSIId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iPrevSubItemId, short iRoomId, int iNewSubItemId) {
            // The order iPrevSubItemId, iRoomId, iNewSubItemId must stay the same as in the
            // signature, because the serializer matches values to element names by position.
            object[] results = this.Invoke("CalrarexClient_ChangeRoomSIId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPrevSubItemId,
                        iRoomId,
                        iNewSubItemId});
            // The int reply is unboxed straight from the first result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The overload without userState passes null, so its completion event has a null
        /// UserState.
        /// </summary>
        public void CalrarexClient_ChangeRoomSIIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iPrevSubItemId, short iRoomId, int iNewSubItemId) {
            this.CalrarexClient_ChangeRoomSIIdAsync(bLocalHost, iItemId, sToken, iResItemId, iPrevSubItemId, iRoomId, iNewSubItemId, null);
        }
        
        /// <summary>
        /// This is the async form of the room move. Its result arrives only through
        /// CalrarexClient_ChangeRoomSIIdCompleted.
        /// </summary>
        public void CalrarexClient_ChangeRoomSIIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iPrevSubItemId, short iRoomId, int iNewSubItemId, object userState) {
            // Builds the shared callback once and reuses it for every later room move on this
            // proxy.
            if ((this.CalrarexClient_ChangeRoomSIIdOperationCompleted == null)) {
                this.CalrarexClient_ChangeRoomSIIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_ChangeRoomSIIdOperationCompleted);
            }
            // Uses the same name and argument order as the blocking room move.
            this.InvokeAsync("CalrarexClient_ChangeRoomSIId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPrevSubItemId,
                        iRoomId,
                        iNewSubItemId}, this.CalrarexClient_ChangeRoomSIIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// If nothing is subscribed to the room-move event, the outcome, including errors, is lost.
        /// </summary>
        private void OnCalrarexClient_ChangeRoomSIIdOperationCompleted(object arg) {
            if ((this.CalrarexClient_ChangeRoomSIIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_ChangeRoomSIIdCompleted(this, new CalrarexClient_ChangeRoomSIIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Carries three independent flags, bCheckIn, bCheckOut and bDaily. Each is sent as its own
        /// element, so any combination can be set, including all false. iCleanId is an int here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCleanType210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCleanType210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCleanId, string sDesc, string sShortDesc, bool bCheckIn, bool bCheckOut, bool bDaily) {
            // Ten values go out in signature order. sDesc comes before sShortDesc, and both are
            // strings, so swapping them compiles.
            object[] results = this.Invoke("CalrarexClient_InsUpdCleanType210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCleanId,
                        sDesc,
                        sShortDesc,
                        bCheckIn,
                        bCheckOut,
                        bDaily});
            // Unboxes the int reply from the first result slot.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CalrarexClient_InsUpdCleanType210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCleanId, string sDesc, string sShortDesc, bool bCheckIn, bool bCheckOut, bool bDaily) {
            this.CalrarexClient_InsUpdCleanType210Async(bLocalHost, iItemId, sToken, iResItemId, iCleanId, sDesc, sShortDesc, bCheckIn, bCheckOut, bDaily, null);
        }
        
        /// <summary>
        /// Queues the request. The int result arrives through
        /// CalrarexClient_InsUpdCleanType210Completed along with this userState.
        /// </summary>
        public void CalrarexClient_InsUpdCleanType210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCleanId, string sDesc, string sShortDesc, bool bCheckIn, bool bCheckOut, bool bDaily, object userState) {
            if ((this.CalrarexClient_InsUpdCleanType210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdCleanType210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCleanType210OperationCompleted);
            }
            this.InvokeAsync("CalrarexClient_InsUpdCleanType210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCleanId,
                        sDesc,
                        sShortDesc,
                        bCheckIn,
                        bCheckOut,
                        bDaily}, this.CalrarexClient_InsUpdCleanType210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the clean-type upsert. It raises the typed event only when a
        /// handler is attached.
        /// </summary>
        private void OnCalrarexClient_InsUpdCleanType210OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdCleanType210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdCleanType210Completed(this, new CalrarexClient_InsUpdCleanType210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds iRefType before iSubItemId and a decimal dTime. A decimal keeps its value exactly
        /// on the client side: 1.5m is sent as 1.5, with no floating-point rounding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdRoomCleanTime211", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdRoomCleanTime211(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iSubItemId, short iRoomId, int iCleanId, decimal dTime) {
            // Nine values are sent by position. iSubItemId, iRoomId and iCleanId sit next to each
            // other, and only iRoomId differs in type, so swapping iSubItemId and iCleanId
            // compiles.
            object[] results = this.Invoke("CalrarexClient_InsUpdRoomCleanTime211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRefType,
                        iSubItemId,
                        iRoomId,
                        iCleanId,
                        dTime});
            // Unboxes the first result to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CalrarexClient_InsUpdRoomCleanTime211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iSubItemId, short iRoomId, int iCleanId, decimal dTime) {
            this.CalrarexClient_InsUpdRoomCleanTime211Async(bLocalHost, iItemId, sToken, iResItemId, iRefType, iSubItemId, iRoomId, iCleanId, dTime, null);
        }
        
        /// <summary>
        /// Queues the clean-time upsert. Its result goes to
        /// CalrarexClient_InsUpdRoomCleanTime211Completed.
        /// </summary>
        public void CalrarexClient_InsUpdRoomCleanTime211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iSubItemId, short iRoomId, int iCleanId, decimal dTime, object userState) {
            if ((this.CalrarexClient_InsUpdRoomCleanTime211OperationCompleted == null)) {
                this.CalrarexClient_InsUpdRoomCleanTime211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdRoomCleanTime211OperationCompleted);
            }
            this.InvokeAsync("CalrarexClient_InsUpdRoomCleanTime211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRefType,
                        iSubItemId,
                        iRoomId,
                        iCleanId,
                        dTime}, this.CalrarexClient_InsUpdRoomCleanTime211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the clean-time call. The typed args receive the raw results
        /// array, error, cancel flag and user state.
        /// </summary>
        private void OnCalrarexClient_InsUpdRoomCleanTime211OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdRoomCleanTime211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdRoomCleanTime211Completed(this, new CalrarexClient_InsUpdRoomCleanTime211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the clean id is a short, while it is an int in CalrarexClient_InsUpdRoomCleanTime211, so
        /// the same value may need a cast between the two calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCleanings211", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCleanings211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCleaningId, int iOrderId, short iRoomId, short iCleanId, int iTimeingType, int iTimeingTypeValue, System.DateTime dtDate, int iRefLineId) {
            // Twelve values are sent by position. iCleaningId comes right after the common four,
            // and dtDate and iRefLineId come last.
            object[] results = this.Invoke("CalrarexClient_InsUpdCleanings211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCleaningId,
                        iOrderId,
                        iRoomId,
                        iCleanId,
                        iTimeingType,
                        iTimeingTypeValue,
                        dtDate,
                        iRefLineId});
            // Unboxes the int reply from the first result slot.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CalrarexClient_InsUpdCleanings211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCleaningId, int iOrderId, short iRoomId, short iCleanId, int iTimeingType, int iTimeingTypeValue, System.DateTime dtDate, int iRefLineId) {
            this.CalrarexClient_InsUpdCleanings211Async(bLocalHost, iItemId, sToken, iResItemId, iCleaningId, iOrderId, iRoomId, iCleanId, iTimeingType, iTimeingTypeValue, dtDate, iRefLineId, null);
        }
        
        /// <summary>
        /// Queues the request. Completion is reported only through
        /// CalrarexClient_InsUpdCleanings211Completed.
        /// </summary>
        public void CalrarexClient_InsUpdCleanings211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCleaningId, int iOrderId, short iRoomId, short iCleanId, int iTimeingType, int iTimeingTypeValue, System.DateTime dtDate, int iRefLineId, object userState) {
            if ((this.CalrarexClient_InsUpdCleanings211OperationCompleted == null)) {
                this.CalrarexClient_InsUpdCleanings211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCleanings211OperationCompleted);
            }
            this.InvokeAsync("CalrarexClient_InsUpdCleanings211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iCleaningId,
                        iOrderId,
                        iRoomId,
                        iCleanId,
                        iTimeingType,
                        iTimeingTypeValue,
                        dtDate,
                        iRefLineId}, this.CalrarexClient_InsUpdCleanings211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler. Without a subscriber, any error from this call goes unseen.
        /// </summary>
        private void OnCalrarexClient_InsUpdCleanings211OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdCleanings211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdCleanings211Completed(this, new CalrarexClient_InsUpdCleanings211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no cleaning or order id, only room, clean type, date and an active flag. iRoomId
        /// and iCleanId are both short and sit next to each other, so swapping them compiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCleanings_AdHock210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCleanings_AdHock210(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRoomId, short iCleanId, System.DateTime dtClean, bool bActive) {
            // Eight values in signature order. dtClean comes before bActive.
            object[] results = this.Invoke("CalrarexClient_InsUpdCleanings_AdHock210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRoomId,
                        iCleanId,
                        dtClean,
                        bActive});
            // Unboxes the first result to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CalrarexClient_InsUpdCleanings_AdHock210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRoomId, short iCleanId, System.DateTime dtClean, bool bActive) {
            this.CalrarexClient_InsUpdCleanings_AdHock210Async(bLocalHost, iItemId, sToken, iResItemId, iRoomId, iCleanId, dtClean, bActive, null);
        }
        
        /// <summary>
        /// Queues the ad hoc upsert. Its int result comes back through
        /// CalrarexClient_InsUpdCleanings_AdHock210Completed.
        /// </summary>
        public void CalrarexClient_InsUpdCleanings_AdHock210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRoomId, short iCleanId, System.DateTime dtClean, bool bActive, object userState) {
            if ((this.CalrarexClient_InsUpdCleanings_AdHock210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdCleanings_AdHock210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCleanings_AdHock210OperationCompleted);
            }
            this.InvokeAsync("CalrarexClient_InsUpdCleanings_AdHock210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRoomId,
                        iCleanId,
                        dtClean,
                        bActive}, this.CalrarexClient_InsUpdCleanings_AdHock210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the ad hoc call. It casts arg and raises the typed event only
        /// when a handler is attached.
        /// </summary>
        private void OnCalrarexClient_InsUpdCleanings_AdHock210OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdCleanings_AdHock210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdCleanings_AdHock210Completed(this, new CalrarexClient_InsUpdCleanings_AdHock210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here iCleaningId is a short, while it is an int in CalrarexClient_InsUpdCleanings211. Values
        /// above the Int16 range cannot be passed through this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCleaningsManual210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCleaningsManual210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iResLineId, short iRoomId, System.DateTime dtDate, short iCleaningId, string sLocationDesc, bool bActive) {
            // Argument order differs from CalrarexClient_InsUpdCleanings211. Here iOrderId and
            // iResLineId come right after the common four, and iCleaningId comes after dtDate.
            // Code copied between the two calls needs reordering.
            object[] results = this.Invoke("CalrarexClient_InsUpdCleaningsManual210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iResLineId,
                        iRoomId,
                        dtDate,
                        iCleaningId,
                        sLocationDesc,
                        bActive});
            // Unboxes the int reply from the first result slot.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CalrarexClient_InsUpdCleaningsManual210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iResLineId, short iRoomId, System.DateTime dtDate, short iCleaningId, string sLocationDesc, bool bActive) {
            this.CalrarexClient_InsUpdCleaningsManual210Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iResLineId, iRoomId, dtDate, iCleaningId, sLocationDesc, bActive, null);
        }
        
        /// <summary>
        /// Queues the manual upsert. The result arrives only through
        /// CalrarexClient_InsUpdCleaningsManual210Completed.
        /// </summary>
        public void CalrarexClient_InsUpdCleaningsManual210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iResLineId, short iRoomId, System.DateTime dtDate, short iCleaningId, string sLocationDesc, bool bActive, object userState) {
            if ((this.CalrarexClient_InsUpdCleaningsManual210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdCleaningsManual210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCleaningsManual210OperationCompleted);
            }
            this.InvokeAsync("CalrarexClient_InsUpdCleaningsManual210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iResLineId,
                        iRoomId,
                        dtDate,
                        iCleaningId,
                        sLocationDesc,
                        bActive}, this.CalrarexClient_InsUpdCleaningsManual210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the manual cleaning call. Results, error, cancel flag and user
        /// state are copied through.
        /// </summary>
        private void OnCalrarexClient_InsUpdCleaningsManual210OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdCleaningsManual210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdCleaningsManual210Completed(this, new CalrarexClient_InsUpdCleaningsManual210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only a short bill id and a description after the common four. A bill id above
        /// 32767 can't be passed without a cast that changes its value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdBillsType210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdBillsType210(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iBillId, string sDesc) {
            // Positional array. iBillId comes before sDesc, as in the signature.
            object[] results = this.Invoke("CalrarexClient_InsUpdBillsType210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iBillId,
                        sDesc});
            // Unboxes the first result to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CalrarexClient_InsUpdBillsType210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iBillId, string sDesc) {
            this.CalrarexClient_InsUpdBillsType210Async(bLocalHost, iItemId, sToken, iResItemId, iBillId, sDesc, null);
        }
        
        /// <summary>
        /// Queues the bill-type upsert. Completion goes to
        /// CalrarexClient_InsUpdBillsType210Completed.
        /// </summary>
        public void CalrarexClient_InsUpdBillsType210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iBillId, string sDesc, object userState) {
            if ((this.CalrarexClient_InsUpdBillsType210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdBillsType210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdBillsType210OperationCompleted);
            }
            this.InvokeAsync("CalrarexClient_InsUpdBillsType210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iBillId,
                        sDesc}, this.CalrarexClient_InsUpdBillsType210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the bill-type call. It does nothing when no handler is
        /// subscribed.
        /// </summary>
        private void OnCalrarexClient_InsUpdBillsType210OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdBillsType210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdBillsType210Completed(this, new CalrarexClient_InsUpdBillsType210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as the bill-type call, with iRoomId added before iBillId. Both are short and
        /// adjacent, so swapping them compiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdRoomInfo_Bills210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdRoomInfo_Bills210(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRoomId, short iBillId, string sDesc) {
            // Seven values in signature order.
            object[] results = this.Invoke("CalrarexClient_InsUpdRoomInfo_Bills210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRoomId,
                        iBillId,
                        sDesc});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void CalrarexClient_InsUpdRoomInfo_Bills210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRoomId, short iBillId, string sDesc) {
            this.CalrarexClient_InsUpdRoomInfo_Bills210Async(bLocalHost, iItemId, sToken, iResItemId, iRoomId, iBillId, sDesc, null);
        }
        
        /// <summary>
        /// Queues the room-bill upsert. Its int result arrives through
        /// CalrarexClient_InsUpdRoomInfo_Bills210Completed.
        /// </summary>
        public void CalrarexClient_InsUpdRoomInfo_Bills210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRoomId, short iBillId, string sDesc, object userState) {
            if ((this.CalrarexClient_InsUpdRoomInfo_Bills210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdRoomInfo_Bills210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdRoomInfo_Bills210OperationCompleted);
            }
            this.InvokeAsync("CalrarexClient_InsUpdRoomInfo_Bills210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRoomId,
                        iBillId,
                        sDesc}, this.CalrarexClient_InsUpdRoomInfo_Bills210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the room-bill call. It wraps the library args in the typed args.
        /// </summary>
        private void OnCalrarexClient_InsUpdRoomInfo_Bills210OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdRoomInfo_Bills210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdRoomInfo_Bills210Completed(this, new CalrarexClient_InsUpdRoomInfo_Bills210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// iRoomId, iBillId and iWhoPays are all short and sit in a row, so any two can be swapped
        /// without a compiler error. cAmount is a decimal and is sent exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdOrderBills210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdOrderBills210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iRoomId, short iBillId, short iWhoPays, decimal cAmount) {
            // Ten values by position. iLineId comes before iOrderId, and both are int.
            object[] results = this.Invoke("CalrarexClient_InsUpdOrderBills210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iOrderId,
                        iRoomId,
                        iBillId,
                        iWhoPays,
                        cAmount});
            // Unboxes the first reply part to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The overload without userState forwards to the one that takes it, passing null. Its
        /// completion event then carries a null UserState.
        /// </summary>
        public void CalrarexClient_InsUpdOrderBills210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iRoomId, short iBillId, short iWhoPays, decimal cAmount) {
            this.CalrarexClient_InsUpdOrderBills210Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iOrderId, iRoomId, iBillId, iWhoPays, cAmount, null);
        }
    }
}
