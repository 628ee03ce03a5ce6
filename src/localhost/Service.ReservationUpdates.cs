/*
 * Sends reservation creation and update requests to a SOAP web service through the Service client,
 * which builds on SoapHttpClientProtocol. Most operations come as a blocking method and as
 * event-based Async overloads. The blocking form packs its arguments into an object array in the
 * declared parameter order, calls Invoke and casts the first result to int. The Async forms call
 * InvokeAsync with a SendOrPostCallback that is created on first use and stored in a field. When
 * an asynchronous call ends, the matching On...OperationCompleted handler wraps the
 * InvokeCompletedEventArgs in an operation-specific args object and raises that operation's
 * Completed event.
 */
namespace LanvoVio.localhost {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    

    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts MakeNewRes1305 without blocking the caller. userState travels with the call and
        /// comes back in the completed event args, so a caller that issues several calls can tell
        /// their completions apart. The outcome is delivered only through MakeNewRes1305Completed,
        /// and a fault from the service is reported there as Error rather than thrown here.
        /// </summary>
        public void MakeNewRes1305Async(bool bLocalHost, short iItemId, string sToken, int iUserId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, bool bMonthly, short iResMode, short iCurrency, int iClientId, int iPayClientId, string sRemark, string sSubItemIds_GroupBy, string sSubItemRooms_GroupBy, string sSubItemIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes, object userState) {
            // The delegate is built on the first asynchronous call and stored. Every later
            // MakeNewRes1305Async call on this client reuses the same SendOrPostCallback instead
            // of allocating a new one.
            if ((this.MakeNewRes1305OperationCompleted == null)) {
                this.MakeNewRes1305OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeNewRes1305OperationCompleted);
            }
            // Element order must match the parameter order of the MakeNewRes1305 SOAP message,
            // because the protocol pairs array slots with message parts by position. Swapping two
            // same-typed strings such as sAdults and sChilds would compile and run, but would send
            // each value under the other's name. The client does no parsing or checking of the
            // many string arguments; they go into the request as given.
            this.InvokeAsync("MakeNewRes1305", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUserId,
                        sDate,
                        iNights,
                        iRooms,
                        cPrice,
                        cVat,
                        cAdvancePayment,
                        cDiscount,
                        iPriceLevel,
                        iAgentId,
                        cAgent,
                        bMonthly,
                        iResMode,
                        iCurrency,
                        iClientId,
                        iPayClientId,
                        sRemark,
                        sSubItemIds_GroupBy,
                        sSubItemRooms_GroupBy,
                        sSubItemIds,
                        sAdults,
                        sChilds,
                        sInfants,
                        sLinePrices,
                        sLineCoupons,
                        sSIResLineIds,
                        sSIClientIds,
                        sSIRemarks,
                        sSIUnitPrices,
                        sSIDiscounts,
                        sSIRoomIds,
                        sAddsPrice,
                        sAddsId,
                        sAddsDesc,
                        sAddsQty,
                        sAddsUnitPrice,
                        sAddsDiscount,
                        sAddsResLineIds,
                        sAddsQty_Adult,
                        sAddsUnitPrice_Adult,
                        sAddsQty_Child,
                        sAddsUnitPrice_Child,
                        sAddsDebitTypes}, this.MakeNewRes1305OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous MakeNewRes1305 call finishes. It is posted to the
        /// synchronization context that was current when the call started, for example a UI thread,
        /// so subscribers can touch that context's objects directly.
        /// </summary>
        private void OnMakeNewRes1305OperationCompleted(object arg) {
            // With no subscriber, the result and any Error are dropped without notice. A caller
            // that needs the outcome must attach to MakeNewRes1305Completed before the call
            // completes, which in practice means before starting it.
            if ((this.MakeNewRes1305Completed != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed unchanged into
                // MakeNewRes1305CompletedEventArgs, with this client as sender.
                this.MakeNewRes1305Completed(this, new MakeNewRes1305CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The binding is document/literal wrapped. The request body is one element named after the
        /// operation, its children are the parameters in order, and the attribute's first argument
        /// is sent as the SOAPAction header. UpdRes1305 addresses an existing order through
        /// iOrderId. Unlike MakeNewRes1305Async, it sends no date, night or room counts, and it
        /// adds sSILineIds, sAddsLineIds and bSaveHistory.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdRes1305", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdRes1305(bool bLocalHost, short iItemId, int iOrderId, string sToken, int iUserId, int iPayClientId, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, bool bMonthly, short iResMode, short iCurrency, string sRemark, string sSILineIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsLineIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes, bool bSaveHistory) {
            // Invoke blocks the calling thread until the response arrives. A SOAP fault surfaces
            // as a SoapException and a transport failure as a WebException, so the return
            // statement is not reached in those cases. In this operation bSaveHistory is the last
            // element.
            object[] results = this.Invoke("UpdRes1305", new object[] {
                        bLocalHost,
                        iItemId,
                        iOrderId,
                        sToken,
                        iUserId,
                        iPayClientId,
                        cPrice,
                        cVat,
                        cAdvancePayment,
                        cDiscount,
                        iPriceLevel,
                        iAgentId,
                        cAgent,
                        bMonthly,
                        iResMode,
                        iCurrency,
                        sRemark,
                        sSILineIds,
                        sAdults,
                        sChilds,
                        sInfants,
                        sLinePrices,
                        sLineCoupons,
                        sSIResLineIds,
                        sSIClientIds,
                        sSIRemarks,
                        sSIUnitPrices,
                        sSIDiscounts,
                        sSIRoomIds,
                        sAddsLineIds,
                        sAddsPrice,
                        sAddsId,
                        sAddsDesc,
                        sAddsQty,
                        sAddsUnitPrice,
                        sAddsDiscount,
                        sAddsResLineIds,
                        sAddsQty_Adult,
                        sAddsUnitPrice_Adult,
                        sAddsQty_Child,
                        sAddsUnitPrice_Child,
                        sAddsDebitTypes,
                        bSaveHistory});
            // The response is deserialized into an array whose first slot holds the operation's
            // return value. For a reply whose return element is 7, results is {7} and the method
            // returns 7. The cast is an unboxing, so anything other than a boxed int in that slot
            // throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This overload starts UpdRes1305 with a null userState. The completion then carries no
        /// state that distinguishes it from another UpdRes1305 call running at the same time.
        /// </summary>
        public void UpdRes1305Async(bool bLocalHost, short iItemId, int iOrderId, string sToken, int iUserId, int iPayClientId, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, bool bMonthly, short iResMode, short iCurrency, string sRemark, string sSILineIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsLineIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes, bool bSaveHistory) {
            this.UpdRes1305Async(bLocalHost, iItemId, iOrderId, sToken, iUserId, iPayClientId, cPrice, cVat, cAdvancePayment, cDiscount, iPriceLevel, iAgentId, cAgent, bMonthly, iResMode, iCurrency, sRemark, sSILineIds, sAdults, sChilds, sInfants, sLinePrices, sLineCoupons, sSIResLineIds, sSIClientIds, sSIRemarks, sSIUnitPrices, sSIDiscounts, sSIRoomIds, sAddsLineIds, sAddsPrice, sAddsId, sAddsDesc, sAddsQty, sAddsUnitPrice, sAddsDiscount, sAddsResLineIds, sAddsQty_Adult, sAddsUnitPrice_Adult, sAddsQty_Child, sAddsUnitPrice_Child, sAddsDebitTypes, bSaveHistory, null);
        }
        
        /// <summary>
        /// Takes the same arguments as UpdRes1305 plus userState. Completion arrives through
        /// OnUpdRes1305OperationCompleted and the UpdRes1305Completed event, not as a return value.
        /// </summary>
        public void UpdRes1305Async(bool bLocalHost, short iItemId, int iOrderId, string sToken, int iUserId, int iPayClientId, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, bool bMonthly, short iResMode, short iCurrency, string sRemark, string sSILineIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsLineIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes, bool bSaveHistory, object userState) {
            // The completion delegate is created once per client instance; later calls reuse the
            // stored one.
            if ((this.UpdRes1305OperationCompleted == null)) {
                this.UpdRes1305OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdRes1305OperationCompleted);
            }
            // This array must stay identical in order to the one in the synchronous UpdRes1305,
            // with bSaveHistory last, since both describe the same SOAP message. Changing one
            // without the other would send mismatched values from one of the two paths.
            this.InvokeAsync("UpdRes1305", new object[] {
                        bLocalHost,
                        iItemId,
                        iOrderId,
                        sToken,
                        iUserId,
                        iPayClientId,
                        cPrice,
                        cVat,
                        cAdvancePayment,
                        cDiscount,
                        iPriceLevel,
                        iAgentId,
                        cAgent,
                        bMonthly,
                        iResMode,
                        iCurrency,
                        sRemark,
                        sSILineIds,
                        sAdults,
                        sChilds,
                        sInfants,
                        sLinePrices,
                        sLineCoupons,
                        sSIResLineIds,
                        sSIClientIds,
                        sSIRemarks,
                        sSIUnitPrices,
                        sSIDiscounts,
                        sSIRoomIds,
                        sAddsLineIds,
                        sAddsPrice,
                        sAddsId,
                        sAddsDesc,
                        sAddsQty,
                        sAddsUnitPrice,
                        sAddsDiscount,
                        sAddsResLineIds,
                        sAddsQty_Adult,
                        sAddsUnitPrice_Adult,
                        sAddsQty_Child,
                        sAddsUnitPrice_Child,
                        sAddsDebitTypes,
                        bSaveHistory}, this.UpdRes1305OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UpdRes1305Async. It is bound once into
        /// UpdRes1305OperationCompleted and receives the call's InvokeCompletedEventArgs as an
        /// object.
        /// </summary>
        private void OnUpdRes1305OperationCompleted(object arg) {
            // When nobody is subscribed, the returned int and any error from the service are
            // discarded.
            if ((this.UpdRes1305Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards result, error, cancellation flag and userState to subscribers, with
                // this client as sender.
                this.UpdRes1305Completed(this, new UpdRes1305CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// UpdRes_SubItemsChanged1305 carries UpdRes1305's order fields plus the date, night and
        /// room data and the grouping strings that MakeNewRes1305Async also sends, and adds
        /// sSIResLineIds_Paid. It omits bMonthly, iResMode and iCurrency. Its bSaveHistory sits in
        /// the middle of the parameter list rather than at the end.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdRes_SubItemsChanged1305", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdRes_SubItemsChanged1305(bool bLocalHost, short iItemId, int iOrderId, string sToken, int iUserId, int iPayClientId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, string sRemark, string sSubItemIds_GroupBy, string sSubItemRooms_GroupBy, string sSILineIds, string sSubItemIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsLineIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, bool bSaveHistory, string sSIResLineIds_Paid, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes) {
            // bSaveHistory comes right after sAddsResLineIds, matching this signature. Copying the
            // layout from UpdRes1305, where the flag is last, would shift every later value by one
            // slot, putting a bool where sSIResLineIds_Paid is expected.
            object[] results = this.Invoke("UpdRes_SubItemsChanged1305", new object[] {
                        bLocalHost,
                        iItemId,
                        iOrderId,
                        sToken,
                        iUserId,
                        iPayClientId,
                        sDate,
                        iNights,
                        iRooms,
                        cPrice,
                        cVat,
                        cAdvancePayment,
                        cDiscount,
                        iPriceLevel,
                        iAgentId,
                        cAgent,
                        sRemark,
                        sSubItemIds_GroupBy,
                        sSubItemRooms_GroupBy,
                        sSILineIds,
                        sSubItemIds,
                        sAdults,
                        sChilds,
                        sInfants,
                        sLinePrices,
                        sLineCoupons,
                        sSIResLineIds,
                        sSIClientIds,
                        sSIRemarks,
                        sSIUnitPrices,
                        sSIDiscounts,
                        sSIRoomIds,
                        sAddsLineIds,
                        sAddsPrice,
                        sAddsId,
                        sAddsDesc,
                        sAddsQty,
                        sAddsUnitPrice,
                        sAddsDiscount,
                        sAddsResLineIds,
                        bSaveHistory,
                        sSIResLineIds_Paid,
                        sAddsQty_Adult,
                        sAddsUnitPrice_Adult,
                        sAddsQty_Child,
                        sAddsUnitPrice_Child,
                        sAddsDebitTypes});
            // Unboxes the single return value; a non-int first result throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the userState overload with null, keeping the same argument order, including
        /// bSaveHistory before sSIResLineIds_Paid.
        /// </summary>
        public void UpdRes_SubItemsChanged1305Async(bool bLocalHost, short iItemId, int iOrderId, string sToken, int iUserId, int iPayClientId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, string sRemark, string sSubItemIds_GroupBy, string sSubItemRooms_GroupBy, string sSILineIds, string sSubItemIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsLineIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, bool bSaveHistory, string sSIResLineIds_Paid, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes) {
            this.UpdRes_SubItemsChanged1305Async(bLocalHost, iItemId, iOrderId, sToken, iUserId, iPayClientId, sDate, iNights, iRooms, cPrice, cVat, cAdvancePayment, cDiscount, iPriceLevel, iAgentId, cAgent, sRemark, sSubItemIds_GroupBy, sSubItemRooms_GroupBy, sSILineIds, sSubItemIds, sAdults, sChilds, sInfants, sLinePrices, sLineCoupons, sSIResLineIds, sSIClientIds, sSIRemarks, sSIUnitPrices, sSIDiscounts, sSIRoomIds, sAddsLineIds, sAddsPrice, sAddsId, sAddsDesc, sAddsQty, sAddsUnitPrice, sAddsDiscount, sAddsResLineIds, bSaveHistory, sSIResLineIds_Paid, sAddsQty_Adult, sAddsUnitPrice_Adult, sAddsQty_Child, sAddsUnitPrice_Child, sAddsDebitTypes, null);
        }
        
        /// <summary>
        /// Event-based variant. The call returns at once, and the service's int result is delivered
        /// later through UpdRes_SubItemsChanged1305Completed.
        /// </summary>
        public void UpdRes_SubItemsChanged1305Async(bool bLocalHost, short iItemId, int iOrderId, string sToken, int iUserId, int iPayClientId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, string sRemark, string sSubItemIds_GroupBy, string sSubItemRooms_GroupBy, string sSILineIds, string sSubItemIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsLineIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, bool bSaveHistory, string sSIResLineIds_Paid, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes, object userState) {
            // The first asynchronous use creates the delegate; later calls reuse the stored
            // instance.
            if ((this.UpdRes_SubItemsChanged1305OperationCompleted == null)) {
                this.UpdRes_SubItemsChanged1305OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdRes_SubItemsChanged1305OperationCompleted);
            }
            // This uses the same positional layout as the synchronous array above, and the two
            // must change together whenever the operation's parameters change.
            this.InvokeAsync("UpdRes_SubItemsChanged1305", new object[] {
                        bLocalHost,
                        iItemId,
                        iOrderId,
                        sToken,
                        iUserId,
                        iPayClientId,
                        sDate,
                        iNights,
                        iRooms,
                        cPrice,
                        cVat,
                        cAdvancePayment,
                        cDiscount,
                        iPriceLevel,
                        iAgentId,
                        cAgent,
                        sRemark,
                        sSubItemIds_GroupBy,
                        sSubItemRooms_GroupBy,
                        sSILineIds,
                        sSubItemIds,
                        sAdults,
                        sChilds,
                        sInfants,
                        sLinePrices,
                        sLineCoupons,
                        sSIResLineIds,
                        sSIClientIds,
                        sSIRemarks,
                        sSIUnitPrices,
                        sSIDiscounts,
                        sSIRoomIds,
                        sAddsLineIds,
                        sAddsPrice,
                        sAddsId,
                        sAddsDesc,
                        sAddsQty,
                        sAddsUnitPrice,
                        sAddsDiscount,
                        sAddsResLineIds,
                        bSaveHistory,
                        sSIResLineIds_Paid,
                        sAddsQty_Adult,
                        sAddsUnitPrice_Adult,
                        sAddsQty_Child,
                        sAddsUnitPrice_Child,
                        sAddsDebitTypes}, this.UpdRes_SubItemsChanged1305OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdRes_SubItemsChanged1305Completed with the call's outcome, on the context
        /// captured when the call started.
        /// </summary>
        private void OnUpdRes_SubItemsChanged1305OperationCompleted(object arg) {
            // Does nothing when there are no subscribers, so the result and any error are lost.
            if ((this.UpdRes_SubItemsChanged1305Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdRes_SubItemsChanged1305Completed(this, new UpdRes_SubItemsChanged1305CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// UpdReservation_iClientId210 sends a seven-argument request. It addresses a line set
        /// through iOrderId and iLineType within iResItemId and passes an iClientId value,
        /// returning the service's int result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_iClientId210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_iClientId210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iClientId) {
            // A blocking call; faults surface here as exceptions instead of through an event.
            object[] results = this.Invoke("UpdReservation_iClientId210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iClientId});
            // For a reply carrying 1, results is {1} and the method returns 1.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState by forwarding to the overload below.
        /// </summary>
        public void UpdReservation_iClientId210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iClientId) {
            this.UpdReservation_iClientId210Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iClientId, null);
        }
        
        /// <summary>
        /// Concurrent calls can pass distinct userState objects so that each completion can be
        /// paired with its request in UpdReservation_iClientId210Completed.
        /// </summary>
        public void UpdReservation_iClientId210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iClientId, object userState) {
            // The callback is created once on first use and stored for later calls.
            if ((this.UpdReservation_iClientId210OperationCompleted == null)) {
                this.UpdReservation_iClientId210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_iClientId210OperationCompleted);
            }
            // The order must match the synchronous array: bLocalHost, iItemId, sToken, iResItemId,
            // iOrderId, iLineType, iClientId.
            this.InvokeAsync("UpdReservation_iClientId210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iClientId}, this.UpdReservation_iClientId210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back on the starting context when the asynchronous call ends; it wraps the
        /// outcome for UpdReservation_iClientId210Completed.
        /// </summary>
        private void OnUpdReservation_iClientId210OperationCompleted(object arg) {
            // With no subscriber the outcome is silently dropped.
            if ((this.UpdReservation_iClientId210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdReservation_iClientId210Completed(this, new UpdReservation_iClientId210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// UpdRoom_iClientId targets a single line through an int iLineId, instead of the iOrderId
        /// and iLineType pair used by UpdReservation_iClientId210.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdRoom_iClientId", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdRoom_iClientId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iClientId) {
            // Blocks until the reply arrives; SOAP faults are thrown as SoapException.
            object[] results = this.Invoke("UpdRoom_iClientId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iClientId});
            // Returns the unboxed first result, which must be an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdRoom_iClientIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iClientId) {
            this.UpdRoom_iClientIdAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iClientId, null);
        }
        
        /// <summary>
        /// Completion is reported through UpdRoom_iClientIdCompleted; exceptions from the call come
        /// back as Error there.
        /// </summary>
        public void UpdRoom_iClientIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iClientId, object userState) {
            // The delegate is created lazily and reused by every later call on this instance.
            if ((this.UpdRoom_iClientIdOperationCompleted == null)) {
                this.UpdRoom_iClientIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdRoom_iClientIdOperationCompleted);
            }
            // The six values are in the same positional order as in the synchronous
            // UpdRoom_iClientId.
            this.InvokeAsync("UpdRoom_iClientId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iClientId}, this.UpdRoom_iClientIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler, posted to the context that started the call.
        /// </summary>
        private void OnUpdRoom_iClientIdOperationCompleted(object arg) {
            // Skips raising the event when there are no subscribers.
            if ((this.UpdRoom_iClientIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdRoom_iClientIdCompleted(this, new UpdRoom_iClientIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// UpdReservation_iRoomStatus212 carries several line identifiers: iReservationsLineId as
        /// int, and iResLineId, iRoomStatus and iUpdateBy as shorts, alongside iOrderId and
        /// iLineType. They are passed through as given, and the client does not check that they
        /// agree with each other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_iRoomStatus212", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_iRoomStatus212(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iOrderId, short iLineType, short iResLineId, short iRoomStatus, short iUpdateBy, bool bHistory) {
            // The history flag is named bHistory here. In a wrapped literal message the element
            // takes the parameter name, so renaming it to bSaveHistory to match the other
            // operations would change the request the service receives.
            object[] results = this.Invoke("UpdReservation_iRoomStatus212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        iOrderId,
                        iLineType,
                        iResLineId,
                        iRoomStatus,
                        iUpdateBy,
                        bHistory});
            // Unboxes the returned int; a reply of 0 simply returns 0, with no special meaning
            // applied here.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdReservation_iRoomStatus212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iOrderId, short iLineType, short iResLineId, short iRoomStatus, short iUpdateBy, bool bHistory) {
            this.UpdReservation_iRoomStatus212Async(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, iOrderId, iLineType, iResLineId, iRoomStatus, iUpdateBy, bHistory, null);
        }
        
        /// <summary>
        /// Event-based form; the service's int result is delivered through
        /// UpdReservation_iRoomStatus212Completed.
        /// </summary>
        public void UpdReservation_iRoomStatus212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iOrderId, short iLineType, short iResLineId, short iRoomStatus, short iUpdateBy, bool bHistory, object userState) {
            // The callback is created on first use only.
            if ((this.UpdReservation_iRoomStatus212OperationCompleted == null)) {
                this.UpdReservation_iRoomStatus212OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_iRoomStatus212OperationCompleted);
            }
            // The order here must match the synchronous array, ending with bHistory.
            this.InvokeAsync("UpdReservation_iRoomStatus212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        iOrderId,
                        iLineType,
                        iResLineId,
                        iRoomStatus,
                        iUpdateBy,
                        bHistory}, this.UpdReservation_iRoomStatus212OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the InvokeCompletedEventArgs for subscribers of
        /// UpdReservation_iRoomStatus212Completed.
        /// </summary>
        private void OnUpdReservation_iRoomStatus212OperationCompleted(object arg) {
            // With no subscriber the outcome is discarded.
            if ((this.UpdReservation_iRoomStatus212Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdReservation_iRoomStatus212Completed(this, new UpdReservation_iRoomStatus212CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// UpdReservation_MoveRoom210 names the source by iSubItemId_Source, iResLineId_Source and
        /// dtStart_Source. It names the destination by iSubItemId_New, iRoomId_New, dtStart_New and
        /// iNights. The sub-item ids are int, while room and line ids and the night count are
        /// short.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_MoveRoom210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_MoveRoom210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iOrderId, short iLineType, int iSubItemId_Source, short iResLineId_Source, System.DateTime dtStart_Source, int iSubItemId_New, short iRoomId_New, System.DateTime dtStart_New, short iNights, bool bSaveHistory) {
            // The DateTime values are written as XML dateTime text, and their Kind decides whether
            // a time zone marker is included. Two values with the same clock time but different
            // Kind settings can therefore reach the service as different text.
            object[] results = this.Invoke("UpdReservation_MoveRoom210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iOrderId,
                        iLineType,
                        iSubItemId_Source,
                        iResLineId_Source,
                        dtStart_Source,
                        iSubItemId_New,
                        iRoomId_New,
                        dtStart_New,
                        iNights,
                        bSaveHistory});
            // Returns the first result unboxed as int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdReservation_MoveRoom210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iOrderId, short iLineType, int iSubItemId_Source, short iResLineId_Source, System.DateTime dtStart_Source, int iSubItemId_New, short iRoomId_New, System.DateTime dtStart_New, short iNights, bool bSaveHistory) {
            this.UpdReservation_MoveRoom210Async(bLocalHost, iItemId, sToken, iResItemId, iUserId, iOrderId, iLineType, iSubItemId_Source, iResLineId_Source, dtStart_Source, iSubItemId_New, iRoomId_New, dtStart_New, iNights, bSaveHistory, null);
        }
        
        /// <summary>
        /// Completion is reported through UpdReservation_MoveRoom210Completed rather than as a
        /// return value.
        /// </summary>
        public void UpdReservation_MoveRoom210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iOrderId, short iLineType, int iSubItemId_Source, short iResLineId_Source, System.DateTime dtStart_Source, int iSubItemId_New, short iRoomId_New, System.DateTime dtStart_New, short iNights, bool bSaveHistory, object userState) {
            // The delegate is created lazily and stored for reuse.
            if ((this.UpdReservation_MoveRoom210OperationCompleted == null)) {
                this.UpdReservation_MoveRoom210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_MoveRoom210OperationCompleted);
            }
            // This keeps the synchronous order: source fields before new fields, then iNights and
            // bSaveHistory.
            this.InvokeAsync("UpdReservation_MoveRoom210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iOrderId,
                        iLineType,
                        iSubItemId_Source,
                        iResLineId_Source,
                        dtStart_Source,
                        iSubItemId_New,
                        iRoomId_New,
                        dtStart_New,
                        iNights,
                        bSaveHistory}, this.UpdReservation_MoveRoom210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler posted to the context that started the call.
        /// </summary>
        private void OnUpdReservation_MoveRoom210OperationCompleted(object arg) {
            // When nobody listens, the result and any error are dropped.
            if ((this.UpdReservation_MoveRoom210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdReservation_MoveRoom210Completed(this, new UpdReservation_MoveRoom210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// UpdReservation_MoveRoom_ByLineId replaces the source triple of
        /// UpdReservation_MoveRoom210 with a single iLineId and drops iOrderId and iLineType. The
        /// destination is still given as a sub-item, room, start date and night count.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_MoveRoom_ByLineId", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_MoveRoom_ByLineId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtStart_New, short iNights, bool bSaveHistory) {
            // Blocks until the reply arrives; faults are thrown rather than returned.
            object[] results = this.Invoke("UpdReservation_MoveRoom_ByLineId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId,
                        iSubItemId_New,
                        iRoomId_New,
                        dtStart_New,
                        iNights,
                        bSaveHistory});
            // Unboxes the single int result.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdReservation_MoveRoom_ByLineIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtStart_New, short iNights, bool bSaveHistory) {
            this.UpdReservation_MoveRoom_ByLineIdAsync(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineId, iSubItemId_New, iRoomId_New, dtStart_New, iNights, bSaveHistory, null);
        }
        
        /// <summary>
        /// Event-based form whose outcome arrives through
        /// UpdReservation_MoveRoom_ByLineIdCompleted.
        /// </summary>
        public void UpdReservation_MoveRoom_ByLineIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtStart_New, short iNights, bool bSaveHistory, object userState) {
            // The completion delegate is built once and then reused.
            if ((this.UpdReservation_MoveRoom_ByLineIdOperationCompleted == null)) {
                this.UpdReservation_MoveRoom_ByLineIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_MoveRoom_ByLineIdOperationCompleted);
            }
            // The order must match the synchronous array, with iLineId directly after iUserId.
            this.InvokeAsync("UpdReservation_MoveRoom_ByLineId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId,
                        iSubItemId_New,
                        iRoomId_New,
                        dtStart_New,
                        iNights,
                        bSaveHistory}, this.UpdReservation_MoveRoom_ByLineIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the call's outcome for UpdReservation_MoveRoom_ByLineIdCompleted.
        /// </summary>
        private void OnUpdReservation_MoveRoom_ByLineIdOperationCompleted(object arg) {
            // No subscriber means the outcome is lost.
            if ((this.UpdReservation_MoveRoom_ByLineIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdReservation_MoveRoom_ByLineIdCompleted(this, new UpdReservation_MoveRoom_ByLineIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// UpdReservation_MoveRoom_ByLineId_MutexProtected has the ByLineId shape, but gives the
        /// destination stay as dtCheckIn_New and dtCheckOut_New instead of a start date and
        /// iNights. The client passes both dates as given and does not check their order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdReservation_MoveRoom_ByLineId_MutexProtected", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_MoveRoom_ByLineId_MutexProtected(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtCheckIn_New, System.DateTime dtCheckOut_New, bool bSaveHistory) {
            // Like the other synchronous members, this holds the calling thread until the service
            // replies or the protocol's Timeout expires.
            object[] results = this.Invoke("UpdReservation_MoveRoom_ByLineId_MutexProtected", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iUserId,
                        iLineId,
                        iSubItemId_New,
                        iRoomId_New,
                        dtCheckIn_New,
                        dtCheckOut_New,
                        bSaveHistory});
            // Unboxes the returned int; any other type in the first slot throws
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call without blocking by forwarding to the overload that takes userState,
        /// passing null.
        /// </summary>
        public void UpdReservation_MoveRoom_ByLineId_MutexProtectedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtCheckIn_New, System.DateTime dtCheckOut_New, bool bSaveHistory) {
            this.UpdReservation_MoveRoom_ByLineId_MutexProtectedAsync(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineId, iSubItemId_New, iRoomId_New, dtCheckIn_New, dtCheckOut_New, bSaveHistory, null);
        }
    }
}
