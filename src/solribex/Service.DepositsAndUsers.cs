/*
 * Sends SOAP requests for a set of remote operations on bills, deposits, sub-items, meal timings,
 * opening credits and users, and returns each one's single numeric result. Each operation has some
 * of these parts: a blocking method that packs its arguments into an object array, calls Invoke
 * and unboxes the first result; two Async overloads that call InvokeAsync with a callback field
 * created on first use; and a private handler that turns the base class's InvokeCompletedEventArgs
 * into the operation's own Completed event. The callback fields and Completed events are state
 * shared across the partial Service class. The operation name passed to Invoke or InvokeAsync must
 * match a method of this class, because the base class reads that method's SOAP metadata by name.
 * Three operations come in numbered pairs, and in each pair the higher number adds one trailing
 * argument.
 */
namespace LanvoVio.solribex {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Convenience overload that passes a null userState. A Completed handler therefore cannot
        /// tell this call apart from any other call started the same way while both are in flight.
        /// </summary>
        public void CalrarexClient_InsUpdBillsType210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iBillId, string sDesc) {
            this.CalrarexClient_InsUpdBillsType210Async(bLocalHost, iItemId, sToken, iResItemId, iBillId, sDesc, null);
        }
        
        /// <summary>
        /// Starts the call without blocking the caller. The outcome comes back through the
        /// CalrarexClient_InsUpdBillsType210Completed event. userState is handed back unchanged in
        /// the event args, and it is the only way to match a completion to its call when several
        /// calls run at once.
        /// </summary>
        public void CalrarexClient_InsUpdBillsType210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iBillId, string sDesc, object userState) {
            // The callback delegate is built on the first asynchronous call and stored. Every
            // later call reuses it, so all completions of this operation pass through the same
            // handler below.
            if ((this.CalrarexClient_InsUpdBillsType210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdBillsType210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdBillsType210OperationCompleted);
            }
            // The operation name must match a method of this class that carries the SOAP
            // attribute, because InvokeAsync reads that method's metadata. The array is serialized
            // by position against that method's parameters, so changing the order would send
            // values under the wrong element names.
            this.InvokeAsync("CalrarexClient_InsUpdBillsType210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iBillId,
                        sDesc}, this.CalrarexClient_InsUpdBillsType210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the request finishes, on the context captured when
        /// InvokeAsync started it, such as a UI thread. arg is the InvokeCompletedEventArgs that
        /// InvokeAsync hands to the callback, so the cast below holds for calls started above.
        /// </summary>
        private void OnCalrarexClient_InsUpdBillsType210OperationCompleted(object arg) {
            // If nothing has subscribed, the result is discarded without notice, and so is any
            // error or cancellation.
            if ((this.CalrarexClient_InsUpdBillsType210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw results, the error, the cancelled flag and userState into the
                // operation's own args type before raising the event with this proxy as sender.
                this.CalrarexClient_InsUpdBillsType210Completed(this, new CalrarexClient_InsUpdBillsType210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the request body is one element named after the operation in
        /// the given request namespace, with one child element per argument, named after its
        /// parameter. Renaming a parameter therefore changes what the server receives. The first
        /// string is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/CalrarexClient_InsUpdRoomInfo_Bills210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdRoomInfo_Bills210(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRoomId, short iBillId, string sDesc) {
            // Blocks the calling thread until the response arrives or the client's Timeout runs
            // out. A SOAP fault from the server surfaces as a SoapException, and a transport
            // failure or timeout surfaces as a WebException. iRoomId goes between iResItemId and
            // iBillId, matching the parameter order.
            object[] results = this.Invoke("CalrarexClient_InsUpdRoomInfo_Bills210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iRoomId,
                        iBillId,
                        sDesc});
            // results[0] holds the deserialized return value, boxed as an int because the declared
            // return type drives deserialization. The cast is an unboxing, so it would throw
            // InvalidCastException if the declared type and the cast ever differed.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the room bills call with a null userState. It behaves the same as the overload
        /// below.
        /// </summary>
        public void CalrarexClient_InsUpdRoomInfo_Bills210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRoomId, short iBillId, string sDesc) {
            this.CalrarexClient_InsUpdRoomInfo_Bills210Async(bLocalHost, iItemId, sToken, iResItemId, iRoomId, iBillId, sDesc, null);
        }
        
        /// <summary>
        /// Uses the same pattern as the bills call above: the callback is created once, and the
        /// result is raised through CalrarexClient_InsUpdRoomInfo_Bills210Completed.
        /// </summary>
        public void CalrarexClient_InsUpdRoomInfo_Bills210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iRoomId, short iBillId, string sDesc, object userState) {
            if ((this.CalrarexClient_InsUpdRoomInfo_Bills210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdRoomInfo_Bills210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdRoomInfo_Bills210OperationCompleted);
            }
            // This array must keep exactly the blocking method's seven parameters in the same
            // order. If iRoomId moved, the server would read a room id where it expects a bill id.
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
        /// Raises the room bills Completed event only when someone has subscribed; otherwise the
        /// result and any error are dropped.
        /// </summary>
        private void OnCalrarexClient_InsUpdRoomInfo_Bills210OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdRoomInfo_Bills210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdRoomInfo_Bills210Completed(this, new CalrarexClient_InsUpdRoomInfo_Bills210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Mixes int ids (iLineId, iOrderId) with short ids. The decimal cAmount is written as
        /// xs:decimal, so its exact decimal value is sent with no floating-point rounding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/CalrarexClient_InsUpdOrderBills210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdOrderBills210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iRoomId, short iBillId, short iWhoPays, decimal cAmount) {
            // The short parameters accept only -32768 to 32767. A caller holding a wider id must
            // narrow it before calling, and that narrowing happens outside this method. Ten values
            // are sent, in parameter order.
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
            // Unboxes the int the server returned for this order bill line. The meaning of the
            // number is defined by the server.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the order bills asynchronous call.
        /// </summary>
        public void CalrarexClient_InsUpdOrderBills210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iRoomId, short iBillId, short iWhoPays, decimal cAmount) {
            this.CalrarexClient_InsUpdOrderBills210Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iOrderId, iRoomId, iBillId, iWhoPays, cAmount, null);
        }
        
        /// <summary>
        /// Creates the shared callback on first use, then queues the same ten values as the
        /// blocking form. The result arrives through CalrarexClient_InsUpdOrderBills210Completed.
        /// </summary>
        public void CalrarexClient_InsUpdOrderBills210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iRoomId, short iBillId, short iWhoPays, decimal cAmount, object userState) {
            if ((this.CalrarexClient_InsUpdOrderBills210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdOrderBills210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdOrderBills210OperationCompleted);
            }
            // The order here must match the blocking method's parameters, including the int/short
            // boundary between iLineId, iOrderId and iRoomId. Otherwise the values are
            // deserialized under the wrong names and types.
            this.InvokeAsync("CalrarexClient_InsUpdOrderBills210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iOrderId,
                        iRoomId,
                        iBillId,
                        iWhoPays,
                        cAmount}, this.CalrarexClient_InsUpdOrderBills210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion into CalrarexClient_InsUpdOrderBills210CompletedEventArgs; with
        /// no subscriber, nothing happens.
        /// </summary>
        private void OnCalrarexClient_InsUpdOrderBills210OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdOrderBills210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdOrderBills210Completed(this, new CalrarexClient_InsUpdOrderBills210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// dtDate is written as xs:dateTime, and its offset follows the DateTime's Kind: Utc adds
        /// Z, Local adds the machine's offset, and Unspecified adds none. The same clock value can
        /// therefore reach the server as different instants depending on how the caller built it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/CalrarexClient_InsUpdDeposits212", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdDeposits212(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, short iHPIndex, short iDepositId, System.DateTime dtDate, int iUpdateBy, short iLineStatus, int iCreatedBy) {
            // Eleven values are sent in parameter order. iUpdateBy and iCreatedBy are ints, while
            // the item, deposit and status values are shorts.
            object[] results = this.Invoke("CalrarexClient_InsUpdDeposits212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iResItemId,
                        iHPIndex,
                        iDepositId,
                        dtDate,
                        iUpdateBy,
                        iLineStatus,
                        iCreatedBy});
            // Unboxes the int result of the deposit call; a SOAP fault would already have thrown
            // inside Invoke.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the deposit asynchronous call.
        /// </summary>
        public void CalrarexClient_InsUpdDeposits212Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, short iHPIndex, short iDepositId, System.DateTime dtDate, int iUpdateBy, short iLineStatus, int iCreatedBy) {
            this.CalrarexClient_InsUpdDeposits212Async(bLocalHost, iItemId, sToken, iInvoiceItemId, iResItemId, iHPIndex, iDepositId, dtDate, iUpdateBy, iLineStatus, iCreatedBy, null);
        }
        
        /// <summary>
        /// Starts the deposit call without blocking; the result arrives through
        /// CalrarexClient_InsUpdDeposits212Completed, on the captured context.
        /// </summary>
        public void CalrarexClient_InsUpdDeposits212Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, short iHPIndex, short iDepositId, System.DateTime dtDate, int iUpdateBy, short iLineStatus, int iCreatedBy, object userState) {
            if ((this.CalrarexClient_InsUpdDeposits212OperationCompleted == null)) {
                this.CalrarexClient_InsUpdDeposits212OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdDeposits212OperationCompleted);
            }
            // Sends the same eleven values in the same order as the blocking form, with dtDate
            // serialized in the same Kind-dependent way.
            this.InvokeAsync("CalrarexClient_InsUpdDeposits212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iResItemId,
                        iHPIndex,
                        iDepositId,
                        dtDate,
                        iUpdateBy,
                        iLineStatus,
                        iCreatedBy}, this.CalrarexClient_InsUpdDeposits212OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed deposit completion only when a handler is attached.
        /// </summary>
        private void OnCalrarexClient_InsUpdDeposits212OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdDeposits212Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_InsUpdDeposits212Completed(this, new CalrarexClient_InsUpdDeposits212CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two int line ids, iLineId and iInvoiceHeaderLineId, and a short deposit id. The
        /// request element and its children are named after this method and its parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/CalrarexClient_UpdInvoiceTender_DepositId211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_UpdInvoiceTender_DepositId211(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, int iLineId, int iInvoiceHeaderLineId, short iDepositId) {
            // Seven values are sent in parameter order. Swapping the two int line ids would still
            // compile and still serialize, but the server would read each one as the other.
            object[] results = this.Invoke("CalrarexClient_UpdInvoiceTender_DepositId211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iLineId,
                        iInvoiceHeaderLineId,
                        iDepositId});
            // Unboxes the int result returned by the invoice tender update.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the invoice tender asynchronous call.
        /// </summary>
        public void CalrarexClient_UpdInvoiceTender_DepositId211Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, int iLineId, int iInvoiceHeaderLineId, short iDepositId) {
            this.CalrarexClient_UpdInvoiceTender_DepositId211Async(bLocalHost, iItemId, sToken, iInvoiceItemId, iLineId, iInvoiceHeaderLineId, iDepositId, null);
        }
        
        /// <summary>
        /// Builds the callback on the first call and reuses it; the result is raised through
        /// CalrarexClient_UpdInvoiceTender_DepositId211Completed.
        /// </summary>
        public void CalrarexClient_UpdInvoiceTender_DepositId211Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, int iLineId, int iInvoiceHeaderLineId, short iDepositId, object userState) {
            if ((this.CalrarexClient_UpdInvoiceTender_DepositId211OperationCompleted == null)) {
                this.CalrarexClient_UpdInvoiceTender_DepositId211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_UpdInvoiceTender_DepositId211OperationCompleted);
            }
            // Same seven values and order as the blocking form.
            this.InvokeAsync("CalrarexClient_UpdInvoiceTender_DepositId211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iLineId,
                        iInvoiceHeaderLineId,
                        iDepositId}, this.CalrarexClient_UpdInvoiceTender_DepositId211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion into the operation's typed args and raises the event if it
        /// has a subscriber.
        /// </summary>
        private void OnCalrarexClient_UpdInvoiceTender_DepositId211OperationCompleted(object arg) {
            if ((this.CalrarexClient_UpdInvoiceTender_DepositId211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CalrarexClient_UpdInvoiceTender_DepositId211Completed(this, new CalrarexClient_UpdInvoiceTender_DepositId211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends 23 arguments, covering names, capacity counts, flags, a decimal percentage and a
        /// color string. This method does not check how the counts relate to each other, for
        /// example iMaxAdults against iMaxPersons, so whatever the caller passes goes to the server
        /// as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_SubItems_Details220", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_SubItems_Details220(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, string sName_1, string sDesc, string sResFormName, short iStandardPersons, short iMaxPersons, short iMaxAdults, short iMaxChilds, short iMaxInfants, short iResFormDefaultAdults, short iSort, bool bAllowOverBooking, decimal cPropertyOwnerPercent, bool bHide, bool bDorm, string sColor, bool bMngByBed, bool bExcStat, short iItemBranchId) {
            // Each value becomes a child element named after its parameter, in this order. With 23
            // positional entries, an entry added or dropped here silently shifts every later one.
            object[] results = this.Invoke("InsUpd_SubItems_Details220", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSubItemId,
                        sName_1,
                        sDesc,
                        sResFormName,
                        iStandardPersons,
                        iMaxPersons,
                        iMaxAdults,
                        iMaxChilds,
                        iMaxInfants,
                        iResFormDefaultAdults,
                        iSort,
                        bAllowOverBooking,
                        cPropertyOwnerPercent,
                        bHide,
                        bDorm,
                        sColor,
                        bMngByBed,
                        bExcStat,
                        iItemBranchId});
            // Unboxes the int result of the sub-item update.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Null-userState form of the 23-argument sub-item call.
        /// </summary>
        public void InsUpd_SubItems_Details220Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, string sName_1, string sDesc, string sResFormName, short iStandardPersons, short iMaxPersons, short iMaxAdults, short iMaxChilds, short iMaxInfants, short iResFormDefaultAdults, short iSort, bool bAllowOverBooking, decimal cPropertyOwnerPercent, bool bHide, bool bDorm, string sColor, bool bMngByBed, bool bExcStat, short iItemBranchId) {
            this.InsUpd_SubItems_Details220Async(bLocalHost, iItemId, sToken, iResItemId, iSubItemId, sName_1, sDesc, sResFormName, iStandardPersons, iMaxPersons, iMaxAdults, iMaxChilds, iMaxInfants, iResFormDefaultAdults, iSort, bAllowOverBooking, cPropertyOwnerPercent, bHide, bDorm, sColor, bMngByBed, bExcStat, iItemBranchId, null);
        }

        /// <summary>
        /// Starts the sub-item call without blocking and reports through
        /// InsUpd_SubItems_Details220Completed. The callback field is created once and reused.
        /// </summary>
        public void InsUpd_SubItems_Details220Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, string sName_1, string sDesc, string sResFormName, short iStandardPersons, short iMaxPersons, short iMaxAdults, short iMaxChilds, short iMaxInfants, short iResFormDefaultAdults, short iSort, bool bAllowOverBooking, decimal cPropertyOwnerPercent, bool bHide, bool bDorm, string sColor, bool bMngByBed, bool bExcStat, short iItemBranchId, object userState) {
            if ((this.InsUpd_SubItems_Details220OperationCompleted == null)) {
                this.InsUpd_SubItems_Details220OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_SubItems_Details220OperationCompleted);
            }
            // Must list the same 23 values in the same order as the blocking form above.
            this.InvokeAsync("InsUpd_SubItems_Details220", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSubItemId,
                        sName_1,
                        sDesc,
                        sResFormName,
                        iStandardPersons,
                        iMaxPersons,
                        iMaxAdults,
                        iMaxChilds,
                        iMaxInfants,
                        iResFormDefaultAdults,
                        iSort,
                        bAllowOverBooking,
                        cPropertyOwnerPercent,
                        bHide,
                        bDorm,
                        sColor,
                        bMngByBed,
                        bExcStat,
                        iItemBranchId}, this.InsUpd_SubItems_Details220OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion for the 220 sub-item call when a handler is attached.
        /// </summary>
        private void OnInsUpd_SubItems_Details220OperationCompleted(object arg) {
            if ((this.InsUpd_SubItems_Details220Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpd_SubItems_Details220Completed(this, new InsUpd_SubItems_Details220CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same 23 arguments as the 220 variant, plus a trailing int iFlag, for 24 in
        /// total. It is a separate remote operation with its own SOAP action, not an overload that
        /// is resolved locally.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_SubItems_Details221", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_SubItems_Details221(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, string sName_1, string sDesc, string sResFormName, short iStandardPersons, short iMaxPersons, short iMaxAdults, short iMaxChilds, short iMaxInfants, short iResFormDefaultAdults, short iSort, bool bAllowOverBooking, decimal cPropertyOwnerPercent, bool bHide, bool bDorm, string sColor, bool bMngByBed, bool bExcStat, short iItemBranchId, int iFlag) {
            // iFlag is the last entry, matching its place as the last parameter.
            object[] results = this.Invoke("InsUpd_SubItems_Details221", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSubItemId,
                        sName_1,
                        sDesc,
                        sResFormName,
                        iStandardPersons,
                        iMaxPersons,
                        iMaxAdults,
                        iMaxChilds,
                        iMaxInfants,
                        iResFormDefaultAdults,
                        iSort,
                        bAllowOverBooking,
                        cPropertyOwnerPercent,
                        bHide,
                        bDorm,
                        sColor,
                        bMngByBed,
                        bExcStat,
                        iItemBranchId,
                        iFlag});
            // Unboxes the int result of the 221 sub-item call.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the 221 sub-item call.
        /// </summary>
        public void InsUpd_SubItems_Details221Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, string sName_1, string sDesc, string sResFormName, short iStandardPersons, short iMaxPersons, short iMaxAdults, short iMaxChilds, short iMaxInfants, short iResFormDefaultAdults, short iSort, bool bAllowOverBooking, decimal cPropertyOwnerPercent, bool bHide, bool bDorm, string sColor, bool bMngByBed, bool bExcStat, short iItemBranchId, int iFlag) {
            this.InsUpd_SubItems_Details221Async(bLocalHost, iItemId, sToken, iResItemId, iSubItemId, sName_1, sDesc, sResFormName, iStandardPersons, iMaxPersons, iMaxAdults, iMaxChilds, iMaxInfants, iResFormDefaultAdults, iSort, bAllowOverBooking, cPropertyOwnerPercent, bHide, bDorm, sColor, bMngByBed, bExcStat, iItemBranchId, iFlag, null);
        }
        
        /// <summary>
        /// Uses the same lazy-callback pattern, reporting through
        /// InsUpd_SubItems_Details221Completed. This is separate from the 220 event, so handlers on
        /// one never see results of the other.
        /// </summary>
        public void InsUpd_SubItems_Details221Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, string sName_1, string sDesc, string sResFormName, short iStandardPersons, short iMaxPersons, short iMaxAdults, short iMaxChilds, short iMaxInfants, short iResFormDefaultAdults, short iSort, bool bAllowOverBooking, decimal cPropertyOwnerPercent, bool bHide, bool bDorm, string sColor, bool bMngByBed, bool bExcStat, short iItemBranchId, int iFlag, object userState) {
            if ((this.InsUpd_SubItems_Details221OperationCompleted == null)) {
                this.InsUpd_SubItems_Details221OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_SubItems_Details221OperationCompleted);
            }
            // Sends the 24 values with iFlag last, matching the blocking form.
            this.InvokeAsync("InsUpd_SubItems_Details221", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSubItemId,
                        sName_1,
                        sDesc,
                        sResFormName,
                        iStandardPersons,
                        iMaxPersons,
                        iMaxAdults,
                        iMaxChilds,
                        iMaxInfants,
                        iResFormDefaultAdults,
                        iSort,
                        bAllowOverBooking,
                        cPropertyOwnerPercent,
                        bHide,
                        bDorm,
                        sColor,
                        bMngByBed,
                        bExcStat,
                        iItemBranchId,
                        iFlag}, this.InsUpd_SubItems_Details221OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion for the 221 sub-item call when a handler is attached.
        /// </summary>
        private void OnInsUpd_SubItems_Details221OperationCompleted(object arg) {
            if ((this.InsUpd_SubItems_Details221Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpd_SubItems_Details221Completed(this, new InsUpd_SubItems_Details221CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a date, adult and child counts as shorts, and a list index. dtDate is serialized
        /// as xs:dateTime with the same Kind-dependent offset as the deposit call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdAddsMealsTiming210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdAddsMealsTiming210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds, short iIndexOnList) {
            // Nine values are sent in parameter order.
            object[] results = this.Invoke("InsUpdAddsMealsTiming210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        dtDate,
                        iAdults,
                        iChilds,
                        iIndexOnList});
            // Unboxes the int result of the meal timing call.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the 210 meal timing call.
        /// </summary>
        public void InsUpdAddsMealsTiming210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds, short iIndexOnList) {
            this.InsUpdAddsMealsTiming210Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, dtDate, iAdults, iChilds, iIndexOnList, null);
        }
        
        /// <summary>
        /// Starts the 210 meal timing call and reports through InsUpdAddsMealsTiming210Completed,
        /// creating the callback once.
        /// </summary>
        public void InsUpdAddsMealsTiming210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds, short iIndexOnList, object userState) {
            if ((this.InsUpdAddsMealsTiming210OperationCompleted == null)) {
                this.InsUpdAddsMealsTiming210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdAddsMealsTiming210OperationCompleted);
            }
            // Same nine values and order as the blocking form.
            this.InvokeAsync("InsUpdAddsMealsTiming210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        dtDate,
                        iAdults,
                        iChilds,
                        iIndexOnList}, this.InsUpdAddsMealsTiming210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion for the 210 meal timing call when a handler is attached.
        /// </summary>
        private void OnInsUpdAddsMealsTiming210OperationCompleted(object arg) {
            if ((this.InsUpdAddsMealsTiming210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdAddsMealsTiming210Completed(this, new InsUpdAddsMealsTiming210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same nine arguments as the 210 variant, plus a trailing short iSeat.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdAddsMealsTiming211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdAddsMealsTiming211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds, short iIndexOnList, short iSeat) {
            // iSeat goes last, after iIndexOnList, for ten values in total.
            object[] results = this.Invoke("InsUpdAddsMealsTiming211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        dtDate,
                        iAdults,
                        iChilds,
                        iIndexOnList,
                        iSeat});
            // Unboxes the int result of the 211 meal timing call.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the 211 meal timing call.
        /// </summary>
        public void InsUpdAddsMealsTiming211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds, short iIndexOnList, short iSeat) {
            this.InsUpdAddsMealsTiming211Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, dtDate, iAdults, iChilds, iIndexOnList, iSeat, null);
        }
        
        /// <summary>
        /// Reports through InsUpdAddsMealsTiming211Completed, which is separate from the 210 event.
        /// </summary>
        public void InsUpdAddsMealsTiming211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds, short iIndexOnList, short iSeat, object userState) {
            if ((this.InsUpdAddsMealsTiming211OperationCompleted == null)) {
                this.InsUpdAddsMealsTiming211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdAddsMealsTiming211OperationCompleted);
            }
            // Sends the same ten values in the same order as the blocking form.
            this.InvokeAsync("InsUpdAddsMealsTiming211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        dtDate,
                        iAdults,
                        iChilds,
                        iIndexOnList,
                        iSeat}, this.InsUpdAddsMealsTiming211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion for the 211 meal timing call when a handler is attached.
        /// </summary>
        private void OnInsUpdAddsMealsTiming211OperationCompleted(object arg) {
            if ((this.InsUpdAddsMealsTiming211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdAddsMealsTiming211Completed(this, new InsUpdAddsMealsTiming211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most operations here, this one takes no iResItemId. It sends a client id, an
        /// order id, a date, and two decimal amounts, cInvoice and cReciept, each written as
        /// xs:decimal, plus a free-text remark.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdClientsOpeningCredits", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdClientsOpeningCredits(bool bLocalHost, short iItemId, string sToken, int iLineId, int iClientId, int iOrderId, System.DateTime dtValue, decimal cInvoice, decimal cReciept, string sRemark) {
            // Ten values are sent in parameter order. The two decimals sit next to each other, so
            // swapping them would still compile.
            object[] results = this.Invoke("InsUpdClientsOpeningCredits", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iLineId,
                        iClientId,
                        iOrderId,
                        dtValue,
                        cInvoice,
                        cReciept,
                        sRemark});
            // Unboxes the int result of the opening credits call.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the opening credits call.
        /// </summary>
        public void InsUpdClientsOpeningCreditsAsync(bool bLocalHost, short iItemId, string sToken, int iLineId, int iClientId, int iOrderId, System.DateTime dtValue, decimal cInvoice, decimal cReciept, string sRemark) {
            this.InsUpdClientsOpeningCreditsAsync(bLocalHost, iItemId, sToken, iLineId, iClientId, iOrderId, dtValue, cInvoice, cReciept, sRemark, null);
        }
        
        /// <summary>
        /// Starts the opening credits call and reports through
        /// InsUpdClientsOpeningCreditsCompleted, creating the callback once.
        /// </summary>
        public void InsUpdClientsOpeningCreditsAsync(bool bLocalHost, short iItemId, string sToken, int iLineId, int iClientId, int iOrderId, System.DateTime dtValue, decimal cInvoice, decimal cReciept, string sRemark, object userState) {
            if ((this.InsUpdClientsOpeningCreditsOperationCompleted == null)) {
                this.InsUpdClientsOpeningCreditsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdClientsOpeningCreditsOperationCompleted);
            }
            // Same ten values and order as the blocking form.
            this.InvokeAsync("InsUpdClientsOpeningCredits", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iLineId,
                        iClientId,
                        iOrderId,
                        dtValue,
                        cInvoice,
                        cReciept,
                        sRemark}, this.InsUpdClientsOpeningCreditsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion for opening credits when a handler is attached.
        /// </summary>
        private void OnInsUpdClientsOpeningCreditsOperationCompleted(object arg) {
            if ((this.InsUpdClientsOpeningCreditsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdClientsOpeningCreditsCompleted(this, new InsUpdClientsOpeningCreditsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns short rather than int, so the server's result element is deserialized as a
        /// short.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdUsers211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdUsers211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd) {
            // Eleven values are sent in parameter order. The three text fields for name, user name
            // and password are plain strings, each written as its own child element.
            object[] results = this.Invoke("InsUpdUsers211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        sFullName,
                        sUserName,
                        sUserPwd,
                        iPermission,
                        bActive,
                        sEMailAdd});
            // Unboxes as short to match the declared return type. Casting the same boxed value
            // straight to int would throw InvalidCastException.
            return ((short)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the 211 user call.
        /// </summary>
        public void InsUpdUsers211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd) {
            this.InsUpdUsers211Async(bLocalHost, iItemId, sToken, iResItemId, iUserId, sFullName, sUserName, sUserPwd, iPermission, bActive, sEMailAdd, null);
        }
        
        /// <summary>
        /// Starts the 211 user call and reports through InsUpdUsers211Completed, creating the
        /// callback once.
        /// </summary>
        public void InsUpdUsers211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd, object userState) {
            if ((this.InsUpdUsers211OperationCompleted == null)) {
                this.InsUpdUsers211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdUsers211OperationCompleted);
            }
            // Same eleven values and order as the blocking form.
            this.InvokeAsync("InsUpdUsers211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        sFullName,
                        sUserName,
                        sUserPwd,
                        iPermission,
                        bActive,
                        sEMailAdd}, this.InsUpdUsers211OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion for the 211 user call when a handler is attached.
        /// </summary>
        private void OnInsUpdUsers211OperationCompleted(object arg) {
            if ((this.InsUpdUsers211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdUsers211Completed(this, new InsUpdUsers211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same arguments as the 211 user call, plus a trailing short iBranchItemId, and
        /// also returns short.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdUsers212", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdUsers212(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd, short iBranchItemId) {
            // iBranchItemId is the twelfth and last value, after sEMailAdd.
            object[] results = this.Invoke("InsUpdUsers212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        sFullName,
                        sUserName,
                        sUserPwd,
                        iPermission,
                        bActive,
                        sEMailAdd,
                        iBranchItemId});
            // Unboxes the short result; as with the 211 variant, the cast must stay short to match
            // how the value was deserialized.
            return ((short)(results[0]));
        }
    }
}
