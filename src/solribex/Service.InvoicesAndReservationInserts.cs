/*
 * Turns calls to a remote SOAP web service for invoices and reservations into typed C# methods on
 * a client proxy class. For each remote operation there is a blocking method that sends its
 * arguments through Invoke and unboxes the first returned value as an int. There are also Async
 * overloads that start the same request through InvokeAsync and return at once. When an
 * asynchronous request ends, the library calls a per-operation SendOrPostCallback that is created
 * on first use and kept in a field. That callback wraps the outcome in a typed
 * completed-event-args object and raises the matching Completed event. The shorter Async overloads
 * only forward with a null userState, and no method checks, orders or links its arguments, so any
 * agreement between header, line, extra and tender calls rests with the caller and the server.
 */
namespace LanvoVio.solribex {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts InsInvoiceLines211 without blocking and returns before the server answers, so its
        /// result and any failure come only through InsInvoiceLines211Completed. userState is
        /// handed back unchanged as the event's UserState, so a caller with several requests in
        /// flight can match answers to requests. It is also the key that CancelAsync takes, and a
        /// non-null userState shared by two calls pending at the same time makes InvokeAsync throw
        /// ArgumentException.
        /// </summary>
        public void InsInvoiceLines211Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, int iIHLineId, int iLineId, string sDesc, decimal cAmount, short iQty, decimal cUnitPrice, decimal cDiscount, int iRefId, int iRefId2, short iRefType, short iBaseDocType, int iBaseDocId, short iTaxDealType, short iRefRoomId, int iItemInternalKey, short iCurrency, decimal cExchangeRate, decimal cVat, object userState) {
            // The delegate is built on the first asynchronous call and reused afterwards, so every
            // pending InsInvoiceLines211 request on this proxy instance reports through the same
            // handler.
            if ((this.InsInvoiceLines211OperationCompleted == null)) {
                this.InsInvoiceLines211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoiceLines211OperationCompleted);
            }
            // The 23 values must stay in the parameter order of the method on this class that has
            // the operation name given first, because the library serializes each array position
            // as the wrapped-request child element named after the parameter in that position.
            // Adding, dropping or swapping an entry puts values under the wrong element names or
            // makes serialization fail.
            this.InvokeAsync("InsInvoiceLines211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iResItemId,
                        iIHLineId,
                        iLineId,
                        sDesc,
                        cAmount,
                        iQty,
                        cUnitPrice,
                        cDiscount,
                        iRefId,
                        iRefId2,
                        iRefType,
                        iBaseDocType,
                        iBaseDocId,
                        iTaxDealType,
                        iRefRoomId,
                        iItemInternalKey,
                        iCurrency,
                        cExchangeRate,
                        cVat}, this.InsInvoiceLines211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the asynchronous request has ended, whether it succeeded, failed or was
        /// cancelled. The library posts it through the AsyncOperation captured inside InvokeAsync,
        /// so in a Windows Forms or WPF program the event handler runs on the thread that started
        /// the call.
        /// </summary>
        private void OnInsInvoiceLines211OperationCompleted(object arg) {
            // If no handler is attached, the outcome is dropped without any trace, including a
            // thrown error, so subscribe before the request can finish, in practice before calling
            // the Async method.
            if ((this.InsInvoiceLines211Completed != null)) {
                // The library passes this callback an InvokeCompletedEventArgs, which is why the
                // cast holds. Error carries any exception from the request, and Cancelled is true
                // after CancelAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go into the typed args unchanged, and
                // reading the integer result out of Results is left to that type.
                this.InsInvoiceLines211Completed(this, new InsInvoiceLines211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Calls InsInvoiceTender210 and blocks until the response arrives. The attribute makes the
        /// request document/literal and wrapped: the body is one element named after the operation,
        /// with one child element per parameter named like the parameter. The attribute's first
        /// argument is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsInvoiceTender210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsInvoiceTender210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iIHLineId, int iLineId, short iTenderId, decimal cAmount, string sDetails, short iCurrency, decimal cExchangeRate) {
            // Invoke throws SoapException when the server returns a fault and throws WebException
            // when the transport fails, so the line after it runs only after a successful response
            // has been deserialized.
            object[] results = this.Invoke("InsInvoiceTender210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iIHLineId,
                        iLineId,
                        iTenderId,
                        cAmount,
                        sDetails,
                        iCurrency,
                        cExchangeRate});
            // results[0] holds the return value that the serializer built from this method's
            // declared return type. The unboxing cast must stay in step with that type, because
            // casting a boxed int to any other type throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState set to null, so the completion events of several such calls
        /// cannot be told apart by UserState.
        /// </summary>
        public void InsInvoiceTender210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iIHLineId, int iLineId, short iTenderId, decimal cAmount, string sDetails, short iCurrency, decimal cExchangeRate) {
            this.InsInvoiceTender210Async(bLocalHost, iItemId, sToken, iResItemId, iIHLineId, iLineId, iTenderId, cAmount, sDetails, iCurrency, cExchangeRate, null);
        }
        
        /// <summary>
        /// Same request as the blocking InsInvoiceTender210, but it returns at once and reports
        /// through InsInvoiceTender210Completed on the captured synchronization context.
        /// </summary>
        public void InsInvoiceTender210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iIHLineId, int iLineId, short iTenderId, decimal cAmount, string sDetails, short iCurrency, decimal cExchangeRate, object userState) {
            // The callback is created once per proxy instance and shared by all later
            // InsInvoiceTender210Async calls.
            if ((this.InsInvoiceTender210OperationCompleted == null)) {
                this.InsInvoiceTender210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoiceTender210OperationCompleted);
            }
            // These eleven values follow the blocking method's parameter order exactly. cAmount
            // and cExchangeRate are sent as exact decimals without any rounding here, so any
            // rounding must happen before the call.
            this.InvokeAsync("InsInvoiceTender210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iIHLineId,
                        iLineId,
                        iTenderId,
                        cAmount,
                        sDetails,
                        iCurrency,
                        cExchangeRate}, this.InsInvoiceTender210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsInvoiceTender210Completed with the request's outcome. When no handler is
        /// attached, a failed tender request goes unnoticed.
        /// </summary>
        private void OnInsInvoiceTender210OperationCompleted(object arg) {
            if ((this.InsInvoiceTender210Completed != null)) {
                // The cast relies on the library always passing InvokeCompletedEventArgs to a
                // callback registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsInvoiceTender210Completed(this, new InsInvoiceTender210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Calls InsInvoice211 and blocks. iInvoiceLinesCount and iInvoiceTenderCount are only
        /// passed through, and nothing here compares them with the number of InsInvoiceLines211 or
        /// InsInvoiceTender210 calls actually made. Being short, each count tops out at 32767, and
        /// a caller holding an int must cast it, which wraps silently in an unchecked context;
        /// 40000, for example, becomes -25536.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsInvoice211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsInvoice211(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iInvoiceType, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount) {
            // Nine values, in the signature's order. iIHLineId_OnTemp is an int, while both counts
            // after it are short, and the serializer writes each with its own declared type.
            object[] results = this.Invoke("InsInvoice211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        iInvoiceType,
                        iIHLineId_OnTemp,
                        iInvoiceLinesCount,
                        iInvoiceTenderCount});
            // The int return is taken from the first element, which is the response's return
            // value. Any failure has already surfaced as an exception thrown from Invoke.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null. It can therefore be called while another call of this
        /// operation with a null userState is still pending, but the completion events then cannot
        /// be matched to their requests.
        /// </summary>
        public void InsInvoice211Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iInvoiceType, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount) {
            this.InsInvoice211Async(bLocalHost, iItemId, sToken, iUpdateBy, iResItemId, iInvoiceType, iIHLineId_OnTemp, iInvoiceLinesCount, iInvoiceTenderCount, null);
        }
        
        /// <summary>
        /// Starts InsInvoice211 asynchronously. Since the method returns before the server
        /// responds, a caller that needs the returned int must wait for InsInvoice211Completed
        /// before starting any call that depends on it.
        /// </summary>
        public void InsInvoice211Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iInvoiceType, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount, object userState) {
            // The delegate is created on first use so that later calls reuse one
            // SendOrPostCallback instead of allocating a new one each time.
            if ((this.InsInvoice211OperationCompleted == null)) {
                this.InsInvoice211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice211OperationCompleted);
            }
            // The array must mirror the blocking InsInvoice211 signature, since InvokeAsync looks
            // up that method by name to serialize the arguments.
            this.InvokeAsync("InsInvoice211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        iInvoiceType,
                        iIHLineId_OnTemp,
                        iInvoiceLinesCount,
                        iInvoiceTenderCount}, this.InsInvoice211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the outcome of InsInvoice211 to InsInvoice211Completed, which is the only place a
        /// failure of the asynchronous call becomes visible.
        /// </summary>
        private void OnInsInvoice211OperationCompleted(object arg) {
            if ((this.InsInvoice211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsInvoice211Completed(this, new InsInvoice211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Calls InsInvoice_OffLineToOnLine and blocks. Besides the same two short counts and
        /// iIHLineId_OnTemp that InsInvoice211 sends, it carries an invoice id, an internal key and
        /// two flags, bStatus and bPrint, all forwarded exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsInvoice_OffLineToOnLine", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsInvoice_OffLineToOnLine(bool bLocalHost, short iItemId, string sToken, short iInvoiceType, int iInvoiceId, int iInvoiceInternalKey, bool bStatus, bool bPrint, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount) {
            // Eleven values. The two bools go out in the order bStatus then bPrint, and swapping
            // them at a call site still compiles, so naming the arguments at the call site
            // protects against that mistake.
            object[] results = this.Invoke("InsInvoice_OffLineToOnLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceType,
                        iInvoiceId,
                        iInvoiceInternalKey,
                        bStatus,
                        bPrint,
                        iIHLineId_OnTemp,
                        iInvoiceLinesCount,
                        iInvoiceTenderCount});
            // The unboxing must match the int return type declared above.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null to the overload below.
        /// </summary>
        public void InsInvoice_OffLineToOnLineAsync(bool bLocalHost, short iItemId, string sToken, short iInvoiceType, int iInvoiceId, int iInvoiceInternalKey, bool bStatus, bool bPrint, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount) {
            this.InsInvoice_OffLineToOnLineAsync(bLocalHost, iItemId, sToken, iInvoiceType, iInvoiceId, iInvoiceInternalKey, bStatus, bPrint, iIHLineId_OnTemp, iInvoiceLinesCount, iInvoiceTenderCount, null);
        }
        
        /// <summary>
        /// Non-blocking InsInvoice_OffLineToOnLine, whose result arrives through
        /// InsInvoice_OffLineToOnLineCompleted.
        /// </summary>
        public void InsInvoice_OffLineToOnLineAsync(bool bLocalHost, short iItemId, string sToken, short iInvoiceType, int iInvoiceId, int iInvoiceInternalKey, bool bStatus, bool bPrint, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount, object userState) {
            // The callback is created lazily on the first call and then shared.
            if ((this.InsInvoice_OffLineToOnLineOperationCompleted == null)) {
                this.InsInvoice_OffLineToOnLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_OffLineToOnLineOperationCompleted);
            }
            // Parameter order is the same as in the blocking method. The library maps positions to
            // element names, so that order is what defines which value the server receives for
            // each element.
            this.InvokeAsync("InsInvoice_OffLineToOnLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceType,
                        iInvoiceId,
                        iInvoiceInternalKey,
                        bStatus,
                        bPrint,
                        iIHLineId_OnTemp,
                        iInvoiceLinesCount,
                        iInvoiceTenderCount}, this.InsInvoice_OffLineToOnLineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsInvoice_OffLineToOnLineCompleted and passes Error through, so a handler has to
        /// check Error before using the result.
        /// </summary>
        private void OnInsInvoice_OffLineToOnLineOperationCompleted(object arg) {
            if ((this.InsInvoice_OffLineToOnLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsInvoice_OffLineToOnLineCompleted(this, new InsInvoice_OffLineToOnLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Calls InvoiceCount2 and blocks. Unlike most operations here, iResItemId comes before
        /// sToken in this signature. The compiler rejects a short and a string put in each other's
        /// places, but the array below must keep this same order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InvoiceCount2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InvoiceCount2(bool bLocalHost, short iItemId, short iResItemId, string sToken) {
            // Four values in the signature's order: bLocalHost, iItemId, iResItemId, then sToken.
            object[] results = this.Invoke("InvoiceCount2", new object[] {
                        bLocalHost,
                        iItemId,
                        iResItemId,
                        sToken});
            // The returned int is read from the first result element.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void InvoiceCount2Async(bool bLocalHost, short iItemId, short iResItemId, string sToken) {
            this.InvoiceCount2Async(bLocalHost, iItemId, iResItemId, sToken, null);
        }
        
        /// <summary>
        /// Starts InvoiceCount2 without blocking, and the count comes back through
        /// InvoiceCount2Completed.
        /// </summary>
        public void InvoiceCount2Async(bool bLocalHost, short iItemId, short iResItemId, string sToken, object userState) {
            // The delegate is cached in a field after its first creation.
            if ((this.InvoiceCount2OperationCompleted == null)) {
                this.InvoiceCount2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceCount2OperationCompleted);
            }
            // This order must match the blocking InvoiceCount2, sToken last included, or the
            // server receives values under the wrong element names.
            this.InvokeAsync("InvoiceCount2", new object[] {
                        bLocalHost,
                        iItemId,
                        iResItemId,
                        sToken}, this.InvoiceCount2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the outcome of the count request to InvoiceCount2Completed. No handler means the
        /// result is lost.
        /// </summary>
        private void OnInvoiceCount2OperationCompleted(object arg) {
            if ((this.InvoiceCount2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceCount2Completed(this, new InvoiceCount2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Calls InvoiceSetPrint2 and blocks. Its signature is identical to InvoiceSetPrint210's,
        /// so only the operation name decides which remote operation runs, and choosing the wrong
        /// one compiles without any warning.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InvoiceSetPrint2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InvoiceSetPrint2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvoiceInternalKey) {
            // Five values, with iInvoiceInternalKey last as an int.
            object[] results = this.Invoke("InvoiceSetPrint2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iInvoiceInternalKey});
            // Unboxes the int return value.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void InvoiceSetPrint2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvoiceInternalKey) {
            this.InvoiceSetPrint2Async(bLocalHost, iItemId, sToken, iResItemId, iInvoiceInternalKey, null);
        }
        
        /// <summary>
        /// Asynchronous InvoiceSetPrint2, reporting through InvoiceSetPrint2Completed.
        /// </summary>
        public void InvoiceSetPrint2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvoiceInternalKey, object userState) {
            // The callback is created once per instance.
            if ((this.InvoiceSetPrint2OperationCompleted == null)) {
                this.InvoiceSetPrint2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceSetPrint2OperationCompleted);
            }
            // The name passed here selects the remote operation and the serialization mapping.
            // Copying this block to make a similar call without changing the name would still call
            // InvoiceSetPrint2.
            this.InvokeAsync("InvoiceSetPrint2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iInvoiceInternalKey}, this.InvoiceSetPrint2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InvoiceSetPrint2Completed with the outcome.
        /// </summary>
        private void OnInvoiceSetPrint2OperationCompleted(object arg) {
            if ((this.InvoiceSetPrint2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceSetPrint2Completed(this, new InvoiceSetPrint2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Calls InvoiceSetPrint210 and blocks. It takes the same arguments in the same order as
        /// InvoiceSetPrint2 but is sent as a separate operation with its own SOAPAction and request
        /// element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InvoiceSetPrint210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InvoiceSetPrint210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvoiceInternalKey) {
            // Five values, ordered as in the signature.
            object[] results = this.Invoke("InvoiceSetPrint210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iInvoiceInternalKey});
            // Unboxes the int return value.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void InvoiceSetPrint210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvoiceInternalKey) {
            this.InvoiceSetPrint210Async(bLocalHost, iItemId, sToken, iResItemId, iInvoiceInternalKey, null);
        }
        
        /// <summary>
        /// Asynchronous InvoiceSetPrint210. Its completion goes to InvoiceSetPrint210Completed and
        /// never to InvoiceSetPrint2Completed, even though the two look alike.
        /// </summary>
        public void InvoiceSetPrint210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iInvoiceInternalKey, object userState) {
            // The callback is cached after its first creation.
            if ((this.InvoiceSetPrint210OperationCompleted == null)) {
                this.InvoiceSetPrint210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInvoiceSetPrint210OperationCompleted);
            }
            // The operation name must stay InvoiceSetPrint210 so that the serializer mapping and
            // the SOAPAction match this method's attribute.
            this.InvokeAsync("InvoiceSetPrint210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iInvoiceInternalKey}, this.InvoiceSetPrint210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InvoiceSetPrint210Completed.
        /// </summary>
        private void OnInvoiceSetPrint210OperationCompleted(object arg) {
            if ((this.InvoiceSetPrint210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InvoiceSetPrint210Completed(this, new InvoiceSetPrint210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Calls InsUpd_Reservation212 and blocks. It carries five short counts, iResLines,
        /// iResExtras, iGroupBys, iDelLines and iDelExtras, plus three flags, and every one of them
        /// is passed straight through. Nothing here checks the counts against how many
        /// InsUpd_ReservationLines211 or InsUpd_ReservationExtras300 calls were made for the same
        /// iHeaderLineId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_Reservation212", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_Reservation212(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iHeaderLineId, short iResLines, short iResExtras, short iGroupBys, short iDelLines, short iDelExtras, bool bSaveHistory, bool bOverBookingEnabled, bool bMnthlyPay_CoordinatePayments) {
            // Fourteen values. The five counts are all short and the last three are all bool, so
            // swapping two of them at a call site compiles without error and sends each value
            // under the other's element name.
            object[] results = this.Invoke("InsUpd_Reservation212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iHeaderLineId,
                        iResLines,
                        iResExtras,
                        iGroupBys,
                        iDelLines,
                        iDelExtras,
                        bSaveHistory,
                        bOverBookingEnabled,
                        bMnthlyPay_CoordinatePayments});
            // The int return is read from the first result element.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null.
        /// </summary>
        public void InsUpd_Reservation212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iHeaderLineId, short iResLines, short iResExtras, short iGroupBys, short iDelLines, short iDelExtras, bool bSaveHistory, bool bOverBookingEnabled, bool bMnthlyPay_CoordinatePayments) {
            this.InsUpd_Reservation212Async(bLocalHost, iItemId, sToken, iResItemId, iUserId, iHeaderLineId, iResLines, iResExtras, iGroupBys, iDelLines, iDelExtras, bSaveHistory, bOverBookingEnabled, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// Starts InsUpd_Reservation212 without blocking, and its result arrives through
        /// InsUpd_Reservation212Completed.
        /// </summary>
        public void InsUpd_Reservation212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iHeaderLineId, short iResLines, short iResExtras, short iGroupBys, short iDelLines, short iDelExtras, bool bSaveHistory, bool bOverBookingEnabled, bool bMnthlyPay_CoordinatePayments, object userState) {
            // The delegate is created on first use and shared by later calls.
            if ((this.InsUpd_Reservation212OperationCompleted == null)) {
                this.InsUpd_Reservation212OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_Reservation212OperationCompleted);
            }
            // Same fourteen-value order as the blocking method, which the library uses to name
            // each element.
            this.InvokeAsync("InsUpd_Reservation212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iHeaderLineId,
                        iResLines,
                        iResExtras,
                        iGroupBys,
                        iDelLines,
                        iDelExtras,
                        bSaveHistory,
                        bOverBookingEnabled,
                        bMnthlyPay_CoordinatePayments}, this.InsUpd_Reservation212OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the outcome to InsUpd_Reservation212Completed. A reservation update that fails
        /// asynchronously is reported only here.
        /// </summary>
        private void OnInsUpd_Reservation212OperationCompleted(object arg) {
            if ((this.InsUpd_Reservation212Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpd_Reservation212Completed(this, new InsUpd_Reservation212CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Calls InsUpd_ReservationHeader13211 with 34 arguments and blocks. Many neighbouring
        /// parameters share a type, such as dtCreated and dtStart, cPrice, cVat, cCommission and
        /// cDiscount, or cTax_0 to cTax_2. A positional mix-up among them compiles and sends wrong
        /// values, so named arguments at call sites are the safer style. All amounts are decimals
        /// passed through without any calculation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ReservationHeader13211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ReservationHeader13211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUserId, short iStatus, System.DateTime dtCreated, int iUpdateBy, int iItemClientId, int iPayItemClientId, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, bool bIsManualOrder, System.DateTime dtStart, short iRooms, string sRemark, short iPriceLevel, int iAgentId, short iClerkId, decimal cAgent, decimal cTax_0, decimal cTax_1, decimal cTax_2, bool bMonthly, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId) {
            // The 34 values keep the signature's order. The two DateTime values are written as
            // xs:dateTime, and the two remarks and sToken as strings.
            object[] results = this.Invoke("InsUpd_ReservationHeader13211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iUserId,
                        iStatus,
                        dtCreated,
                        iUpdateBy,
                        iItemClientId,
                        iPayItemClientId,
                        cPrice,
                        cVat,
                        cCommission,
                        cDiscount,
                        bIsManualOrder,
                        dtStart,
                        iRooms,
                        sRemark,
                        iPriceLevel,
                        iAgentId,
                        iClerkId,
                        cAgent,
                        cTax_0,
                        cTax_1,
                        cTax_2,
                        bMonthly,
                        iResMode,
                        iCurrency,
                        cExchangeRate,
                        bPriceWithNoVat,
                        sPrivateRemark,
                        iAdvertiserId});
            // Unboxes the int that the server returns.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 34 arguments with userState null, and they must keep the same order as in
        /// the overload it calls.
        /// </summary>
        public void InsUpd_ReservationHeader13211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUserId, short iStatus, System.DateTime dtCreated, int iUpdateBy, int iItemClientId, int iPayItemClientId, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, bool bIsManualOrder, System.DateTime dtStart, short iRooms, string sRemark, short iPriceLevel, int iAgentId, short iClerkId, decimal cAgent, decimal cTax_0, decimal cTax_1, decimal cTax_2, bool bMonthly, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId) {
            this.InsUpd_ReservationHeader13211Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iUserId, iStatus, dtCreated, iUpdateBy, iItemClientId, iPayItemClientId, cPrice, cVat, cCommission, cDiscount, bIsManualOrder, dtStart, iRooms, sRemark, iPriceLevel, iAgentId, iClerkId, cAgent, cTax_0, cTax_1, cTax_2, bMonthly, iResMode, iCurrency, cExchangeRate, bPriceWithNoVat, sPrivateRemark, iAdvertiserId, null);
        }
        
        /// <summary>
        /// Asynchronous form of the header insert or update, which reports through
        /// InsUpd_ReservationHeader13211Completed.
        /// </summary>
        public void InsUpd_ReservationHeader13211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iUserId, short iStatus, System.DateTime dtCreated, int iUpdateBy, int iItemClientId, int iPayItemClientId, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, bool bIsManualOrder, System.DateTime dtStart, short iRooms, string sRemark, short iPriceLevel, int iAgentId, short iClerkId, decimal cAgent, decimal cTax_0, decimal cTax_1, decimal cTax_2, bool bMonthly, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId, object userState) {
            // The callback is created lazily and then kept in its field for reuse.
            if ((this.InsUpd_ReservationHeader13211OperationCompleted == null)) {
                this.InsUpd_ReservationHeader13211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ReservationHeader13211OperationCompleted);
            }
            // Same 34-value order as the blocking method. Inserting a new value anywhere except in
            // matching positions of both signatures shifts every element after it.
            this.InvokeAsync("InsUpd_ReservationHeader13211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iUserId,
                        iStatus,
                        dtCreated,
                        iUpdateBy,
                        iItemClientId,
                        iPayItemClientId,
                        cPrice,
                        cVat,
                        cCommission,
                        cDiscount,
                        bIsManualOrder,
                        dtStart,
                        iRooms,
                        sRemark,
                        iPriceLevel,
                        iAgentId,
                        iClerkId,
                        cAgent,
                        cTax_0,
                        cTax_1,
                        cTax_2,
                        bMonthly,
                        iResMode,
                        iCurrency,
                        cExchangeRate,
                        bPriceWithNoVat,
                        sPrivateRemark,
                        iAdvertiserId}, this.InsUpd_ReservationHeader13211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpd_ReservationHeader13211Completed with Results, Error, Cancelled and
        /// UserState unchanged.
        /// </summary>
        private void OnInsUpd_ReservationHeader13211OperationCompleted(object arg) {
            if ((this.InsUpd_ReservationHeader13211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpd_ReservationHeader13211Completed(this, new InsUpd_ReservationHeader13211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Calls InsUpd_ReservationLines211 with 29 arguments and blocks. dtStart and dtEnd are
        /// sent without comparing them to each other, and sCheckInTime and sCheckOutTime are plain
        /// strings whose format is not checked here. iAdults, iChilds and iInfants are three shorts
        /// in a row, so keeping them in the correct order at call sites is up to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ReservationLines211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ReservationLines211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, int iOrderId, int iSubItemId, System.DateTime dtStart, System.DateTime dtEnd, decimal cPrice, short iStatus, short iAdults, short iChilds, short iInfants, bool bCoupon, short iLineStatus, decimal cMidaliaCommission, short iResLineId, int iClientId, string sRemark, decimal cUnitPrice, decimal cDiscount, short iRoomId, bool bPaid, short iChangeLevel, short iRoomStatus, string sCheckInTime, string sCheckOutTime) {
            // Twenty-nine values in the signature's order. The short iResLineId follows a decimal
            // and comes before the int iClientId, and the serializer writes each with its declared
            // type.
            object[] results = this.Invoke("InsUpd_ReservationLines211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId,
                        iOrderId,
                        iSubItemId,
                        dtStart,
                        dtEnd,
                        cPrice,
                        iStatus,
                        iAdults,
                        iChilds,
                        iInfants,
                        bCoupon,
                        iLineStatus,
                        cMidaliaCommission,
                        iResLineId,
                        iClientId,
                        sRemark,
                        cUnitPrice,
                        cDiscount,
                        iRoomId,
                        bPaid,
                        iChangeLevel,
                        iRoomStatus,
                        sCheckInTime,
                        sCheckOutTime});
            // Unboxes the int returned by the server.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState null and repeats all 29 arguments in order.
        /// </summary>
        public void InsUpd_ReservationLines211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, int iOrderId, int iSubItemId, System.DateTime dtStart, System.DateTime dtEnd, decimal cPrice, short iStatus, short iAdults, short iChilds, short iInfants, bool bCoupon, short iLineStatus, decimal cMidaliaCommission, short iResLineId, int iClientId, string sRemark, decimal cUnitPrice, decimal cDiscount, short iRoomId, bool bPaid, short iChangeLevel, short iRoomStatus, string sCheckInTime, string sCheckOutTime) {
            this.InsUpd_ReservationLines211Async(bLocalHost, iItemId, sToken, iResItemId, iHeaderLineId, iRealLineId, iOrderId, iSubItemId, dtStart, dtEnd, cPrice, iStatus, iAdults, iChilds, iInfants, bCoupon, iLineStatus, cMidaliaCommission, iResLineId, iClientId, sRemark, cUnitPrice, cDiscount, iRoomId, bPaid, iChangeLevel, iRoomStatus, sCheckInTime, sCheckOutTime, null);
        }
        
        /// <summary>
        /// Starts the reservation-line request without blocking. Its result and any failure come
        /// only through InsUpd_ReservationLines211Completed.
        /// </summary>
        public void InsUpd_ReservationLines211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, int iOrderId, int iSubItemId, System.DateTime dtStart, System.DateTime dtEnd, decimal cPrice, short iStatus, short iAdults, short iChilds, short iInfants, bool bCoupon, short iLineStatus, decimal cMidaliaCommission, short iResLineId, int iClientId, string sRemark, decimal cUnitPrice, decimal cDiscount, short iRoomId, bool bPaid, short iChangeLevel, short iRoomStatus, string sCheckInTime, string sCheckOutTime, object userState) {
            // The delegate is cached after the first call.
            if ((this.InsUpd_ReservationLines211OperationCompleted == null)) {
                this.InsUpd_ReservationLines211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ReservationLines211OperationCompleted);
            }
            // Must match the blocking method's parameter order exactly, from bLocalHost through
            // sCheckOutTime.
            this.InvokeAsync("InsUpd_ReservationLines211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId,
                        iOrderId,
                        iSubItemId,
                        dtStart,
                        dtEnd,
                        cPrice,
                        iStatus,
                        iAdults,
                        iChilds,
                        iInfants,
                        bCoupon,
                        iLineStatus,
                        cMidaliaCommission,
                        iResLineId,
                        iClientId,
                        sRemark,
                        cUnitPrice,
                        cDiscount,
                        iRoomId,
                        bPaid,
                        iChangeLevel,
                        iRoomStatus,
                        sCheckInTime,
                        sCheckOutTime}, this.InsUpd_ReservationLines211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpd_ReservationLines211Completed and is skipped entirely when no handler is
        /// attached.
        /// </summary>
        private void OnInsUpd_ReservationLines211OperationCompleted(object arg) {
            if ((this.InsUpd_ReservationLines211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpd_ReservationLines211Completed(this, new InsUpd_ReservationLines211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Calls InsUpd_ReservationExtras300 with 25 arguments and blocks. Totals are not derived
        /// from quantities and prices: with iQty 3, cUnitPrice 40 and cAdds 100, the value 100 is
        /// sent as it is and no 120 is computed. The adult and child quantity and price pairs are
        /// likewise forwarded exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ReservationExtras300", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ReservationExtras300(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, int iOrderId, short iResLineId, string sAdds, decimal cAdds, short iQty, decimal cUnitPrice, decimal cDiscount, bool bPaid, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iExtraId, short iChangeLevel, short iCurrency, bool bCoupon, short iCouponId, string sCouponNo) {
            // Twenty-five values in the signature's order. The coupon fields bCoupon, iCouponId
            // and sCouponNo come last.
            object[] results = this.Invoke("InsUpd_ReservationExtras300", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId,
                        iOrderId,
                        iResLineId,
                        sAdds,
                        cAdds,
                        iQty,
                        cUnitPrice,
                        cDiscount,
                        bPaid,
                        iQty_Adult,
                        cUnitPrice_Adult,
                        iQty_Child,
                        cUnitPrice_Child,
                        iDebitType,
                        iExtraId,
                        iChangeLevel,
                        iCurrency,
                        bCoupon,
                        iCouponId,
                        sCouponNo});
            // Unboxes the int return value.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 25 arguments with userState null to the overload that takes a userState, so
        /// completion events for these calls carry UserState null.
        /// </summary>
        public void InsUpd_ReservationExtras300Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, int iOrderId, short iResLineId, string sAdds, decimal cAdds, short iQty, decimal cUnitPrice, decimal cDiscount, bool bPaid, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iExtraId, short iChangeLevel, short iCurrency, bool bCoupon, short iCouponId, string sCouponNo) {
            this.InsUpd_ReservationExtras300Async(bLocalHost, iItemId, sToken, iResItemId, iHeaderLineId, iRealLineId, iOrderId, iResLineId, sAdds, cAdds, iQty, cUnitPrice, cDiscount, bPaid, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child, iDebitType, iExtraId, iChangeLevel, iCurrency, bCoupon, iCouponId, sCouponNo, null);
        }
    }
}
