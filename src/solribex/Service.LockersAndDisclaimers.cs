/*
 * Client-side proxy methods for a SOAP web service, covering locker holds, assignments and
 * releases, a mail-settings lookup, dynamic inventory lines, disclaimer PDF files, a webhook call,
 * department and room-status upserts, and a JSON room-status upload. Most operations come as a
 * blocking call plus two async overloads; Locker_Hold_1 appears here only in its async form.
 * Blocking calls go through Invoke and cast the first result. Async calls go through InvokeAsync
 * with a lazily created per-operation SendOrPostCallback. That callback's On...Completed handler
 * repackages the InvokeCompletedEventArgs into the operation's Completed event. All of these share
 * the base class's connection settings (Url, credentials, timeout) as part of the partial Service
 * class.
 */
namespace LanvoVio.solribex {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that starts the async hold with a null user state, so the
        /// completion event gets a null UserState. Callers that run several holds at once and need
        /// to tell their completions apart should use the overload that takes userState.
        /// </summary>
        public void Locker_Hold_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, string RangeDesc, string Checkout) {
            this.Locker_Hold_1Async(bLocalHost, iItemId, sToken, iResItemId, Locker, RangeDesc, Checkout, null);
        }
        
        /// <summary>
        /// Starts Locker_Hold_1 without blocking and returns at once. The outcome arrives later
        /// through Locker_Hold_1Completed, and userState is handed back unchanged in the event
        /// args' UserState.
        /// </summary>
        public void Locker_Hold_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, string RangeDesc, string Checkout, object userState) {
            // The delegate is built on first use and then reused for every later call. Each async
            // call therefore shares one callback instance instead of allocating a new one.
            if ((this.Locker_Hold_1OperationCompleted == null)) {
                this.Locker_Hold_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocker_Hold_1OperationCompleted);
            }
            // The array order must match the parameter order, because the base class maps the
            // values by position onto the parameters of this proxy's method named Locker_Hold_1.
            // Reordering the elements would send values under the wrong SOAP elements or fail
            // serialization.
            this.InvokeAsync("Locker_Hold_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        RangeDesc,
                        Checkout}, this.Locker_Hold_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the async request finishes, whether it succeeded, faulted
        /// or was cancelled. The arg value is always the InvokeCompletedEventArgs that InvokeAsync
        /// produced.
        /// </summary>
        private void OnLocker_Hold_1OperationCompleted(object arg) {
            // If nothing is subscribed, the result, including any error, is dropped and nothing is
            // raised.
            if ((this.Locker_Hold_1Completed != null)) {
                // The cast is valid because this method is only registered as the callback passed
                // to InvokeAsync, which supplies this type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the deserialized return values. Error, Cancelled and UserState
                // are copied so the typed args can report a fault or cancellation to the
                // subscriber instead of throwing here.
                this.Locker_Hold_1Completed(this, new Locker_Hold_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the arguments are serialized as child elements of a
        /// wrapper element named after the operation in the given namespace, and the first string
        /// is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Locker_Assign", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Locker_Assign(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, System.DateTime dtCheckout) {
            // Blocks the calling thread until the response arrives or the client timeout expires.
            // A SOAP fault from the server surfaces here as an exception rather than as a return
            // value.
            object[] results = this.Invoke("Locker_Assign", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        CardNo,
                        iOrderId,
                        iReservationsLineId,
                        dtCheckout});
            // The reply holds a single return value at index 0. It is unboxed to int, so a null or
            // differently typed reply would make this cast throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state and otherwise behaves exactly like
        /// it.
        /// </summary>
        public void Locker_AssignAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, System.DateTime dtCheckout) {
            this.Locker_AssignAsync(bLocalHost, iItemId, sToken, iResItemId, Locker, CardNo, iOrderId, iReservationsLineId, dtCheckout, null);
        }
        
        /// <summary>
        /// Async form of Locker_Assign. It sends the same nine values in the same order as the
        /// blocking call, and reports the int result through Locker_AssignCompleted.
        /// </summary>
        public void Locker_AssignAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, System.DateTime dtCheckout, object userState) {
            if ((this.Locker_AssignOperationCompleted == null)) {
                this.Locker_AssignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocker_AssignOperationCompleted);
            }
            // Control returns before the request is sent or answered. Any failure is reported only
            // through the completion event's Error, not thrown from this call.
            this.InvokeAsync("Locker_Assign", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        CardNo,
                        iOrderId,
                        iReservationsLineId,
                        dtCheckout}, this.Locker_AssignOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises Locker_AssignCompleted with the raw Results array, from which the typed event
        /// args expose the int result.
        /// </summary>
        private void OnLocker_AssignOperationCompleted(object arg) {
            if ((this.Locker_AssignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Locker_AssignCompleted(this, new Locker_AssignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same argument list as Locker_Assign, except that the checkout value is a string instead
        /// of a DateTime. The string is sent as is with no parsing or format check on the client;
        /// Locker_Assign instead lets the XML serializer format its DateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Locker_Assign_1", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Locker_Assign_1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, string Checkout) {
            // The last element is the Checkout string, placed where Locker_Assign places
            // dtCheckout.
            object[] results = this.Invoke("Locker_Assign_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        CardNo,
                        iOrderId,
                        iReservationsLineId,
                        Checkout});
            // The int result is read from the first slot exactly as in Locker_Assign.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-user-state shortcut for the async Locker_Assign_1.
        /// </summary>
        public void Locker_Assign_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, string Checkout) {
            this.Locker_Assign_1Async(bLocalHost, iItemId, sToken, iResItemId, Locker, CardNo, iOrderId, iReservationsLineId, Checkout, null);
        }
        
        /// <summary>
        /// Async counterpart of Locker_Assign_1 that uses its own callback field and completion
        /// event, so it is reported separately from Locker_Assign.
        /// </summary>
        public void Locker_Assign_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, int iOrderId, int iReservationsLineId, string Checkout, object userState) {
            if ((this.Locker_Assign_1OperationCompleted == null)) {
                this.Locker_Assign_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocker_Assign_1OperationCompleted);
            }
            this.InvokeAsync("Locker_Assign_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        CardNo,
                        iOrderId,
                        iReservationsLineId,
                        Checkout}, this.Locker_Assign_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished Locker_Assign_1 call to Locker_Assign_1Completed when a handler is
        /// attached.
        /// </summary>
        private void OnLocker_Assign_1OperationCompleted(object arg) {
            if ((this.Locker_Assign_1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Locker_Assign_1Completed(this, new Locker_Assign_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies the locker by the common session values plus Locker and CardNo only. Unlike
        /// the assign calls, it sends no order, reservation line or checkout value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Locker_Release_1", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int Locker_Release_1(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo) {
            object[] results = this.Invoke("Locker_Release_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        CardNo});
            // The server's int reply is returned unchanged; the client applies no meaning to
            // particular values.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Shortcut that passes a null user state to the full async release overload.
        /// </summary>
        public void Locker_Release_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo) {
            this.Locker_Release_1Async(bLocalHost, iItemId, sToken, iResItemId, Locker, CardNo, null);
        }
        
        /// <summary>
        /// Non-blocking release that reports its int result through Locker_Release_1Completed.
        /// </summary>
        public void Locker_Release_1Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int Locker, int CardNo, object userState) {
            if ((this.Locker_Release_1OperationCompleted == null)) {
                this.Locker_Release_1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLocker_Release_1OperationCompleted);
            }
            this.InvokeAsync("Locker_Release_1", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Locker,
                        CardNo}, this.Locker_Release_1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed completion args for the release from the Results array and the error or
        /// cancellation state.
        /// </summary>
        private void OnLocker_Release_1OperationCompleted(object arg) {
            if ((this.Locker_Release_1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Locker_Release_1Completed(this, new Locker_Release_1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only a short type and a string key, without the bLocalHost, item, token and
        /// reservation-item values that most other operations in this file send. The reply is
        /// deserialized into an EzSmtp object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/Mail_Get_EzSmtp", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EzSmtp Mail_Get_EzSmtp(short Type, string Key) {
            object[] results = this.Invoke("Mail_Get_EzSmtp", new object[] {
                        Type,
                        Key});
            // The returned object is cast to EzSmtp. A null reply element stays null, while any
            // other type makes the cast throw.
            return ((EzSmtp)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup asynchronously with no user state.
        /// </summary>
        public void Mail_Get_EzSmtpAsync(short Type, string Key) {
            this.Mail_Get_EzSmtpAsync(Type, Key, null);
        }
        
        /// <summary>
        /// Async lookup whose EzSmtp result is delivered through Mail_Get_EzSmtpCompleted.
        /// </summary>
        public void Mail_Get_EzSmtpAsync(short Type, string Key, object userState) {
            if ((this.Mail_Get_EzSmtpOperationCompleted == null)) {
                this.Mail_Get_EzSmtpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMail_Get_EzSmtpOperationCompleted);
            }
            this.InvokeAsync("Mail_Get_EzSmtp", new object[] {
                        Type,
                        Key}, this.Mail_Get_EzSmtpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished lookup so subscribers can read the EzSmtp result from the typed args.
        /// </summary>
        private void OnMail_Get_EzSmtpOperationCompleted(object arg) {
            if ((this.Mail_Get_EzSmtpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Mail_Get_EzSmtpCompleted(this, new Mail_Get_EzSmtpCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one dated quantity for the given reservation item and extra. dtValue goes through
        /// the XML serializer's DateTime format, and iQty is sent as given, including zero or
        /// negative values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdDynamicInventory_Line", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdDynamicInventory_Line(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, System.DateTime dtValue, int iQty) {
            object[] results = this.Invoke("UpdDynamicInventory_Line", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iExtraId,
                        dtValue,
                        iQty});
            // Returns the server's int reply without interpreting it.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-user-state form of the async inventory update.
        /// </summary>
        public void UpdDynamicInventory_LineAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, System.DateTime dtValue, int iQty) {
            this.UpdDynamicInventory_LineAsync(bLocalHost, iItemId, sToken, iResItemId, iExtraId, dtValue, iQty, null);
        }
        
        /// <summary>
        /// Async inventory update, reported through UpdDynamicInventory_LineCompleted.
        /// </summary>
        public void UpdDynamicInventory_LineAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, System.DateTime dtValue, int iQty, object userState) {
            if ((this.UpdDynamicInventory_LineOperationCompleted == null)) {
                this.UpdDynamicInventory_LineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdDynamicInventory_LineOperationCompleted);
            }
            this.InvokeAsync("UpdDynamicInventory_Line", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iExtraId,
                        dtValue,
                        iQty}, this.UpdDynamicInventory_LineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the inventory update's result or error to UpdDynamicInventory_LineCompleted.
        /// </summary>
        private void OnUpdDynamicInventory_LineOperationCompleted(object arg) {
            if ((this.UpdDynamicInventory_LineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdDynamicInventory_LineCompleted(this, new UpdDynamicInventory_LineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests the disclaimer PDF file list for an order and returns it as a string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/GetDisclaimerPdfFiles", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDisclaimerPdfFiles(bool bLocalHost, short iItemId, string sToken, short iResItemId, int OrderId) {
            object[] results = this.Invoke("GetDisclaimerPdfFiles", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        OrderId});
            // The reply is cast to string[], so an empty list from the server arrives as whatever
            // array or null the serializer produced; the client does no further checking.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Starts the file-list request asynchronously with a null user state.
        /// </summary>
        public void GetDisclaimerPdfFilesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int OrderId) {
            this.GetDisclaimerPdfFilesAsync(bLocalHost, iItemId, sToken, iResItemId, OrderId, null);
        }
        
        /// <summary>
        /// Async file-list request whose string array is delivered through
        /// GetDisclaimerPdfFilesCompleted.
        /// </summary>
        public void GetDisclaimerPdfFilesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int OrderId, object userState) {
            if ((this.GetDisclaimerPdfFilesOperationCompleted == null)) {
                this.GetDisclaimerPdfFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisclaimerPdfFilesOperationCompleted);
            }
            this.InvokeAsync("GetDisclaimerPdfFiles", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        OrderId}, this.GetDisclaimerPdfFilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the returned array, inside Results, to the typed completion args.
        /// </summary>
        private void OnGetDisclaimerPdfFilesOperationCompleted(object arg) {
            if ((this.GetDisclaimerPdfFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDisclaimerPdfFilesCompleted(this, new GetDisclaimerPdfFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One-way in effect: the operation has no return value, so the caller only learns that the
        /// call ended without a fault. Index, Desc, FirstName and LastName are sent alongside the
        /// order id exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/GetDisclaimerPdfFile", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetDisclaimerPdfFile(bool bLocalHost, short iItemId, string sToken, short iResItemId, int OrderId, int Index, string Desc, string FirstName, string LastName) {
            // The Invoke result is ignored because the operation declares no return value. A
            // server fault still throws from here.
            this.Invoke("GetDisclaimerPdfFile", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        OrderId,
                        Index,
                        Desc,
                        FirstName,
                        LastName});
        }
        
        /// <summary>
        /// Shortcut that passes a null user state to the async PDF file call.
        /// </summary>
        public void GetDisclaimerPdfFileAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int OrderId, int Index, string Desc, string FirstName, string LastName) {
            this.GetDisclaimerPdfFileAsync(bLocalHost, iItemId, sToken, iResItemId, OrderId, Index, Desc, FirstName, LastName, null);
        }
        
        /// <summary>
        /// Async form of GetDisclaimerPdfFile; completion carries only error, cancellation and user
        /// state.
        /// </summary>
        public void GetDisclaimerPdfFileAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int OrderId, int Index, string Desc, string FirstName, string LastName, object userState) {
            if ((this.GetDisclaimerPdfFileOperationCompleted == null)) {
                this.GetDisclaimerPdfFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisclaimerPdfFileOperationCompleted);
            }
            this.InvokeAsync("GetDisclaimerPdfFile", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        OrderId,
                        Index,
                        Desc,
                        FirstName,
                        LastName}, this.GetDisclaimerPdfFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// No result arrives for a void operation, so plain AsyncCompletedEventArgs are raised
        /// instead of a typed subclass.
        /// </summary>
        private void OnGetDisclaimerPdfFileOperationCompleted(object arg) {
            if ((this.GetDisclaimerPdfFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is left out because the void operation's reply has no values to expose.
                this.GetDisclaimerPdfFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an order id and a file name and returns nothing. The file name travels as a plain
        /// string element with no path or emptiness check on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/GetDisclaimerFile", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetDisclaimerFile(bool bLocalHost, short iItemId, string sToken, short iResItemId, int OrderId, string FileName) {
            // As with the other void calls, only faults reach the caller; success is the method
            // simply returning.
            this.Invoke("GetDisclaimerFile", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        OrderId,
                        FileName});
        }
        
        /// <summary>
        /// Null-user-state shortcut for the async disclaimer file call.
        /// </summary>
        public void GetDisclaimerFileAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int OrderId, string FileName) {
            this.GetDisclaimerFileAsync(bLocalHost, iItemId, sToken, iResItemId, OrderId, FileName, null);
        }
        
        /// <summary>
        /// Async disclaimer file call reported through GetDisclaimerFileCompleted.
        /// </summary>
        public void GetDisclaimerFileAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int OrderId, string FileName, object userState) {
            if ((this.GetDisclaimerFileOperationCompleted == null)) {
                this.GetDisclaimerFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDisclaimerFileOperationCompleted);
            }
            this.InvokeAsync("GetDisclaimerFile", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        OrderId,
                        FileName}, this.GetDisclaimerFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDisclaimerFileCompleted with untyped args, since the operation has no result.
        /// </summary>
        private void OnGetDisclaimerFileOperationCompleted(object arg) {
            if ((this.GetDisclaimerFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDisclaimerFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing. It is the only operation here that sends no
        /// session values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/SWebHook", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SWebHook() {
            // An empty array is passed because the wrapper element carries no child parameters.
            this.Invoke("SWebHook", new object[0]);
        }
        
        /// <summary>
        /// Starts the webhook call asynchronously with a null user state.
        /// </summary>
        public void SWebHookAsync() {
            this.SWebHookAsync(null);
        }
        
        /// <summary>
        /// Async webhook call; it also sends an empty argument array.
        /// </summary>
        public void SWebHookAsync(object userState) {
            if ((this.SWebHookOperationCompleted == null)) {
                this.SWebHookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSWebHookOperationCompleted);
            }
            // Completion goes to SWebHookCompleted through the lazily created callback.
            this.InvokeAsync("SWebHook", new object[0], this.SWebHookOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SWebHookCompleted with plain AsyncCompletedEventArgs, as there is no return
        /// value.
        /// </summary>
        private void OnSWebHookOperationCompleted(object arg) {
            if ((this.SWebHookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SWebHookCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Inserts or updates a department record and returns a bool. It sends the department id,
        /// description, parent id, active flag and two short type codes after the usual session
        /// values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/CalrarexClient_InsUpdExtraDepartment4", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CalrarexClient_InsUpdExtraDepartment4(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iDeptId, string sDesc, short iParentDeptId, bool bActive, short iBonType, short iFireType) {
            // The ten values must stay in this order to line up with the parameters of this proxy
            // method.
            object[] results = this.Invoke("CalrarexClient_InsUpdExtraDepartment4", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iDeptId,
                        sDesc,
                        iParentDeptId,
                        bActive,
                        iBonType,
                        iFireType});
            // The bool is unboxed from the first result slot, so a missing value would make the
            // cast throw.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full async overload with a null user state.
        /// </summary>
        public void CalrarexClient_InsUpdExtraDepartment4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iDeptId, string sDesc, short iParentDeptId, bool bActive, short iBonType, short iFireType) {
            this.CalrarexClient_InsUpdExtraDepartment4Async(bLocalHost, iItemId, sToken, iResItemId, iDeptId, sDesc, iParentDeptId, bActive, iBonType, iFireType, null);
        }
        
        /// <summary>
        /// Async department upsert whose bool result is delivered through
        /// CalrarexClient_InsUpdExtraDepartment4Completed.
        /// </summary>
        public void CalrarexClient_InsUpdExtraDepartment4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iDeptId, string sDesc, short iParentDeptId, bool bActive, short iBonType, short iFireType, object userState) {
            if ((this.CalrarexClient_InsUpdExtraDepartment4OperationCompleted == null)) {
                this.CalrarexClient_InsUpdExtraDepartment4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdExtraDepartment4OperationCompleted);
            }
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
        /// Packages the department upsert result for CalrarexClient_InsUpdExtraDepartment4Completed
        /// subscribers.
        /// </summary>
        private void OnCalrarexClient_InsUpdExtraDepartment4OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdExtraDepartment4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdExtraDepartment4Completed(this, new CalrarexClient_InsUpdExtraDepartment4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as the 4 variant, with an extra int iFlag sent last. It uses its own SOAP action,
        /// so the server treats the two as separate operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/CalrarexClient_InsUpdExtraDepartment5", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CalrarexClient_InsUpdExtraDepartment5(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iDeptId, string sDesc, short iParentDeptId, bool bActive, short iBonType, short iFireType, int iFlag) {
            // iFlag is appended after iFireType, keeping the first ten values in the same order as
            // the 4 variant.
            object[] results = this.Invoke("CalrarexClient_InsUpdExtraDepartment5", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iDeptId,
                        sDesc,
                        iParentDeptId,
                        bActive,
                        iBonType,
                        iFireType,
                        iFlag});
            // Returns the bool reply from the first slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-user-state form of the 5 variant's async call.
        /// </summary>
        public void CalrarexClient_InsUpdExtraDepartment5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iDeptId, string sDesc, short iParentDeptId, bool bActive, short iBonType, short iFireType, int iFlag) {
            this.CalrarexClient_InsUpdExtraDepartment5Async(bLocalHost, iItemId, sToken, iResItemId, iDeptId, sDesc, iParentDeptId, bActive, iBonType, iFireType, iFlag, null);
        }
        
        /// <summary>
        /// Async 5 variant with its own callback field and completion event.
        /// </summary>
        public void CalrarexClient_InsUpdExtraDepartment5Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iDeptId, string sDesc, short iParentDeptId, bool bActive, short iBonType, short iFireType, int iFlag, object userState) {
            if ((this.CalrarexClient_InsUpdExtraDepartment5OperationCompleted == null)) {
                this.CalrarexClient_InsUpdExtraDepartment5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdExtraDepartment5OperationCompleted);
            }
            this.InvokeAsync("CalrarexClient_InsUpdExtraDepartment5", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iDeptId,
                        sDesc,
                        iParentDeptId,
                        bActive,
                        iBonType,
                        iFireType,
                        iFlag}, this.CalrarexClient_InsUpdExtraDepartment5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CalrarexClient_InsUpdExtraDepartment5Completed with the typed result when a
        /// handler is attached.
        /// </summary>
        private void OnCalrarexClient_InsUpdExtraDepartment5OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdExtraDepartment5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdExtraDepartment5Completed(this, new CalrarexClient_InsUpdExtraDepartment5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends the 5 variant with a trailing string sColor. The color text is sent exactly as
        /// supplied, with no format check on the client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/CalrarexClient_InsUpdExtraDepartment6", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CalrarexClient_InsUpdExtraDepartment6(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iDeptId, string sDesc, short iParentDeptId, bool bActive, short iBonType, short iFireType, int iFlag, string sColor) {
            // sColor goes last, after iFlag, so the first eleven values match the 5 variant
            // position for position.
            object[] results = this.Invoke("CalrarexClient_InsUpdExtraDepartment6", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iDeptId,
                        sDesc,
                        iParentDeptId,
                        bActive,
                        iBonType,
                        iFireType,
                        iFlag,
                        sColor});
            // Returns the bool result unboxed from the reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Shortcut with a null user state for the 6 variant's async call.
        /// </summary>
        public void CalrarexClient_InsUpdExtraDepartment6Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iDeptId, string sDesc, short iParentDeptId, bool bActive, short iBonType, short iFireType, int iFlag, string sColor) {
            this.CalrarexClient_InsUpdExtraDepartment6Async(bLocalHost, iItemId, sToken, iResItemId, iDeptId, sDesc, iParentDeptId, bActive, iBonType, iFireType, iFlag, sColor, null);
        }
        
        /// <summary>
        /// Async 6 variant, reported through CalrarexClient_InsUpdExtraDepartment6Completed.
        /// </summary>
        public void CalrarexClient_InsUpdExtraDepartment6Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iDeptId, string sDesc, short iParentDeptId, bool bActive, short iBonType, short iFireType, int iFlag, string sColor, object userState) {
            if ((this.CalrarexClient_InsUpdExtraDepartment6OperationCompleted == null)) {
                this.CalrarexClient_InsUpdExtraDepartment6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdExtraDepartment6OperationCompleted);
            }
            this.InvokeAsync("CalrarexClient_InsUpdExtraDepartment6", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iDeptId,
                        sDesc,
                        iParentDeptId,
                        bActive,
                        iBonType,
                        iFireType,
                        iFlag,
                        sColor}, this.CalrarexClient_InsUpdExtraDepartment6OperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the 6 variant's result or error to its own completion event.
        /// </summary>
        private void OnCalrarexClient_InsUpdExtraDepartment6OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdExtraDepartment6Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdExtraDepartment6Completed(this, new CalrarexClient_InsUpdExtraDepartment6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Inserts or updates a room status by a short id and a description, and returns a bool
        /// from the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/CalrarexClient_InsUpdRoomStatus", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CalrarexClient_InsUpdRoomStatus(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iStatusId, string sDesc) {
            // Values are sent in declaration order: the four session values, then iStatusId and
            // sDesc.
            object[] results = this.Invoke("CalrarexClient_InsUpdRoomStatus", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iStatusId,
                        sDesc});
            // Unboxes the bool reply from the first slot.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null user state.
        /// </summary>
        public void CalrarexClient_InsUpdRoomStatusAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iStatusId, string sDesc) {
            this.CalrarexClient_InsUpdRoomStatusAsync(bLocalHost, iItemId, sToken, iResItemId, iStatusId, sDesc, null);
        }
        
        /// <summary>
        /// Async room status upsert, using its own callback field.
        /// </summary>
        public void CalrarexClient_InsUpdRoomStatusAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iStatusId, string sDesc, object userState) {
            if ((this.CalrarexClient_InsUpdRoomStatusOperationCompleted == null)) {
                this.CalrarexClient_InsUpdRoomStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdRoomStatusOperationCompleted);
            }
            // Completion is reported through CalrarexClient_InsUpdRoomStatusCompleted, and it is lost
            // if that event has no handler.
            this.InvokeAsync("CalrarexClient_InsUpdRoomStatus", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iStatusId,
                        sDesc}, this.CalrarexClient_InsUpdRoomStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished room status call in typed args that carry the bool result.
        /// </summary>
        private void OnCalrarexClient_InsUpdRoomStatusOperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdRoomStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdRoomStatusCompleted(this, new CalrarexClient_InsUpdRoomStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike CalrarexClient_InsUpdRoomStatus, this takes a single JSON string and no session
        /// values. The text is not parsed or validated here; the XML serializer escapes it as
        /// element content.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdRoomStatus", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdRoomStatus(string RoomStatusAsJson) {
            // Sends the JSON text as the only parameter. A null string is handed to the serializer
            // unchanged.
            object[] results = this.Invoke("InsUpdRoomStatus", new object[] {
                        RoomStatusAsJson});
            // Returns the int reply, which differs in type from the bool returned by
            // CalrarexClient_InsUpdRoomStatus.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the JSON upload asynchronously with a null user state.
        /// </summary>
        public void InsUpdRoomStatusAsync(string RoomStatusAsJson) {
            this.InsUpdRoomStatusAsync(RoomStatusAsJson, null);
        }
        
        /// <summary>
        /// Async JSON room status upload, reported through InsUpdRoomStatusCompleted.
        /// </summary>
        public void InsUpdRoomStatusAsync(string RoomStatusAsJson, object userState) {
            if ((this.InsUpdRoomStatusOperationCompleted == null)) {
                this.InsUpdRoomStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRoomStatusOperationCompleted);
            }
            this.InvokeAsync("InsUpdRoomStatus", new object[] {
                        RoomStatusAsJson}, this.InsUpdRoomStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdRoomStatusCompleted with the int result wrapped in typed args when a
        /// handler is attached.
        /// </summary>
        private void OnInsUpdRoomStatusOperationCompleted(object arg) {
            if ((this.InsUpdRoomStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdRoomStatusCompleted(this, new InsUpdRoomStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
