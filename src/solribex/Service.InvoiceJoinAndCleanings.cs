/*
 * Extends a SOAP client proxy with calls for invoice-join lines and for room, cleaning-type,
 * cleaning and bill-type records. Each call goes out as a document/literal wrapped request, using
 * the SOAP action and namespaces from the attribute on its method. Each synchronous method packs
 * its arguments, in signature order, into an object array for Invoke and unboxes the first
 * returned element to bool or int. Of the asynchronous overloads, the short one passes a null
 * userState on. The full one creates a per-operation SendOrPostCallback field on first use and
 * hands it to InvokeAsync. That callback casts the completion data back to
 * InvokeCompletedEventArgs and re-raises it as a typed event, but only when that event has a
 * subscriber.
 */
namespace LanvoVio.solribex
{
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
		/// <summary>
		/// Runs when an asynchronous InsUpdHoliday call finishes. The base class delivers the
		/// completion data as a plain object, so it must be cast back to InvokeCompletedEventArgs
		/// before the typed event can be built.
		/// </summary>
		private void OnInsUpdHolidayOperationCompleted(object arg) {
			// With no subscriber the outcome is dropped, including any exception held in Error, so
			// a caller that starts the asynchronous form without attaching a handler never learns
			// whether the call failed.
			if ((this.InsUpdHolidayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, with this proxy
                // as the sender, so handlers see exactly what the base class reported.
                this.InsUpdHolidayCompleted(this, new InsUpdHolidayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InvoiceJoin_InsLine", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvoiceJoin_InsLine(bool bLocalHost, short iItemId, string sToken, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount) {
            // Invoke looks up the SOAP settings by the name given here, so the string must stay
            // equal to this method's name. The array order must follow the parameter order,
            // because values are paired with parameters by position. Example:
            // InvoiceJoin_InsLine(false, 3, token, 100, 101, 12.50m) sends six child elements in
            // that order inside one InvoiceJoin_InsLine wrapper element.
            object[] results = this.Invoke("InvoiceJoin_InsLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iBaseInvInternalKey,
                        iInvInternalKey,
                        cAmount});
            // In a wrapped response the return value is the first element. The cast is an unbox,
            // so that element's runtime type must be bool; no conversion from other types happens
            // here. A SOAP fault never reaches this line, because Invoke throws a SoapException
            // first and nothing here catches it.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InvoiceJoin_InsLineAsync(bool bLocalHost, short iItemId, string sToken, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount) {
            // Passing null as userState means the call carries no token of its own. It cannot be
            // picked out for CancelAsync, and the completion event reports UserState as null.
            this.InvoiceJoin_InsLineAsync(bLocalHost, iItemId, sToken, iBaseInvInternalKey, iInvInternalKey, cAmount, null);
        }
        
        /// <remarks/>
        public void InvoiceJoin_InsLineAsync(bool bLocalHost, short iItemId, string sToken, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount, object userState) {
            // The callback delegate is built on the first asynchronous call only. Later calls
            // reuse it while the field stays set, so repeated calls do not allocate a new
            // delegate.
            if ((this.InvoiceJoin_InsLineOperationCompleted == null)) {
                this.InvoiceJoin_InsLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceJoin_InsLineOperationCompleted);
            }
            // InvokeAsync returns at once. The outcome, including any exception, arrives later
            // through the callback on the synchronization context that is current at this point,
            // so a call started on a UI thread completes on that thread. userState travels with
            // the operation untouched.
            this.InvokeAsync("InvoiceJoin_InsLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iBaseInvInternalKey,
                        iInvInternalKey,
                        cAmount}, this.InvoiceJoin_InsLineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the untyped callback to the InvoiceJoin_InsLineCompleted event, so handlers get
        /// this operation's own args type rather than the base InvokeCompletedEventArgs.
        /// </summary>
        private void OnInvoiceJoin_InsLineOperationCompleted(object arg) {
            // No subscriber means the result and any error are silently discarded.
            if ((this.InvoiceJoin_InsLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceJoin_InsLineCompleted(this, new InvoiceJoin_InsLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InvoiceJoin_InsLine1", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvoiceJoin_InsLine1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount) {
            // Same request as InvoiceJoin_InsLine with iResItemId inserted after sToken, giving
            // seven elements. Putting it anywhere else in the array would pair every later value
            // with the wrong parameter.
            object[] results = this.Invoke("InvoiceJoin_InsLine1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iBaseInvInternalKey,
                        iInvInternalKey,
                        cAmount});
            // Unboxed to bool from the first response element, exactly as in the six-argument
            // variant.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InvoiceJoin_InsLine1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount) {
            // Forwards with a null userState; the seven operation arguments keep their order.
            this.InvoiceJoin_InsLine1Async(bLocalHost, iItemId, sToken, iResItemId, iBaseInvInternalKey, iInvInternalKey, cAmount, null);
        }
        
        /// <remarks/>
        public void InvoiceJoin_InsLine1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount, object userState) {
            // This operation has its own callback field, so completions of InvoiceJoin_InsLine1
            // never reach the handler of InvoiceJoin_InsLine.
            if ((this.InvoiceJoin_InsLine1OperationCompleted == null)) {
                this.InvoiceJoin_InsLine1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceJoin_InsLine1OperationCompleted);
            }
            // The operation name passed here must match the one used by the synchronous method,
            // since both select the same SOAP settings by name.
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
        /// Raises InvoiceJoin_InsLine1Completed only when someone has subscribed; otherwise the
        /// outcome is lost.
        /// </summary>
        private void OnInvoiceJoin_InsLine1OperationCompleted(object arg) {
            if ((this.InvoiceJoin_InsLine1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceJoin_InsLine1Completed(this, new InvoiceJoin_InsLine1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InvoiceJoin_InsUpdLine", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvoiceJoin_InsUpdLine(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount) {
            // Eight elements, with iLineId between iResItemId and iBaseInvInternalKey. iItemId and
            // iResItemId are short, so callers holding int values must cast, and out-of-range
            // values wrap rather than fail in an unchecked cast: 40000 becomes 40000 − 65536 =
            // −25536.
            object[] results = this.Invoke("InvoiceJoin_InsUpdLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iBaseInvInternalKey,
                        iInvInternalKey,
                        cAmount});
            // Like the other InvoiceJoin operations, the reply is read as a bool from the first
            // element.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InvoiceJoin_InsUpdLineAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount) {
            // Forwards with a null userState.
            this.InvoiceJoin_InsUpdLineAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iBaseInvInternalKey, iInvInternalKey, cAmount, null);
        }
        
        /// <remarks/>
        public void InvoiceJoin_InsUpdLineAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount, object userState) {
            // Lazily creates the callback that later raises InvoiceJoin_InsUpdLineCompleted.
            if ((this.InvoiceJoin_InsUpdLineOperationCompleted == null)) {
                this.InvoiceJoin_InsUpdLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceJoin_InsUpdLineOperationCompleted);
            }
            // The array mirrors the synchronous call element for element. A change to the
            // parameter list must be made in both places and in the short overload.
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
        /// Converts the generic completion data into InvoiceJoin_InsUpdLineCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnInvoiceJoin_InsUpdLineOperationCompleted(object arg) {
            if ((this.InvoiceJoin_InsUpdLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceJoin_InsUpdLineCompleted(this, new InvoiceJoin_InsUpdLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InvoiceJoin_UpdAfterInvoiceCanceled1", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvoiceJoin_UpdAfterInvoiceCanceled1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iBaseInvInternalKey) {
            // Five elements, ending with iBaseInvInternalKey. InvoiceJoin_UpdAfterRecieptCanceled1
            // has the same parameter types in the same order, so calling one in place of the other
            // compiles without complaint.
            object[] results = this.Invoke("InvoiceJoin_UpdAfterInvoiceCanceled1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iBaseInvInternalKey});
            // The bool is unboxed from the first element of the reply.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InvoiceJoin_UpdAfterInvoiceCanceled1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iBaseInvInternalKey) {
            // Forwards with a null userState, so this call cannot be cancelled individually by
            // token.
            this.InvoiceJoin_UpdAfterInvoiceCanceled1Async(bLocalHost, iItemId, sToken, iResItemId, iBaseInvInternalKey, null);
        }
        
        /// <remarks/>
        public void InvoiceJoin_UpdAfterInvoiceCanceled1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iBaseInvInternalKey, object userState) {
            // The callback field is per operation and is created only once.
            if ((this.InvoiceJoin_UpdAfterInvoiceCanceled1OperationCompleted == null)) {
                this.InvoiceJoin_UpdAfterInvoiceCanceled1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceJoin_UpdAfterInvoiceCanceled1OperationCompleted);
            }
            // Errors from the request are not thrown here. They appear in the Error of the
            // completion args instead.
            this.InvokeAsync("InvoiceJoin_UpdAfterInvoiceCanceled1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iBaseInvInternalKey}, this.InvoiceJoin_UpdAfterInvoiceCanceled1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches the cancel-update completion to its typed event only when a handler is
        /// attached.
        /// </summary>
        private void OnInvoiceJoin_UpdAfterInvoiceCanceled1OperationCompleted(object arg) {
            if ((this.InvoiceJoin_UpdAfterInvoiceCanceled1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceJoin_UpdAfterInvoiceCanceled1Completed(this, new InvoiceJoin_UpdAfterInvoiceCanceled1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InvoiceJoin_UpdAfterRecieptCanceled1", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InvoiceJoin_UpdAfterRecieptCanceled1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvInternalKey) {
            // The operation name and SOAP action are sent exactly as written, so they must match
            // the server's spelling letter for letter. The fifth element is iInvInternalKey, not
            // the base key used by the invoice variant.
            object[] results = this.Invoke("InvoiceJoin_UpdAfterRecieptCanceled1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iInvInternalKey});
            // Unboxed to bool like the other InvoiceJoin results.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void InvoiceJoin_UpdAfterRecieptCanceled1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvInternalKey) {
            // Forwards with a null userState.
            this.InvoiceJoin_UpdAfterRecieptCanceled1Async(bLocalHost, iItemId, sToken, iResItemId, iInvInternalKey, null);
        }
        
        /// <remarks/>
        public void InvoiceJoin_UpdAfterRecieptCanceled1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvInternalKey, object userState) {
            // Lazily creates the callback for this operation.
            if ((this.InvoiceJoin_UpdAfterRecieptCanceled1OperationCompleted == null)) {
                this.InvoiceJoin_UpdAfterRecieptCanceled1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceJoin_UpdAfterRecieptCanceled1OperationCompleted);
            }
            // Five elements, in the same order as the synchronous call.
            this.InvokeAsync("InvoiceJoin_UpdAfterRecieptCanceled1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iInvInternalKey}, this.InvoiceJoin_UpdAfterRecieptCanceled1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InvoiceJoin_UpdAfterRecieptCanceled1Completed when subscribed; otherwise nothing
        /// happens.
        /// </summary>
        private void OnInvoiceJoin_UpdAfterRecieptCanceled1OperationCompleted(object arg) {
            if ((this.InvoiceJoin_UpdAfterRecieptCanceled1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceJoin_UpdAfterRecieptCanceled1Completed(this, new InvoiceJoin_UpdAfterRecieptCanceled1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_DelRoom210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_DelRoom210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short iRoomId) {
            // Six elements. iSubItemId is an int while iRoomId is a short, so a room id above
            // 32767 cannot be passed without wrapping.
            object[] results = this.Invoke("CalrarexClient_DelRoom210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSubItemId,
                        iRoomId});
            // Unlike the InvoiceJoin calls, the CalrarexClient operations return an int, unboxed
            // from the first response element. What the number means is left to the caller.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalrarexClient_DelRoom210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short iRoomId) {
            // Forwards with a null userState.
            this.CalrarexClient_DelRoom210Async(bLocalHost, iItemId, sToken, iResItemId, iSubItemId, iRoomId, null);
        }
        
        /// <remarks/>
        public void CalrarexClient_DelRoom210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short iRoomId, object userState) {
            // The callback field is created only if it is still null.
            if ((this.CalrarexClient_DelRoom210OperationCompleted == null)) {
                this.CalrarexClient_DelRoom210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_DelRoom210OperationCompleted);
            }
            // The six values are sent in signature order; the result comes back later through the
            // callback.
            this.InvokeAsync("CalrarexClient_DelRoom210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSubItemId,
                        iRoomId}, this.CalrarexClient_DelRoom210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion data into CalrarexClient_DelRoom210CompletedEventArgs for
        /// subscribers, and does nothing when there are none.
        /// </summary>
        private void OnCalrarexClient_DelRoom210OperationCompleted(object arg) {
            if ((this.CalrarexClient_DelRoom210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_DelRoom210Completed(this, new CalrarexClient_DelRoom210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_ChangeRoomSIId", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_ChangeRoomSIId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iPrevSubItemId, short iRoomId, int iNewSubItemId) {
            // Seven elements. iPrevSubItemId and iNewSubItemId are both int and are separated by
            // iRoomId. Because they share a type, swapping them compiles and would send the change
            // in the opposite direction: (…, 5, 12, 9) moves from 5 to 9, but (…, 9, 12, 5) moves
            // from 9 to 5.
            object[] results = this.Invoke("CalrarexClient_ChangeRoomSIId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPrevSubItemId,
                        iRoomId,
                        iNewSubItemId});
            // The int result is read from the first element of the reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalrarexClient_ChangeRoomSIIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iPrevSubItemId, short iRoomId, int iNewSubItemId) {
            // Forwards with a null userState.
            this.CalrarexClient_ChangeRoomSIIdAsync(bLocalHost, iItemId, sToken, iResItemId, iPrevSubItemId, iRoomId, iNewSubItemId, null);
        }
        
        /// <remarks/>
        public void CalrarexClient_ChangeRoomSIIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iPrevSubItemId, short iRoomId, int iNewSubItemId, object userState) {
            // Lazily creates the callback that raises CalrarexClient_ChangeRoomSIIdCompleted.
            if ((this.CalrarexClient_ChangeRoomSIIdOperationCompleted == null)) {
                this.CalrarexClient_ChangeRoomSIIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_ChangeRoomSIIdOperationCompleted);
            }
            // Keeps the same previous-room-new order as the synchronous call.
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
        /// Re-raises the completion only when the event has a subscriber.
        /// </summary>
        private void OnCalrarexClient_ChangeRoomSIIdOperationCompleted(object arg) {
            if ((this.CalrarexClient_ChangeRoomSIIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_ChangeRoomSIIdCompleted(this, new CalrarexClient_ChangeRoomSIIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCleanType210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCleanType210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCleanId, string sDesc, string sShortDesc, bool bCheckIn, bool bCheckOut, bool bDaily) {
            // Ten elements, ending with three bools: bCheckIn, bCheckOut and bDaily. They are
            // matched by position, so reordering them in the array would shift a true flag onto a
            // different parameter. Two strings, sDesc and sShortDesc, come before them, also in
            // fixed order.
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
            // The int result is unboxed from the first element.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCleanType210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCleanId, string sDesc, string sShortDesc, bool bCheckIn, bool bCheckOut, bool bDaily) {
            // Forwards with a null userState.
            this.CalrarexClient_InsUpdCleanType210Async(bLocalHost, iItemId, sToken, iResItemId, iCleanId, sDesc, sShortDesc, bCheckIn, bCheckOut, bDaily, null);
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCleanType210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCleanId, string sDesc, string sShortDesc, bool bCheckIn, bool bCheckOut, bool bDaily, object userState) {
            // The delegate is created on first use and kept for later calls.
            if ((this.CalrarexClient_InsUpdCleanType210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdCleanType210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCleanType210OperationCompleted);
            }
            // The ten values mirror the synchronous request exactly.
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
        /// Passes the outcome to CalrarexClient_InsUpdCleanType210Completed if anyone listens.
        /// </summary>
        private void OnCalrarexClient_InsUpdCleanType210OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdCleanType210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdCleanType210Completed(this, new CalrarexClient_InsUpdCleanType210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdRoomCleanTime211", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdRoomCleanTime211(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iSubItemId, short iRoomId, int iCleanId, decimal dTime) {
            // Nine elements. dTime is a decimal, written in invariant culture, so 1.5 goes out as
            // 1.5 whatever the client's locale and without binary floating-point rounding.
            // iCleanId is an int here but a short in CalrarexClient_InsUpdCleanings211, so a value
            // such as 40000 fits this call but not that one.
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
            // The int result is read from the first response element.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdRoomCleanTime211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iSubItemId, short iRoomId, int iCleanId, decimal dTime) {
            // Forwards with a null userState.
            this.CalrarexClient_InsUpdRoomCleanTime211Async(bLocalHost, iItemId, sToken, iResItemId, iRefType, iSubItemId, iRoomId, iCleanId, dTime, null);
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdRoomCleanTime211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRefType, int iSubItemId, short iRoomId, int iCleanId, decimal dTime, object userState) {
            // Creates the callback for this operation only once.
            if ((this.CalrarexClient_InsUpdRoomCleanTime211OperationCompleted == null)) {
                this.CalrarexClient_InsUpdRoomCleanTime211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdRoomCleanTime211OperationCompleted);
            }
            // Nine values in signature order, with iRefType directly after iResItemId.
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
        /// Raises the typed completion event only when subscribed.
        /// </summary>
        private void OnCalrarexClient_InsUpdRoomCleanTime211OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdRoomCleanTime211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdRoomCleanTime211Completed(this, new CalrarexClient_InsUpdRoomCleanTime211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCleanings211", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCleanings211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCleaningId, int iOrderId, short iRoomId, short iCleanId, int iTimeingType, int iTimeingTypeValue, System.DateTime dtDate, int iRefLineId) {
            // Twelve elements, the most in this group. dtDate is written as xs:dateTime, and its
            // Kind decides the suffix: Utc adds Z, Local adds the machine's offset, Unspecified
            // adds none. The same clock time can therefore reach the server differently depending
            // on how the DateTime was built.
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
            // The int result is unboxed from the first element.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCleanings211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCleaningId, int iOrderId, short iRoomId, short iCleanId, int iTimeingType, int iTimeingTypeValue, System.DateTime dtDate, int iRefLineId) {
            // Forwards with a null userState; all twelve arguments keep their positions.
            this.CalrarexClient_InsUpdCleanings211Async(bLocalHost, iItemId, sToken, iResItemId, iCleaningId, iOrderId, iRoomId, iCleanId, iTimeingType, iTimeingTypeValue, dtDate, iRefLineId, null);
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCleanings211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iCleaningId, int iOrderId, short iRoomId, short iCleanId, int iTimeingType, int iTimeingTypeValue, System.DateTime dtDate, int iRefLineId, object userState) {
            // Lazily creates the callback delegate.
            if ((this.CalrarexClient_InsUpdCleanings211OperationCompleted == null)) {
                this.CalrarexClient_InsUpdCleanings211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCleanings211OperationCompleted);
            }
            // The four int values iCleaningId, iOrderId, iTimeingType and iTimeingTypeValue sit at
            // different positions, and two shorts lie between the first pair and the second. Any
            // reordering must be made here and in the synchronous array alike.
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
        /// Hands the outcome to CalrarexClient_InsUpdCleanings211Completed when a handler is
        /// attached.
        /// </summary>
        private void OnCalrarexClient_InsUpdCleanings211OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdCleanings211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdCleanings211Completed(this, new CalrarexClient_InsUpdCleanings211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCleanings_AdHock210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCleanings_AdHock210(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRoomId, short iCleanId, System.DateTime dtClean, bool bActive) {
            // Eight elements. dtClean is serialized with the same Kind-dependent offset rule as
            // other DateTime values, and bActive is the last element.
            object[] results = this.Invoke("CalrarexClient_InsUpdCleanings_AdHock210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRoomId,
                        iCleanId,
                        dtClean,
                        bActive});
            // The int result is unboxed from the first element of the reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCleanings_AdHock210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRoomId, short iCleanId, System.DateTime dtClean, bool bActive) {
            // Forwards with a null userState.
            this.CalrarexClient_InsUpdCleanings_AdHock210Async(bLocalHost, iItemId, sToken, iResItemId, iRoomId, iCleanId, dtClean, bActive, null);
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCleanings_AdHock210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRoomId, short iCleanId, System.DateTime dtClean, bool bActive, object userState) {
            // The callback is created only once per proxy instance.
            if ((this.CalrarexClient_InsUpdCleanings_AdHock210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdCleanings_AdHock210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCleanings_AdHock210OperationCompleted);
            }
            // The eight values follow the synchronous order.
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
        /// Re-raises the completion as CalrarexClient_InsUpdCleanings_AdHock210CompletedEventArgs
        /// if subscribed.
        /// </summary>
        private void OnCalrarexClient_InsUpdCleanings_AdHock210OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdCleanings_AdHock210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdCleanings_AdHock210Completed(this, new CalrarexClient_InsUpdCleanings_AdHock210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdCleaningsManual210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdCleaningsManual210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iResLineId, short iRoomId, System.DateTime dtDate, short iCleaningId, string sLocationDesc, bool bActive) {
            // Eleven elements. iResLineId and iCleaningId are short here, whereas other operations
            // in this group take line and cleaning ids as int. A value valid for one operation may
            // therefore not fit this one; for example, 70000 fits the int iCleaningId but not the
            // short one.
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
            // The int result is read from the first element.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCleaningsManual210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iResLineId, short iRoomId, System.DateTime dtDate, short iCleaningId, string sLocationDesc, bool bActive) {
            // Forwards with a null userState.
            this.CalrarexClient_InsUpdCleaningsManual210Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iResLineId, iRoomId, dtDate, iCleaningId, sLocationDesc, bActive, null);
        }
        
        /// <remarks/>
        public void CalrarexClient_InsUpdCleaningsManual210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iResLineId, short iRoomId, System.DateTime dtDate, short iCleaningId, string sLocationDesc, bool bActive, object userState) {
            // Lazily creates the callback for this operation.
            if ((this.CalrarexClient_InsUpdCleaningsManual210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdCleaningsManual210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdCleaningsManual210OperationCompleted);
            }
            // The eleven values mirror the synchronous request, with sLocationDesc and bActive
            // last.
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
        /// Dispatches the completion to CalrarexClient_InsUpdCleaningsManual210Completed only when
        /// a handler exists.
        /// </summary>
        private void OnCalrarexClient_InsUpdCleaningsManual210OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdCleaningsManual210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdCleaningsManual210Completed(this, new CalrarexClient_InsUpdCleaningsManual210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdBillsType210", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdBillsType210(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iBillId, string sDesc) {
            // Six elements. iBillId is a short and sDesc is a string, and the rest of the layout
            // matches the other CalrarexClient calls, which send bLocalHost, iItemId, sToken and
            // iResItemId first.
            object[] results = this.Invoke("CalrarexClient_InsUpdBillsType210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iBillId,
                        sDesc});
            // The int result is unboxed from the first element of the wrapped response.
            return ((int)(results[0]));
        }
    }
}
