/*
 * Wraps a set of remote SOAP operations as methods on the client proxy. The operations cover
 * package headers and lines, Kupa report headers and lines, monthly-payment rows for reservation
 * and Adds lines, dictionary and message translations, nightly prices, meal plans, and a
 * reservations-line id lookup. Each fully shown operation has three methods: a blocking method
 * that calls Invoke with its arguments packed into an object array and unboxes the first result,
 * an Async overload without a state object, and an Async overload that calls InvokeAsync with a
 * lazily created SendOrPostCallback. When an asynchronous call ends, the matching
 * On...OperationCompleted handler casts its argument to InvokeCompletedEventArgs and raises the
 * operation's Completed event with the results, error, cancel flag and user state. Every operation
 * sends bLocalHost, iItemId, sToken and iResItemId first, ahead of its own arguments.
 */
namespace LanvoVio.localhost {
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts InsUpdPackageHeader4 without blocking the caller. The eleven values go out in the
        /// order listed. userState travels untouched to the completion event, so a caller running
        /// several calls can tell their results apart.
        /// </summary>
        public void InsUpdPackageHeader4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic, bool bVirtual, object userState) {
            // The callback delegate is built on first use and kept in the field. Later calls reuse
            // that one delegate instead of allocating a new one each time.
            if ((this.InsUpdPackageHeader4OperationCompleted == null)) {
                this.InsUpdPackageHeader4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdPackageHeader4OperationCompleted);
            }
            // The base class finds the operation by this name, so the string must match the SOAP
            // method name exactly. Values are matched to the operation's parameters by position,
            // so reordering the array would send them under the wrong element names.
            this.InvokeAsync("InsUpdPackageHeader4", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPackageId,
                        iExtraId,
                        bWithLina,
                        bActive,
                        cRoomPrice,
                        bDynamic,
                        bVirtual}, this.InsUpdPackageHeader4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous InsUpdPackageHeader4 call ends, whether it succeeded, failed
        /// or was cancelled. The base class supplies arg.
        /// </summary>
        private void OnInsUpdPackageHeader4OperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error. A failed call
            // therefore goes unnoticed unless something handles the event.
            if ((this.InsUpdPackageHeader4Completed != null)) {
                // The cast holds because InvokeAsync passes its own InvokeCompletedEventArgs to
                // the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised with this proxy as sender. Handlers should check Error and
                // Cancelled before reading results, because a failed or cancelled call carries no
                // usable reply.
                this.InsUpdPackageHeader4Completed(this, new InsUpdPackageHeader4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal use with the Wrapped style puts all arguments inside one element named after the
        /// operation, in the request namespace. The reply is read from the matching wrapper in the
        /// response namespace, and the first string is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdPackageLines", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdPackageLines(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iIndex, short iExtraId, short iQty, decimal cPrice, bool bActive) {
            // Invoke blocks the calling thread until the reply arrives or the request fails. A
            // SOAP fault or transport error surfaces here as an exception, not as a return value.
            object[] results = this.Invoke("InsUpdPackageLines", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPackageId,
                        iIndex,
                        iExtraId,
                        iQty,
                        cPrice,
                        bActive});
            // results[0] holds the deserialized return element. Unlike the int replies of every
            // operation below, this one is unboxed as short, so the range is -32768 to 32767.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// This convenience overload passes a null userState. With a null state the base class
        /// allows only one such call to be outstanding at a time, so overlapping calls need
        /// distinct state objects.
        /// </summary>
        public void InsUpdPackageLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iIndex, short iExtraId, short iQty, decimal cPrice, bool bActive) {
            this.InsUpdPackageLinesAsync(bLocalHost, iItemId, sToken, iResItemId, iPackageId, iIndex, iExtraId, iQty, cPrice, bActive, null);
        }
        
        /// <summary>
        /// Takes the same ten arguments as the blocking InsUpdPackageLines, plus userState, which
        /// comes back unchanged in the completion args.
        /// </summary>
        public void InsUpdPackageLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iIndex, short iExtraId, short iQty, decimal cPrice, bool bActive, object userState) {
            if ((this.InsUpdPackageLinesOperationCompleted == null)) {
                this.InsUpdPackageLinesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdPackageLinesOperationCompleted);
            }
            // Keep this array in step with the blocking array above so that both paths send
            // identical requests; iIndex comes after iPackageId and before iExtraId in both.
            this.InvokeAsync("InsUpdPackageLines", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPackageId,
                        iIndex,
                        iExtraId,
                        iQty,
                        cPrice,
                        bActive}, this.InsUpdPackageLinesOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class posts this handler through the synchronization context that was current
        /// when the call began. In a UI application the Completed event therefore fires on the UI
        /// thread.
        /// </summary>
        private void OnInsUpdPackageLinesOperationCompleted(object arg) {
            if ((this.InsUpdPackageLinesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // When the call succeeded, the first entry of Results is the boxed short reply.
                this.InsUpdPackageLinesCompleted(this, new InsUpdPackageLinesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes a Kupa report header. After the shared four values it sends the Kupa id, a clerk
        /// id and the active flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdKupaRptHeader", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdKupaRptHeader(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iKupaId, int iClerkId, bool bActive) {
            // iClerkId is an int while the other ids here are short. A clerk id such as 40000,
            // which is above 32767, can therefore be passed only in that slot.
            object[] results = this.Invoke("InsUpdKupaRptHeader", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iKupaId,
                        iClerkId,
                        bActive});
            // Unboxes the int reply; a reply of another boxed type would throw
            // InvalidCastException here rather than convert.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut for the asynchronous Kupa report header write, with the same
        /// single-outstanding-call limit as the other null-state overloads.
        /// </summary>
        public void InsUpdKupaRptHeaderAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iKupaId, int iClerkId, bool bActive) {
            this.InsUpdKupaRptHeaderAsync(bLocalHost, iItemId, sToken, iResItemId, iKupaId, iClerkId, bActive, null);
        }
        
        /// <summary>
        /// This overload carries a caller-chosen state object, so several header writes can run at
        /// once when each gets its own state.
        /// </summary>
        public void InsUpdKupaRptHeaderAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iKupaId, int iClerkId, bool bActive, object userState) {
            if ((this.InsUpdKupaRptHeaderOperationCompleted == null)) {
                this.InsUpdKupaRptHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdKupaRptHeaderOperationCompleted);
            }
            // The seven values follow the order of the blocking call above, with iClerkId sixth.
            this.InvokeAsync("InsUpdKupaRptHeader", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iKupaId,
                        iClerkId,
                        bActive}, this.InsUpdKupaRptHeaderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Whether a handler is attached is checked when the call finishes, not when it starts. A
        /// handler added in between still receives the result.
        /// </summary>
        private void OnInsUpdKupaRptHeaderOperationCompleted(object arg) {
            if ((this.InsUpdKupaRptHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply, error, cancel flag and state are copied over so handlers get a type
                // specific to this operation.
                this.InsUpdKupaRptHeaderCompleted(this, new InsUpdKupaRptHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes a Kupa report line. It sends the Kupa id plus two int ids, a line id and an
        /// invoice tender line id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdKupaRptLine", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdKupaRptLine(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iKupaId, int iLineId, int iInvoiceTenderLineId) {
            // The two ids after iKupaId are ints, so they must be placed sixth and seventh in this
            // order; swapping them would still compile but send wrong values.
            object[] results = this.Invoke("InsUpdKupaRptLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iKupaId,
                        iLineId,
                        iInvoiceTenderLineId});
            // Returns the int reply; how the server chooses its value cannot be seen from the
            // proxy.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload; it forwards every argument unchanged to the state-taking overload
        /// below.
        /// </summary>
        public void InsUpdKupaRptLineAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iKupaId, int iLineId, int iInvoiceTenderLineId) {
            this.InsUpdKupaRptLineAsync(bLocalHost, iItemId, sToken, iResItemId, iKupaId, iLineId, iInvoiceTenderLineId, null);
        }
        
        /// <summary>
        /// Asynchronous form of InsUpdKupaRptLine. The completion arrives through
        /// InsUpdKupaRptLineCompleted, not as a return value.
        /// </summary>
        public void InsUpdKupaRptLineAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iKupaId, int iLineId, int iInvoiceTenderLineId, object userState) {
            if ((this.InsUpdKupaRptLineOperationCompleted == null)) {
                this.InsUpdKupaRptLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdKupaRptLineOperationCompleted);
            }
            // The same seven values as the blocking call, sent through InvokeAsync with the cached
            // callback.
            this.InvokeAsync("InsUpdKupaRptLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iKupaId,
                        iLineId,
                        iInvoiceTenderLineId}, this.InsUpdKupaRptLineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the line event only when subscribed; an unobserved Error is lost.
        /// </summary>
        private void OnInsUpdKupaRptLineOperationCompleted(object arg) {
            if ((this.InsUpdKupaRptLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdKupaRptLineCompleted(this, new InsUpdKupaRptLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a reservations line id, a payment index and an invoice internal key, all as int,
        /// after the shared values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/UpdResLinesLines_MonthlyPaymentInvoice", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdResLinesLines_MonthlyPaymentInvoice(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iPaymentIndex, int iInvoiceInternalKey) {
            // The three operation-specific ints are positional. Passing, for example, the key as
            // the index would be accepted by the compiler and only caught, if at all, by the
            // server.
            object[] results = this.Invoke("UpdResLinesLines_MonthlyPaymentInvoice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        iPaymentIndex,
                        iInvoiceInternalKey});
            // Unboxes the int reply from the response wrapper.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut for the asynchronous payment-invoice update.
        /// </summary>
        public void UpdResLinesLines_MonthlyPaymentInvoiceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iPaymentIndex, int iInvoiceInternalKey) {
            this.UpdResLinesLines_MonthlyPaymentInvoiceAsync(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, iPaymentIndex, iInvoiceInternalKey, null);
        }
        
        /// <summary>
        /// State-taking asynchronous form. Its userState is handed back in
        /// UpdResLinesLines_MonthlyPaymentInvoiceCompletedEventArgs.
        /// </summary>
        public void UpdResLinesLines_MonthlyPaymentInvoiceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iPaymentIndex, int iInvoiceInternalKey, object userState) {
            if ((this.UpdResLinesLines_MonthlyPaymentInvoiceOperationCompleted == null)) {
                this.UpdResLinesLines_MonthlyPaymentInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResLinesLines_MonthlyPaymentInvoiceOperationCompleted);
            }
            // Argument order matches the blocking call: reservations line id, payment index,
            // invoice internal key.
            this.InvokeAsync("UpdResLinesLines_MonthlyPaymentInvoice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        iPaymentIndex,
                        iInvoiceInternalKey}, this.UpdResLinesLines_MonthlyPaymentInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdResLinesLines_MonthlyPaymentInvoiceCompleted when a handler is attached;
        /// otherwise nothing happens.
        /// </summary>
        private void OnUpdResLinesLines_MonthlyPaymentInvoiceOperationCompleted(object arg) {
            if ((this.UpdResLinesLines_MonthlyPaymentInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdResLinesLines_MonthlyPaymentInvoiceCompleted(this, new UpdResLinesLines_MonthlyPaymentInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Compared with its name without the 2, this operation sends bMnthlyPay_CoordinatePayments
        /// after iReservationsLineId. The flag is serialized as an ordinary boolean element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdRoomMonthlyPayment2", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdRoomMonthlyPayment2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, bool bMnthlyPay_CoordinatePayments) {
            // Six values are sent: the shared four, the reservations line id, and the flag last.
            object[] results = this.Invoke("InsUpdRoomMonthlyPayment2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        bMnthlyPay_CoordinatePayments});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of InsUpdRoomMonthlyPayment2Async.
        /// </summary>
        public void InsUpdRoomMonthlyPayment2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, bool bMnthlyPay_CoordinatePayments) {
            this.InsUpdRoomMonthlyPayment2Async(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// Asynchronous form with state. The SOAP name passed below must stay
        /// InsUpdRoomMonthlyPayment2 so that the flag is part of the request.
        /// </summary>
        public void InsUpdRoomMonthlyPayment2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, bool bMnthlyPay_CoordinatePayments, object userState) {
            if ((this.InsUpdRoomMonthlyPayment2OperationCompleted == null)) {
                this.InsUpdRoomMonthlyPayment2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRoomMonthlyPayment2OperationCompleted);
            }
            this.InvokeAsync("InsUpdRoomMonthlyPayment2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        bMnthlyPay_CoordinatePayments}, this.InsUpdRoomMonthlyPayment2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for InsUpdRoomMonthlyPayment2. It builds that operation's own args
        /// type from the base class results.
        /// </summary>
        private void OnInsUpdRoomMonthlyPayment2OperationCompleted(object arg) {
            if ((this.InsUpdRoomMonthlyPayment2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdRoomMonthlyPayment2Completed(this, new InsUpdRoomMonthlyPayment2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only iAddsLineId after the shared four values. InsUpdAddsMonthlyPayment2 below
        /// sends the same request with one extra boolean.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdAddsMonthlyPayment", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdAddsMonthlyPayment(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId) {
            // Five values, with iAddsLineId last.
            object[] results = this.Invoke("InsUpdAddsMonthlyPayment", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that forwards to the state-taking form.
        /// </summary>
        public void InsUpdAddsMonthlyPaymentAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId) {
            this.InsUpdAddsMonthlyPaymentAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, null);
        }
        
        /// <summary>
        /// Asynchronous form. Its completion goes to InsUpdAddsMonthlyPaymentCompleted, which is
        /// separate from the event of the 2 variant.
        /// </summary>
        public void InsUpdAddsMonthlyPaymentAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, object userState) {
            if ((this.InsUpdAddsMonthlyPaymentOperationCompleted == null)) {
                this.InsUpdAddsMonthlyPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdAddsMonthlyPaymentOperationCompleted);
            }
            this.InvokeAsync("InsUpdAddsMonthlyPayment", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId}, this.InsUpdAddsMonthlyPaymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Each operation has its own event, so a handler on this one does not see results of
        /// InsUpdAddsMonthlyPayment2 calls.
        /// </summary>
        private void OnInsUpdAddsMonthlyPaymentOperationCompleted(object arg) {
            if ((this.InsUpdAddsMonthlyPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdAddsMonthlyPaymentCompleted(this, new InsUpdAddsMonthlyPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as InsUpdRoomMonthlyPayment2, but keyed by iAddsLineId instead of
        /// iReservationsLineId. It also ends with the coordinate-payments flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdAddsMonthlyPayment2", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdAddsMonthlyPayment2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, bool bMnthlyPay_CoordinatePayments) {
            // The flag follows iAddsLineId as the sixth value.
            object[] results = this.Invoke("InsUpdAddsMonthlyPayment2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        bMnthlyPay_CoordinatePayments});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the 2 variant.
        /// </summary>
        public void InsUpdAddsMonthlyPayment2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, bool bMnthlyPay_CoordinatePayments) {
            this.InsUpdAddsMonthlyPayment2Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// Asynchronous form with state. It uses its own cached callback field, so it is
        /// independent of the variant without the 2.
        /// </summary>
        public void InsUpdAddsMonthlyPayment2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, bool bMnthlyPay_CoordinatePayments, object userState) {
            if ((this.InsUpdAddsMonthlyPayment2OperationCompleted == null)) {
                this.InsUpdAddsMonthlyPayment2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdAddsMonthlyPayment2OperationCompleted);
            }
            this.InvokeAsync("InsUpdAddsMonthlyPayment2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        bMnthlyPay_CoordinatePayments}, this.InsUpdAddsMonthlyPayment2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdAddsMonthlyPayment2Completed when subscribed.
        /// </summary>
        private void OnInsUpdAddsMonthlyPayment2OperationCompleted(object arg) {
            if ((this.InsUpdAddsMonthlyPayment2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdAddsMonthlyPayment2Completed(this, new InsUpdAddsMonthlyPayment2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mirrors UpdResLinesLines_MonthlyPaymentInvoice, but keyed by iAddsLineId instead of
        /// iReservationsLineId. The payment index and invoice key keep the same positions.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/UpdAddsLinesLines_MonthlyPaymentInvoice", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdAddsLinesLines_MonthlyPaymentInvoice(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, int iPaymentIndex, int iInvoiceInternalKey) {
            // Seven values; the last three operation-specific ones are all int.
            object[] results = this.Invoke("UpdAddsLinesLines_MonthlyPaymentInvoice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iPaymentIndex,
                        iInvoiceInternalKey});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the Adds payment-invoice update.
        /// </summary>
        public void UpdAddsLinesLines_MonthlyPaymentInvoiceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, int iPaymentIndex, int iInvoiceInternalKey) {
            this.UpdAddsLinesLines_MonthlyPaymentInvoiceAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iPaymentIndex, iInvoiceInternalKey, null);
        }
        
        /// <summary>
        /// Asynchronous form with state; the argument order is the same as the blocking call.
        /// </summary>
        public void UpdAddsLinesLines_MonthlyPaymentInvoiceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, int iPaymentIndex, int iInvoiceInternalKey, object userState) {
            if ((this.UpdAddsLinesLines_MonthlyPaymentInvoiceOperationCompleted == null)) {
                this.UpdAddsLinesLines_MonthlyPaymentInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdAddsLinesLines_MonthlyPaymentInvoiceOperationCompleted);
            }
            this.InvokeAsync("UpdAddsLinesLines_MonthlyPaymentInvoice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iPaymentIndex,
                        iInvoiceInternalKey}, this.UpdAddsLinesLines_MonthlyPaymentInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdAddsLinesLines_MonthlyPaymentInvoiceCompleted with a copy of the results,
        /// error, cancel flag and state.
        /// </summary>
        private void OnUpdAddsLinesLines_MonthlyPaymentInvoiceOperationCompleted(object arg) {
            if ((this.UpdAddsLinesLines_MonthlyPaymentInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdAddsLinesLines_MonthlyPaymentInvoiceCompleted(this, new UpdAddsLinesLines_MonthlyPaymentInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Translate_Dictionary and Translate_Msg below take identical arguments. They differ only
        /// in the operation name and the action sent, so calling the wrong one is not caught by the
        /// compiler.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/Translate_Dictionary", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Translate_Dictionary(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sKey, string sTranslation) {
            // iLang is sent as a short and sKey and sTranslation as strings, in that order.
            // Swapping key and translation would still compile.
            object[] results = this.Invoke("Translate_Dictionary", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLang,
                        sKey,
                        sTranslation});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the dictionary translation write.
        /// </summary>
        public void Translate_DictionaryAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sKey, string sTranslation) {
            this.Translate_DictionaryAsync(bLocalHost, iItemId, sToken, iResItemId, iLang, sKey, sTranslation, null);
        }
        
        /// <summary>
        /// Asynchronous form with state, completing through Translate_DictionaryCompleted.
        /// </summary>
        public void Translate_DictionaryAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sKey, string sTranslation, object userState) {
            if ((this.Translate_DictionaryOperationCompleted == null)) {
                this.Translate_DictionaryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTranslate_DictionaryOperationCompleted);
            }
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
        /// Dictionary completion handler; it is separate from the message one below even though the
        /// arguments match.
        /// </summary>
        private void OnTranslate_DictionaryOperationCompleted(object arg) {
            if ((this.Translate_DictionaryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Translate_DictionaryCompleted(this, new Translate_DictionaryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same argument list as Translate_Dictionary, sent under the Translate_Msg operation
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/Translate_Msg", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Translate_Msg(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sKey, string sTranslation) {
            // iLang, sKey and sTranslation follow the shared values in the same order as the
            // dictionary call.
            object[] results = this.Invoke("Translate_Msg", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLang,
                        sKey,
                        sTranslation});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the message translation write.
        /// </summary>
        public void Translate_MsgAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sKey, string sTranslation) {
            this.Translate_MsgAsync(bLocalHost, iItemId, sToken, iResItemId, iLang, sKey, sTranslation, null);
        }
        
        /// <summary>
        /// Asynchronous form with state, completing through Translate_MsgCompleted.
        /// </summary>
        public void Translate_MsgAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iLang, string sKey, string sTranslation, object userState) {
            if ((this.Translate_MsgOperationCompleted == null)) {
                this.Translate_MsgOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTranslate_MsgOperationCompleted);
            }
            this.InvokeAsync("Translate_Msg", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLang,
                        sKey,
                        sTranslation}, this.Translate_MsgOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Translate_MsgCompleted when a handler is attached.
        /// </summary>
        private void OnTranslate_MsgOperationCompleted(object arg) {
            if ((this.Translate_MsgCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Translate_MsgCompleted(this, new Translate_MsgCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends saNightsPrice as a single string after the shared values. Any per-night structure
        /// inside it is built by the caller, because the proxy sends it as one text element without
        /// inspecting it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpd_ResNightPrice", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ResNightPrice(bool bLocalHost, short iItemId, string sToken, short iResItemId, string saNightsPrice) {
            // Five values, with the nightly price string last.
            object[] results = this.Invoke("InsUpd_ResNightPrice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        saNightsPrice});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the nightly price write.
        /// </summary>
        public void InsUpd_ResNightPriceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string saNightsPrice) {
            this.InsUpd_ResNightPriceAsync(bLocalHost, iItemId, sToken, iResItemId, saNightsPrice, null);
        }
        
        /// <summary>
        /// Asynchronous form with state, completing through InsUpd_ResNightPriceCompleted.
        /// </summary>
        public void InsUpd_ResNightPriceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, string saNightsPrice, object userState) {
            if ((this.InsUpd_ResNightPriceOperationCompleted == null)) {
                this.InsUpd_ResNightPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ResNightPriceOperationCompleted);
            }
            this.InvokeAsync("InsUpd_ResNightPrice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        saNightsPrice}, this.InsUpd_ResNightPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpd_ResNightPriceCompleted with a copy of the base class results.
        /// </summary>
        private void OnInsUpd_ResNightPriceOperationCompleted(object arg) {
            if ((this.InsUpd_ResNightPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpd_ResNightPriceCompleted(this, new InsUpd_ResNightPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Writes a meals-plan entry for a reservations line. iIndex is a short, iMeals an int, and
        /// bActive comes last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/InsUpdMealsPlan", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdMealsPlan(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, short iIndex, int iMeals, bool bActive) {
            // Eight values. iIndex and iMeals differ in width, so a meals value above 32767 fits
            // only because its slot is int.
            object[] results = this.Invoke("InsUpdMealsPlan", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        iIndex,
                        iMeals,
                        bActive});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the meals-plan write.
        /// </summary>
        public void InsUpdMealsPlanAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, short iIndex, int iMeals, bool bActive) {
            this.InsUpdMealsPlanAsync(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, iIndex, iMeals, bActive, null);
        }
        
        /// <summary>
        /// Asynchronous form with state. The array below must match the blocking form's order.
        /// </summary>
        public void InsUpdMealsPlanAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, short iIndex, int iMeals, bool bActive, object userState) {
            if ((this.InsUpdMealsPlanOperationCompleted == null)) {
                this.InsUpdMealsPlanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdMealsPlanOperationCompleted);
            }
            // Sends the same eight values, ending with bActive, through InvokeAsync.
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
        
        /// <summary>
        /// Raises InsUpdMealsPlanCompleted when subscribed; otherwise the result is discarded.
        /// </summary>
        private void OnInsUpdMealsPlanOperationCompleted(object arg) {
            if ((this.InsUpdMealsPlanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdMealsPlanCompleted(this, new InsUpdMealsPlanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an order id, a line type and a line id, and gets back an int. That reply has the
        /// same type as the iReservationsLineId parameter taken by the monthly-payment and
        /// meals-plan calls above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/GetiReservationsLineId", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetiReservationsLineId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId) {
            // iOrderId is an int while iLineType and iResLineId are short. All three follow the
            // shared values in this order.
            object[] results = this.Invoke("GetiReservationsLineId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iResLineId});
            // Unboxes the int reply.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the reservations-line id lookup.
        /// </summary>
        public void GetiReservationsLineIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId) {
            this.GetiReservationsLineIdAsync(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iResLineId, null);
        }
        
        /// <summary>
        /// Asynchronous form with state. The looked-up id arrives through
        /// GetiReservationsLineIdCompleted instead of being returned.
        /// </summary>
        public void GetiReservationsLineIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, short iResLineId, object userState) {
            if ((this.GetiReservationsLineIdOperationCompleted == null)) {
                this.GetiReservationsLineIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetiReservationsLineIdOperationCompleted);
            }
            this.InvokeAsync("GetiReservationsLineId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iResLineId}, this.GetiReservationsLineIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the lookup. It checks for a subscriber at completion time.
        /// </summary>
        private void OnGetiReservationsLineIdOperationCompleted(object arg) {
            if ((this.GetiReservationsLineIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the lookup's results, error, cancel flag and state to subscribers, who
                // should check Error before using the id.
                this.GetiReservationsLineIdCompleted(this, new GetiReservationsLineIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
