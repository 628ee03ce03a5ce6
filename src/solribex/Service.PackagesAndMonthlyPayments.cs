/*
 * Client proxy calls for a remote SOAP service: they set a room's reception status, update a
 * commission, insert or update package headers and lines, write header and line records of a
 * register report, and manage monthly payment records for reservation lines and add-on lines.
 * Every operation except SetRoomReceptionStatus2 has a blocking method that calls Invoke and
 * unboxes the first element of the returned array. Every operation has a pair of async overloads
 * that start InvokeAsync with a callback field created on first use, and a private handler that
 * copies the InvokeCompletedEventArgs into a typed event-args object and raises the operation's
 * Completed event if anyone subscribed. Subscribe to that event before starting an async call,
 * because a completion with no handler is dropped without notice.
 */
namespace LanvoVio.solribex {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes a null userState, so the caller cannot tell two overlapping calls apart in the
        /// Completed handler and cannot pick one of them out for CancelAsync.
        /// </summary>
        public void SetRoomReceptionStatus2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, short iRoomId, short iRoomReceptionStatus, string sDtLocalTime) {
            this.SetRoomReceptionStatus2Async(bLocalHost, iItemId, sToken, iResItemId, iReservationLineId, iRoomId, iRoomReceptionStatus, sDtLocalTime, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once. The outcome, including any fault,
        /// reaches the caller only through SetRoomReceptionStatus2Completed, carrying the userState
        /// given here.
        /// </summary>
        public void SetRoomReceptionStatus2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, short iRoomId, short iRoomReceptionStatus, string sDtLocalTime, object userState) {
            // The delegate is built on the first async call and then kept in the field, so later
            // calls on this instance reuse it instead of allocating a new one each time.
            if ((this.SetRoomReceptionStatus2OperationCompleted == null)) {
                this.SetRoomReceptionStatus2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRoomReceptionStatus2OperationCompleted);
            }
            // The first argument must be the C# method name, since the base class looks the
            // operation up by that name. With the wrapped literal style, the array elements go out
            // as child elements in this order, so the array has to match the parameter list.
            this.InvokeAsync("SetRoomReceptionStatus2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iRoomId,
                        iRoomReceptionStatus,
                        sDtLocalTime}, this.SetRoomReceptionStatus2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, on the synchronization context captured when the call
        /// started, for example the UI thread in a WinForms app.
        /// </summary>
        private void OnSetRoomReceptionStatus2OperationCompleted(object arg) {
            // With no subscriber the completion is ignored, and so is any server fault or
            // transport error carried in arg.
            if ((this.SetRoomReceptionStatus2Completed != null)) {
                // InvokeAsync always passes an InvokeCompletedEventArgs to this callback, so a
                // direct cast is used instead of an as-check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. The typed args
                // class reads the return value from Results, which holds nothing usable when Error
                // is set or the call was cancelled.
                this.SetRoomReceptionStatus2Completed(this, new SetRoomReceptionStatus2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends seven values and blocks until the reply arrives, then returns the int the service
        /// sends back. A SOAP fault comes back as a SoapException and a network failure as a
        /// WebException, so callers of this blocking form need their own try/catch. The two
        /// decimals go out as separate elements named after the parameters, so renaming a parameter
        /// changes what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdMidaliaCommissionForForeignItem", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdMidaliaCommissionForForeignItem(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, decimal cLinaPercent, decimal cResExtrasPercent) {
            // Invoke serializes the array against this method's signature and returns the
            // deserialized output values, with the return value at index 0.
            object[] results = this.Invoke("UpdMidaliaCommissionForForeignItem", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        cLinaPercent,
                        cResExtrasPercent});
            // The serializer builds results[0] from the declared int return type, so the unboxing
            // cast matches it. Changing only the cast would throw InvalidCastException, because
            // unboxing needs the exact type.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState, so completions of overlapping
        /// calls cannot be told apart.
        /// </summary>
        public void UpdMidaliaCommissionForForeignItemAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, decimal cLinaPercent, decimal cResExtrasPercent) {
            this.UpdMidaliaCommissionForForeignItemAsync(bLocalHost, iItemId, sToken, iResItemId, iOrderId, cLinaPercent, cResExtrasPercent, null);
        }
        
        /// <summary>
        /// Non-blocking form of the commission update. The int result shows up later in
        /// UpdMidaliaCommissionForForeignItemCompleted, or an error does if the call fails.
        /// </summary>
        public void UpdMidaliaCommissionForForeignItemAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, decimal cLinaPercent, decimal cResExtrasPercent, object userState) {
            // Created once per proxy instance, so later async calls reuse the same delegate.
            if ((this.UpdMidaliaCommissionForForeignItemOperationCompleted == null)) {
                this.UpdMidaliaCommissionForForeignItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdMidaliaCommissionForForeignItemOperationCompleted);
            }
            // The element order here must follow the parameter order of
            // UpdMidaliaCommissionForForeignItem, because both percentages are decimals and
            // swapping them would still serialize without any error.
            this.InvokeAsync("UpdMidaliaCommissionForForeignItem", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        cLinaPercent,
                        cResExtrasPercent}, this.UpdMidaliaCommissionForForeignItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdMidaliaCommissionForForeignItemCompleted only when a handler is attached.
        /// Otherwise the result or error is lost.
        /// </summary>
        private void OnUpdMidaliaCommissionForForeignItemOperationCompleted(object arg) {
            if ((this.UpdMidaliaCommissionForForeignItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdMidaliaCommissionForForeignItemCompleted(this, new UpdMidaliaCommissionForForeignItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking insert or update of a package header with ten values, returning a short. The
        /// header variants 3, 4 and 5 are separate service operations with their own SOAP actions;
        /// each adds one trailing bool to the one before it (bVirtual in 4, bTicket in 5). Picking
        /// a variant therefore decides which of those flags are sent at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdPackageHeader3", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdPackageHeader3(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic) {
            // Ten elements here match the ten parameters. cRoomPrice is the only decimal and goes
            // out in its declared position.
            object[] results = this.Invoke("InsUpdPackageHeader3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPackageId,
                        iExtraId,
                        bWithLina,
                        bActive,
                        cRoomPrice,
                        bDynamic});
            // Unboxes to short because the operation declares a short return; an int cast here
            // would fail at run time.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with userState set to null.
        /// </summary>
        public void InsUpdPackageHeader3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic) {
            this.InsUpdPackageHeader3Async(bLocalHost, iItemId, sToken, iResItemId, iPackageId, iExtraId, bWithLina, bActive, cRoomPrice, bDynamic, null);
        }
        
        /// <summary>
        /// Starts InsUpdPackageHeader3 without blocking and returns at once. The short result
        /// arrives through InsUpdPackageHeader3Completed.
        /// </summary>
        public void InsUpdPackageHeader3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic, object userState) {
            if ((this.InsUpdPackageHeader3OperationCompleted == null)) {
                this.InsUpdPackageHeader3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdPackageHeader3OperationCompleted);
            }
            // The operation name string selects the ten-parameter variant. Passing the name of
            // another header variant with this array would not match that variant's signature.
            this.InvokeAsync("InsUpdPackageHeader3", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iPackageId,
                        iExtraId,
                        bWithLina,
                        bActive,
                        cRoomPrice,
                        bDynamic}, this.InsUpdPackageHeader3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds InsUpdPackageHeader3CompletedEventArgs from the raw completion data and raises
        /// the event only if it has a handler.
        /// </summary>
        private void OnInsUpdPackageHeader3OperationCompleted(object arg) {
            if ((this.InsUpdPackageHeader3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdPackageHeader3Completed(this, new InsUpdPackageHeader3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same call shape as InsUpdPackageHeader3 with bVirtual added as the eleventh element. It
        /// targets its own SOAP action, so the server treats it as a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdPackageHeader4", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdPackageHeader4(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic, bool bVirtual) {
            // Eleven elements, ending with bDynamic and then bVirtual, in parameter order.
            object[] results = this.Invoke("InsUpdPackageHeader4", new object[] {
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
                        bVirtual});
            // results[0] is a boxed short, matching the declared return type.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdPackageHeader4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic, bool bVirtual) {
            this.InsUpdPackageHeader4Async(bLocalHost, iItemId, sToken, iResItemId, iPackageId, iExtraId, bWithLina, bActive, cRoomPrice, bDynamic, bVirtual, null);
        }
        
        /// <summary>
        /// Async form of InsUpdPackageHeader4. It shares nothing with the header 3 path except the
        /// base class, because each operation has its own callback field and event.
        /// </summary>
        public void InsUpdPackageHeader4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic, bool bVirtual, object userState) {
            if ((this.InsUpdPackageHeader4OperationCompleted == null)) {
                this.InsUpdPackageHeader4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdPackageHeader4OperationCompleted);
            }
            // For example, a call with bDynamic true and bVirtual false sends these eleven values,
            // and the short reply is delivered to InsUpdPackageHeader4Completed.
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
        /// Raises InsUpdPackageHeader4Completed when subscribed; otherwise the completion is
        /// dropped.
        /// </summary>
        private void OnInsUpdPackageHeader4OperationCompleted(object arg) {
            if ((this.InsUpdPackageHeader4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdPackageHeader4Completed(this, new InsUpdPackageHeader4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Widest of the header variants: twelve values, the last being bTicket. Like the others it
        /// returns a short.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdPackageHeader5", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdPackageHeader5(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic, bool bVirtual, bool bTicket) {
            // Twelve elements in signature order. bDynamic, bVirtual and bTicket are consecutive
            // bools, so putting them in the wrong order would still serialize without error.
            object[] results = this.Invoke("InsUpdPackageHeader5", new object[] {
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
                        bVirtual,
                        bTicket});
            // Unboxes the short returned by the service.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdPackageHeader5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic, bool bVirtual, bool bTicket) {
            this.InsUpdPackageHeader5Async(bLocalHost, iItemId, sToken, iResItemId, iPackageId, iExtraId, bWithLina, bActive, cRoomPrice, bDynamic, bVirtual, bTicket, null);
        }

        /// <summary>
        /// Async form of InsUpdPackageHeader5. Any error is reported in the event args, not thrown
        /// to this caller.
        /// </summary>
        public void InsUpdPackageHeader5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic, bool bVirtual, bool bTicket, object userState) {
            if ((this.InsUpdPackageHeader5OperationCompleted == null)) {
                this.InsUpdPackageHeader5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdPackageHeader5OperationCompleted);
            }
            // Same twelve-element array as the blocking call, passed with the cached callback and
            // the caller's userState.
            this.InvokeAsync("InsUpdPackageHeader5", new object[] {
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
                        bVirtual,
                        bTicket}, this.InsUpdPackageHeader5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in InsUpdPackageHeader5CompletedEventArgs and raises the event only
        /// if it has a handler.
        /// </summary>
        private void OnInsUpdPackageHeader5OperationCompleted(object arg) {
            if ((this.InsUpdPackageHeader5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdPackageHeader5Completed(this, new InsUpdPackageHeader5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Inserts or updates a single line of a package, addressed by iPackageId and iIndex, and
        /// returns a short. Each call carries one line, so writing several lines takes one network
        /// round trip per line.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdPackageLines", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdPackageLines(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iIndex, short iExtraId, short iQty, decimal cPrice, bool bActive) {
            // iIndex comes right after iPackageId. iExtraId and iQty that follow are also shorts,
            // so mixing up their order still serializes without error.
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
            // Unboxes the short result.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdPackageLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iIndex, short iExtraId, short iQty, decimal cPrice, bool bActive) {
            this.InsUpdPackageLinesAsync(bLocalHost, iItemId, sToken, iResItemId, iPackageId, iIndex, iExtraId, iQty, cPrice, bActive, null);
        }
        
        /// <summary>
        /// Starts the package line call without blocking. When several lines are sent this way, the
        /// server may finish them in any order unless the caller waits for each completion before
        /// starting the next.
        /// </summary>
        public void InsUpdPackageLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iIndex, short iExtraId, short iQty, decimal cPrice, bool bActive, object userState) {
            if ((this.InsUpdPackageLinesOperationCompleted == null)) {
                this.InsUpdPackageLinesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdPackageLinesOperationCompleted);
            }
            // The array and the cached callback go to InvokeAsync; the reply is delivered to
            // OnInsUpdPackageLinesOperationCompleted.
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
        /// Raises InsUpdPackageLinesCompleted if subscribed; otherwise the result or error is
        /// discarded.
        /// </summary>
        private void OnInsUpdPackageLinesOperationCompleted(object arg) {
            if ((this.InsUpdPackageLinesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdPackageLinesCompleted(this, new InsUpdPackageLinesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking insert or update of a register report header for iKupaId and iClerkId,
        /// returning an int. Here iClerkId is an int while iKupaId is a short, so a clerk id above
        /// 32767 needs no cast but a register id does.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdKupaRptHeader", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdKupaRptHeader(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iKupaId, int iClerkId, bool bActive) {
            // Seven elements in signature order, with bActive last.
            object[] results = this.Invoke("InsUpdKupaRptHeader", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iKupaId,
                        iClerkId,
                        bActive});
            // Unboxes the int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdKupaRptHeaderAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iKupaId, int iClerkId, bool bActive) {
            this.InsUpdKupaRptHeaderAsync(bLocalHost, iItemId, sToken, iResItemId, iKupaId, iClerkId, bActive, null);
        }
        
        /// <summary>
        /// Async form of the report header call; its result is delivered to
        /// InsUpdKupaRptHeaderCompleted.
        /// </summary>
        public void InsUpdKupaRptHeaderAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iKupaId, int iClerkId, bool bActive, object userState) {
            if ((this.InsUpdKupaRptHeaderOperationCompleted == null)) {
                this.InsUpdKupaRptHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdKupaRptHeaderOperationCompleted);
            }
            // Passes the seven values, the cached callback and userState to InvokeAsync.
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
        /// Raises InsUpdKupaRptHeaderCompleted only if a handler is attached.
        /// </summary>
        private void OnInsUpdKupaRptHeaderOperationCompleted(object arg) {
            if ((this.InsUpdKupaRptHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdKupaRptHeaderCompleted(this, new InsUpdKupaRptHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking insert or update of a register report line, tying iLineId to
        /// iInvoiceTenderLineId under iKupaId, and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdKupaRptLine", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdKupaRptLine(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iKupaId, int iLineId, int iInvoiceTenderLineId) {
            // iLineId and iInvoiceTenderLineId are both ints and adjacent, so swapping them would
            // still serialize without error.
            object[] results = this.Invoke("InsUpdKupaRptLine", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iKupaId,
                        iLineId,
                        iInvoiceTenderLineId});
            // Unboxes the int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdKupaRptLineAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iKupaId, int iLineId, int iInvoiceTenderLineId) {
            this.InsUpdKupaRptLineAsync(bLocalHost, iItemId, sToken, iResItemId, iKupaId, iLineId, iInvoiceTenderLineId, null);
        }
        
        /// <summary>
        /// Non-blocking form of the report line call.
        /// </summary>
        public void InsUpdKupaRptLineAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iKupaId, int iLineId, int iInvoiceTenderLineId, object userState) {
            if ((this.InsUpdKupaRptLineOperationCompleted == null)) {
                this.InsUpdKupaRptLineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdKupaRptLineOperationCompleted);
            }
            // Hands the array to InvokeAsync together with the callback created on first use.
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
        /// Raises InsUpdKupaRptLineCompleted when subscribed.
        /// </summary>
        private void OnInsUpdKupaRptLineOperationCompleted(object arg) {
            if ((this.InsUpdKupaRptLineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdKupaRptLineCompleted(this, new InsUpdKupaRptLineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <summary>
        /// Blocking call that sends an invoice key for one monthly payment of a reservation line,
        /// picked by iReservationsLineId and iPaymentIndex, and returns an int.
        /// UpdAddsLinesLines_MonthlyPaymentInvoice has the same shape for add-on lines.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdResLinesLines_MonthlyPaymentInvoice", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdResLinesLines_MonthlyPaymentInvoice(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iPaymentIndex, int iInvoiceInternalKey) {
            // The last three elements are all ints (line id, payment index, invoice key), so only
            // their position tells the server which is which.
            object[] results = this.Invoke("UpdResLinesLines_MonthlyPaymentInvoice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        iPaymentIndex,
                        iInvoiceInternalKey});
            // Unboxes the int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdResLinesLines_MonthlyPaymentInvoiceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iPaymentIndex, int iInvoiceInternalKey) {
            this.UpdResLinesLines_MonthlyPaymentInvoiceAsync(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, iPaymentIndex, iInvoiceInternalKey, null);
        }
        
        /// <summary>
        /// Async form of the reservation-line invoice update; its result is delivered to
        /// UpdResLinesLines_MonthlyPaymentInvoiceCompleted.
        /// </summary>
        public void UpdResLinesLines_MonthlyPaymentInvoiceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iPaymentIndex, int iInvoiceInternalKey, object userState) {
            if ((this.UpdResLinesLines_MonthlyPaymentInvoiceOperationCompleted == null)) {
                this.UpdResLinesLines_MonthlyPaymentInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResLinesLines_MonthlyPaymentInvoiceOperationCompleted);
            }
            // Same seven-element array as the blocking call.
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
        /// Wraps the completion and raises the event only if it has a handler.
        /// </summary>
        private void OnUpdResLinesLines_MonthlyPaymentInvoiceOperationCompleted(object arg) {
            if ((this.UpdResLinesLines_MonthlyPaymentInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdResLinesLines_MonthlyPaymentInvoiceCompleted(this, new UpdResLinesLines_MonthlyPaymentInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }




        /// <summary>
        /// Blocking insert or update of the monthly payment record of a reservation line, with a
        /// flag named bMnthlyPay_CoordinatePayments, and returns an int. It sends six values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdRoomMonthlyPayment2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdRoomMonthlyPayment2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, bool bMnthlyPay_CoordinatePayments) {
            // Six elements, ending with the coordination flag.
            object[] results = this.Invoke("InsUpdRoomMonthlyPayment2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        bMnthlyPay_CoordinatePayments});
            // Unboxes the int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdRoomMonthlyPayment2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, bool bMnthlyPay_CoordinatePayments) {
            this.InsUpdRoomMonthlyPayment2Async(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// Async form of InsUpdRoomMonthlyPayment2.
        /// </summary>
        public void InsUpdRoomMonthlyPayment2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, bool bMnthlyPay_CoordinatePayments, object userState) {
            if ((this.InsUpdRoomMonthlyPayment2OperationCompleted == null)) {
                this.InsUpdRoomMonthlyPayment2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRoomMonthlyPayment2OperationCompleted);
            }
            // Passes the six values and the cached callback to InvokeAsync.
            this.InvokeAsync("InsUpdRoomMonthlyPayment2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        bMnthlyPay_CoordinatePayments}, this.InsUpdRoomMonthlyPayment2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdRoomMonthlyPayment2Completed if subscribed; with no handler any fault goes
        /// unnoticed.
        /// </summary>
        private void OnInsUpdRoomMonthlyPayment2OperationCompleted(object arg) {
            if ((this.InsUpdRoomMonthlyPayment2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdRoomMonthlyPayment2Completed(this, new InsUpdRoomMonthlyPayment2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking monthly payment call for an add-on line that sends only five values, without
        /// the coordination flag that InsUpdAddsMonthlyPayment2 adds. The two are separate service
        /// operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdAddsMonthlyPayment", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdAddsMonthlyPayment(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId) {
            // Five elements: the four common leading values and iAddsLineId.
            object[] results = this.Invoke("InsUpdAddsMonthlyPayment", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId});
            // Unboxes the int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdAddsMonthlyPaymentAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId) {
            this.InsUpdAddsMonthlyPaymentAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, null);
        }
        
        /// <summary>
        /// Async form of InsUpdAddsMonthlyPayment.
        /// </summary>
        public void InsUpdAddsMonthlyPaymentAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, object userState) {
            if ((this.InsUpdAddsMonthlyPaymentOperationCompleted == null)) {
                this.InsUpdAddsMonthlyPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdAddsMonthlyPaymentOperationCompleted);
            }
            // For example, a call with iAddsLineId 5 sends these five values once, and its int
            // reply is delivered to InsUpdAddsMonthlyPaymentCompleted.
            this.InvokeAsync("InsUpdAddsMonthlyPayment", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId}, this.InsUpdAddsMonthlyPaymentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdAddsMonthlyPaymentCompleted only if a handler is attached.
        /// </summary>
        private void OnInsUpdAddsMonthlyPaymentOperationCompleted(object arg) {
            if ((this.InsUpdAddsMonthlyPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdAddsMonthlyPaymentCompleted(this, new InsUpdAddsMonthlyPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <summary>
        /// Like InsUpdAddsMonthlyPayment, with bMnthlyPay_CoordinatePayments sent as a sixth value.
        /// It returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdAddsMonthlyPayment2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdAddsMonthlyPayment2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, bool bMnthlyPay_CoordinatePayments) {
            // Six elements in signature order.
            object[] results = this.Invoke("InsUpdAddsMonthlyPayment2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        bMnthlyPay_CoordinatePayments});
            // Unboxes the int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void InsUpdAddsMonthlyPayment2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, bool bMnthlyPay_CoordinatePayments) {
            this.InsUpdAddsMonthlyPayment2Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, bMnthlyPay_CoordinatePayments, null);
        }
        
        /// <summary>
        /// Async form of InsUpdAddsMonthlyPayment2. Its callback field and event are separate from
        /// those of InsUpdAddsMonthlyPayment, so handlers on one never see completions of the
        /// other.
        /// </summary>
        public void InsUpdAddsMonthlyPayment2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, bool bMnthlyPay_CoordinatePayments, object userState) {
            if ((this.InsUpdAddsMonthlyPayment2OperationCompleted == null)) {
                this.InsUpdAddsMonthlyPayment2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdAddsMonthlyPayment2OperationCompleted);
            }
            // Passes the six values, the cached callback and userState to InvokeAsync.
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
        /// Blocking call that sends an invoice key for one monthly payment of an add-on line,
        /// addressed by iAddsLineId and iPaymentIndex, and returns an int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdAddsLinesLines_MonthlyPaymentInvoice", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdAddsLinesLines_MonthlyPaymentInvoice(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, int iPaymentIndex, int iInvoiceInternalKey) {
            // Seven elements. As in the reservation-line version, the three trailing ints are told
            // apart only by their position.
            object[] results = this.Invoke("UpdAddsLinesLines_MonthlyPaymentInvoice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iPaymentIndex,
                        iInvoiceInternalKey});
            // Unboxes the int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdAddsLinesLines_MonthlyPaymentInvoiceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, int iPaymentIndex, int iInvoiceInternalKey) {
            this.UpdAddsLinesLines_MonthlyPaymentInvoiceAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iPaymentIndex, iInvoiceInternalKey, null);
        }
        
        /// <summary>
        /// Async form of the add-on line invoice update.
        /// </summary>
        public void UpdAddsLinesLines_MonthlyPaymentInvoiceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, int iPaymentIndex, int iInvoiceInternalKey, object userState) {
            if ((this.UpdAddsLinesLines_MonthlyPaymentInvoiceOperationCompleted == null)) {
                this.UpdAddsLinesLines_MonthlyPaymentInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdAddsLinesLines_MonthlyPaymentInvoiceOperationCompleted);
            }
            // Passes the array to InvokeAsync with the callback created on first use.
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
        /// Runs on the context captured when the async call started.
        /// </summary>
        private void OnUpdAddsLinesLines_MonthlyPaymentInvoiceOperationCompleted(object arg) {
            // With no subscriber the completion, including any error, is ignored.
            if ((this.UpdAddsLinesLines_MonthlyPaymentInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion fields into the typed args; a handler should check
                // Error and Cancelled before reading the result.
                this.UpdAddsLinesLines_MonthlyPaymentInvoiceCompleted(this, new UpdAddsLinesLines_MonthlyPaymentInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }




    }
}
