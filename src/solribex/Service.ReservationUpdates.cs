/*
 * Acts as the client side of a SOAP web service: each method turns a call into a SOAP request for
 * the operation of the same name, and turns the reply back into an int or a completion event.
 * Synchronous methods call the base class's Invoke, which blocks until the reply arrives, and
 * unbox the first element of the returned array. Every operation also has a pair of Async
 * overloads. The shorter one forwards with a null userState, and the longer one lazily caches a
 * SendOrPostCallback in a per-operation field and calls InvokeAsync. When the call finishes, that
 * callback wraps the framework's InvokeCompletedEventArgs in an operation-specific args type and
 * raises the matching Completed event. Arguments go into object arrays whose order must match the
 * SOAP method's parameter list, because the serializer maps them by position.
 */
namespace LanvoVio.solribex {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Overload for callers that don't need to tell concurrent calls apart. It forwards every
        /// argument unchanged and supplies null as userState, so the completion arguments carry a
        /// null UserState. Any change to this parameter list has to be mirrored in the longer
        /// overload and in the array it builds.
        /// </summary>
        public void MakeNewRes1305Async(bool bLocalHost, short iItemId, string sToken, int iUserId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, bool bMonthly, short iResMode, short iCurrency, int iClientId, int iPayClientId, string sRemark, string sSubItemIds_GroupBy, string sSubItemRooms_GroupBy, string sSubItemIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes) {
            // Arguments are forwarded in declaration order. Many are adjacent strings, so swapping
            // two of them would still compile but would send each value under the other's SOAP
            // element.
            this.MakeNewRes1305Async(bLocalHost, iItemId, sToken, iUserId, sDate, iNights, iRooms, cPrice, cVat, cAdvancePayment, cDiscount, iPriceLevel, iAgentId, cAgent, bMonthly, iResMode, iCurrency, iClientId, iPayClientId, sRemark, sSubItemIds_GroupBy, sSubItemRooms_GroupBy, sSubItemIds, sAdults, sChilds, sInfants, sLinePrices, sLineCoupons, sSIResLineIds, sSIClientIds, sSIRemarks, sSIUnitPrices, sSIDiscounts, sSIRoomIds, sAddsPrice, sAddsId, sAddsDesc, sAddsQty, sAddsUnitPrice, sAddsDiscount, sAddsResLineIds, sAddsQty_Adult, sAddsUnitPrice_Adult, sAddsQty_Child, sAddsUnitPrice_Child, sAddsDebitTypes, null);
        }
        
        /// <summary>
        /// Starts the request without blocking and returns at once. The outcome arrives later
        /// through MakeNewRes1305Completed, not as a return value. Faults and transport failures on
        /// this path are not thrown to the caller; they are carried in the Error property of the
        /// completion arguments instead.
        /// </summary>
        public void MakeNewRes1305Async(bool bLocalHost, short iItemId, string sToken, int iUserId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, bool bMonthly, short iResMode, short iCurrency, int iClientId, int iPayClientId, string sRemark, string sSubItemIds_GroupBy, string sSubItemRooms_GroupBy, string sSubItemIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes, object userState) {
            // The callback delegate is built on the first async call and then reused, so every
            // later MakeNewRes1305Async call on this instance passes the same delegate to
            // InvokeAsync.
            if ((this.MakeNewRes1305OperationCompleted == null)) {
                // The wrapped method is invoked by the base class through the synchronization
                // context that was current when InvokeAsync was called, so a call started on a UI
                // thread reports back on that thread.
                this.MakeNewRes1305OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeNewRes1305OperationCompleted);
            }
            // InvokeAsync finds the SOAP-attributed method of this proxy named MakeNewRes1305 and
            // serializes against its parameter list, so this name and the 46 values below must
            // match it exactly. Dropping or moving one element shifts every later value onto the
            // wrong element. userState travels with the call and comes back untouched in the
            // completion arguments.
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
        /// Reached only through the delegate cached in MakeNewRes1305Async, once a MakeNewRes1305
        /// call has finished, failed or been cancelled.
        /// </summary>
        private void OnMakeNewRes1305OperationCompleted(object arg) {
            // With no subscriber the completion is simply dropped, including any error or
            // cancellation. A caller on the async path sees the outcome only if a handler is
            // attached by the time the call completes.
            if ((this.MakeNewRes1305Completed != null)) {
                // The base class posts an InvokeCompletedEventArgs to this callback; the cast
                // would throw if any other object arrived.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed to the operation-specific
                // args type so handlers get a typed object. The sender is this proxy instance,
                // which lets one handler serve several proxies.
                this.MakeNewRes1305Completed(this, new MakeNewRes1305CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute ties the method to its SOAP action and namespaces with literal use and
        /// wrapped parameter style. The request body is therefore one element named after the
        /// operation, holding one child element per parameter in parameter order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/UpdRes1305", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdRes1305(bool bLocalHost, short iItemId, int iOrderId, string sToken, int iUserId, int iPayClientId, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, bool bMonthly, short iResMode, short iCurrency, string sRemark, string sSILineIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsLineIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes, bool bSaveHistory) {
            // Invoke blocks the calling thread until the reply arrives. A SOAP fault from the
            // service surfaces as a SoapException, and a transport problem as a WebException, so
            // no value is returned in those cases. The 43 values put iOrderId before sToken and
            // bSaveHistory last, in step with the signature.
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
            // Invoke returns the operation's return value first, followed by any out or ref
            // values. With no such parameters here, index 0 is the only element that matters. The
            // unboxing cast succeeds only if the reply was deserialized as an int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of UpdRes1305 that passes null as userState, so its completions cannot
        /// be told apart by state when several are in flight.
        /// </summary>
        public void UpdRes1305Async(bool bLocalHost, short iItemId, int iOrderId, string sToken, int iUserId, int iPayClientId, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, bool bMonthly, short iResMode, short iCurrency, string sRemark, string sSILineIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsLineIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes, bool bSaveHistory) {
            // Forwards all 43 values unchanged; bSaveHistory stays last, just before the added
            // null.
            this.UpdRes1305Async(bLocalHost, iItemId, iOrderId, sToken, iUserId, iPayClientId, cPrice, cVat, cAdvancePayment, cDiscount, iPriceLevel, iAgentId, cAgent, bMonthly, iResMode, iCurrency, sRemark, sSILineIds, sAdults, sChilds, sInfants, sLinePrices, sLineCoupons, sSIResLineIds, sSIClientIds, sSIRemarks, sSIUnitPrices, sSIDiscounts, sSIRoomIds, sAddsLineIds, sAddsPrice, sAddsId, sAddsDesc, sAddsQty, sAddsUnitPrice, sAddsDiscount, sAddsResLineIds, sAddsQty_Adult, sAddsUnitPrice_Adult, sAddsQty_Child, sAddsUnitPrice_Child, sAddsDebitTypes, bSaveHistory, null);
        }
        
        /// <summary>
        /// Returns immediately. The int the service sends back reaches handlers of
        /// UpdRes1305Completed through the completion arguments, not through a return value.
        /// </summary>
        public void UpdRes1305Async(bool bLocalHost, short iItemId, int iOrderId, string sToken, int iUserId, int iPayClientId, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, bool bMonthly, short iResMode, short iCurrency, string sRemark, string sSILineIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsLineIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes, bool bSaveHistory, object userState) {
            // Each operation in this file has its own cached delegate, handler and event.
            // Completions of one operation therefore never raise another operation's event, even
            // when calls overlap.
            if ((this.UpdRes1305OperationCompleted == null)) {
                // Built once per instance on first use; later calls skip this line and reuse the
                // stored delegate.
                this.UpdRes1305OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdRes1305OperationCompleted);
            }
            // InvokeAsync serializes against the synchronous UpdRes1305's parameters, not this
            // overload's. This array must therefore match that method element for element, so an
            // edit to one list needs the same edit to the other.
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
        /// Completion handler for UpdRes1305. It runs on the context captured when UpdRes1305Async
        /// was called, not on the thread that received the reply.
        /// </summary>
        private void OnUpdRes1305OperationCompleted(object arg) {
            // A null event means the result and any error of this call are discarded without
            // trace.
            if ((this.UpdRes1305Completed != null)) {
                // Results is only meaningful when Error is null and Cancelled is false; handlers
                // have to check those first.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is true for a call stopped through the base class's CancelAsync with
                // the same userState. That is one reason to pass a distinct userState per call.
                this.UpdRes1305Completed(this, new UpdRes1305CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Compared with UpdRes1305, this operation also carries sDate, iNights, iRooms, the two
        /// GroupBy strings, sSubItemIds and sSIResLineIds_Paid. It omits bMonthly, iResMode and
        /// iCurrency. Otherwise it keeps the same binding and reply handling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/UpdRes_SubItemsChanged1305", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdRes_SubItemsChanged1305(bool bLocalHost, short iItemId, int iOrderId, string sToken, int iUserId, int iPayClientId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, string sRemark, string sSubItemIds_GroupBy, string sSubItemRooms_GroupBy, string sSILineIds, string sSubItemIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsLineIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, bool bSaveHistory, string sSIResLineIds_Paid, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes) {
            // Here bSaveHistory sits in the middle of the 47 values, right after sAddsResLineIds,
            // rather than last as in UpdRes1305. sSIResLineIds_Paid and the adult and child Adds
            // strings follow it. Lists copied between the two operations have to be reordered to
            // match.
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
            // The reply's first element is unboxed to int. A reply holding any other type fails
            // here with an InvalidCastException instead of returning a value.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload with userState, passing null, so handlers receive a null
        /// UserState for calls made through here.
        /// </summary>
        public void UpdRes_SubItemsChanged1305Async(bool bLocalHost, short iItemId, int iOrderId, string sToken, int iUserId, int iPayClientId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, string sRemark, string sSubItemIds_GroupBy, string sSubItemRooms_GroupBy, string sSILineIds, string sSubItemIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsLineIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, bool bSaveHistory, string sSIResLineIds_Paid, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes) {
            // Every argument keeps its position; bSaveHistory stays in the middle, exactly as in
            // the synchronous signature.
            this.UpdRes_SubItemsChanged1305Async(bLocalHost, iItemId, iOrderId, sToken, iUserId, iPayClientId, sDate, iNights, iRooms, cPrice, cVat, cAdvancePayment, cDiscount, iPriceLevel, iAgentId, cAgent, sRemark, sSubItemIds_GroupBy, sSubItemRooms_GroupBy, sSILineIds, sSubItemIds, sAdults, sChilds, sInfants, sLinePrices, sLineCoupons, sSIResLineIds, sSIClientIds, sSIRemarks, sSIUnitPrices, sSIDiscounts, sSIRoomIds, sAddsLineIds, sAddsPrice, sAddsId, sAddsDesc, sAddsQty, sAddsUnitPrice, sAddsDiscount, sAddsResLineIds, bSaveHistory, sSIResLineIds_Paid, sAddsQty_Adult, sAddsUnitPrice_Adult, sAddsQty_Child, sAddsUnitPrice_Child, sAddsDebitTypes, null);
        }
        
        /// <summary>
        /// Non-blocking form of UpdRes_SubItemsChanged1305. Errors go to the Error property of the
        /// completion arguments rather than being thrown from this method.
        /// </summary>
        public void UpdRes_SubItemsChanged1305Async(bool bLocalHost, short iItemId, int iOrderId, string sToken, int iUserId, int iPayClientId, string sDate, short iNights, short iRooms, decimal cPrice, decimal cVat, decimal cAdvancePayment, decimal cDiscount, short iPriceLevel, short iAgentId, decimal cAgent, string sRemark, string sSubItemIds_GroupBy, string sSubItemRooms_GroupBy, string sSILineIds, string sSubItemIds, string sAdults, string sChilds, string sInfants, string sLinePrices, string sLineCoupons, string sSIResLineIds, string sSIClientIds, string sSIRemarks, string sSIUnitPrices, string sSIDiscounts, string sSIRoomIds, string sAddsLineIds, string sAddsPrice, string sAddsId, string sAddsDesc, string sAddsQty, string sAddsUnitPrice, string sAddsDiscount, string sAddsResLineIds, bool bSaveHistory, string sSIResLineIds_Paid, string sAddsQty_Adult, string sAddsUnitPrice_Adult, string sAddsQty_Child, string sAddsUnitPrice_Child, string sAddsDebitTypes, object userState) {
            // Lazy creation means no delegate exists for this operation until the first async call
            // on this instance.
            if ((this.UpdRes_SubItemsChanged1305OperationCompleted == null)) {
                // Points at OnUpdRes_SubItemsChanged1305OperationCompleted, which converts the
                // generic completion into this operation's typed event.
                this.UpdRes_SubItemsChanged1305OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdRes_SubItemsChanged1305OperationCompleted);
            }
            // Must list the same 47 values in the same order as the synchronous method, because
            // InvokeAsync looks that method up by this name and serializes against its SOAP
            // description.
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
        /// Invoked once per finished UpdRes_SubItemsChanged1305Async call, whether it succeeded,
        /// faulted or was cancelled.
        /// </summary>
        private void OnUpdRes_SubItemsChanged1305OperationCompleted(object arg) {
            // Skipping when nobody listens means an unobserved failure leaves no exception behind.
            if ((this.UpdRes_SubItemsChanged1305Completed != null)) {
                // The generic args carry the reply array, the error, the cancel flag and the
                // caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the service's int through the typed args; the raw array is passed
                // along unchanged.
                this.UpdRes_SubItemsChanged1305Completed(this, new UpdRes_SubItemsChanged1305CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven-argument operation that sends iOrderId, iLineType and iClientId alongside the item
        /// and token values, and returns the service's int reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/UpdReservation_iClientId210", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_iClientId210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iClientId) {
            // sToken is third here, as in MakeNewRes1305, while UpdRes1305 and
            // UpdRes_SubItemsChanged1305 place iOrderId before it. Positional serialization means
            // each array must follow its own method's order.
            object[] results = this.Invoke("UpdReservation_iClientId210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType,
                        iClientId});
            // The single reply value is unboxed; the same cast pattern is used by every
            // synchronous method in this file.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for UpdReservation_iClientId210Async.
        /// </summary>
        public void UpdReservation_iClientId210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iClientId) {
            // Adds null as the eighth argument and changes nothing else.
            this.UpdReservation_iClientId210Async(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, iClientId, null);
        }
        
        /// <summary>
        /// Returns at once; UpdReservation_iClientId210Completed reports the outcome later with
        /// this userState attached.
        /// </summary>
        public void UpdReservation_iClientId210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, int iClientId, object userState) {
            // The delegate is created only once; after that, concurrent calls on this instance
            // share it and are told apart only by userState.
            if ((this.UpdReservation_iClientId210OperationCompleted == null)) {
                this.UpdReservation_iClientId210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_iClientId210OperationCompleted);
            }
            // The seven values follow the synchronous signature, since InvokeAsync serializes
            // against that method.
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
        /// Completion handler that turns the base class's generic result into
        /// UpdReservation_iClientId210CompletedEventArgs.
        /// </summary>
        private void OnUpdReservation_iClientId210OperationCompleted(object arg) {
            // No subscriber means no report, including for faults.
            if ((this.UpdReservation_iClientId210Completed != null)) {
                // The cast relies on the base class posting InvokeCompletedEventArgs to this
                // delegate.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The caller's userState comes back as UserState, so a handler can match this
                // completion to the call that started it.
                this.UpdReservation_iClientId210Completed(this, new UpdReservation_iClientId210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as UpdReservation_iClientId210, but with six arguments: it sends iLineId
        /// where that operation sends iOrderId and iLineType. The SOAP binding is the same literal,
        /// wrapped style.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/UpdRoom_iClientId", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdRoom_iClientId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iClientId) {
            // The order bLocalHost, iItemId, sToken, iResItemId, iLineId, iClientId is fixed by
            // the signature and must not be changed in one place only.
            object[] results = this.Invoke("UpdRoom_iClientId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iClientId});
            // Unboxes the service's int reply from the first element of the result array.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Shortcut that supplies a null userState.
        /// </summary>
        public void UpdRoom_iClientIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iClientId) {
            // All six values pass through untouched in the same order.
            this.UpdRoom_iClientIdAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iClientId, null);
        }
        
        /// <summary>
        /// Non-blocking variant whose result arrives through UpdRoom_iClientIdCompleted.
        /// </summary>
        public void UpdRoom_iClientIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iClientId, object userState) {
            // First async call on this instance creates the delegate; later calls reuse it.
            if ((this.UpdRoom_iClientIdOperationCompleted == null)) {
                this.UpdRoom_iClientIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdRoom_iClientIdOperationCompleted);
            }
            // Must mirror the synchronous method's six parameters in order, because InvokeAsync
            // serializes against that method's description.
            this.InvokeAsync("UpdRoom_iClientId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iClientId}, this.UpdRoom_iClientIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when an UpdRoom_iClientId call finishes.
        /// </summary>
        private void OnUpdRoom_iClientIdOperationCompleted(object arg) {
            // Without a handler, both the int reply and any error are discarded.
            if ((this.UpdRoom_iClientIdCompleted != null)) {
                // Unpacks the generic completion so its fields can be passed on.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with this proxy as sender.
                this.UpdRoom_iClientIdCompleted(this, new UpdRoom_iClientIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eleven-argument operation. iReservationsLineId is an int while iResLineId is a short.
        /// Each value is boxed as its declared type and written with the matching XML schema type,
        /// so changing a declared type here changes what the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/UpdReservation_iRoomStatus212", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_iRoomStatus212(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iOrderId, short iLineType, short iResLineId, short iRoomStatus, short iUpdateBy, bool bHistory) {
            // The three short values iResLineId, iRoomStatus and iUpdateBy sit between iLineType
            // and bHistory, and must stay in that order.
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
            // Reads the reply from index 0 and unboxes it to int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState appended as the twelfth argument.
        /// </summary>
        public void UpdReservation_iRoomStatus212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iOrderId, short iLineType, short iResLineId, short iRoomStatus, short iUpdateBy, bool bHistory) {
            // Argument order is unchanged, so bHistory stays last before the null.
            this.UpdReservation_iRoomStatus212Async(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, iOrderId, iLineType, iResLineId, iRoomStatus, iUpdateBy, bHistory, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once; UpdReservation_iRoomStatus212Completed carries
        /// the result and any error.
        /// </summary>
        public void UpdReservation_iRoomStatus212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, int iOrderId, short iLineType, short iResLineId, short iRoomStatus, short iUpdateBy, bool bHistory, object userState) {
            // Lazy initialization keeps one delegate for all async calls of this operation on this
            // instance.
            if ((this.UpdReservation_iRoomStatus212OperationCompleted == null)) {
                this.UpdReservation_iRoomStatus212OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_iRoomStatus212OperationCompleted);
            }
            // Serialized against the synchronous method's eleven parameters, so this array must
            // track that signature exactly.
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
        /// Completion handler for UpdReservation_iRoomStatus212, reached only through the delegate
        /// cached above.
        /// </summary>
        private void OnUpdReservation_iRoomStatus212OperationCompleted(object arg) {
            // The event is raised only when someone has subscribed.
            if ((this.UpdReservation_iRoomStatus212Completed != null)) {
                // The cast expects the base class's InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the reply, error, cancel flag and userState wrapped in the
                // operation's own args type.
                this.UpdReservation_iRoomStatus212Completed(this, new UpdReservation_iRoomStatus212CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The DateTime arguments are written by the XML serializer as dateTime values whose offset
        /// depends on each value's Kind. The same clock time can therefore reach the service
        /// differently as Local, Utc or Unspecified.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/UpdReservation_MoveRoom210", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_MoveRoom210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iOrderId, short iLineType, int iSubItemId_Source, short iResLineId_Source, System.DateTime dtStart_Source, int iSubItemId_New, short iRoomId_New, System.DateTime dtStart_New, short iNights, bool bSaveHistory) {
            // The source values (iSubItemId_Source, iResLineId_Source, dtStart_Source) come before
            // the new ones (iSubItemId_New, iRoomId_New, dtStart_New), followed by iNights and
            // bSaveHistory. Several of these share a type, so a mix-up would still compile.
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
            // Unboxes the first reply element; a fault throws from Invoke before this line is
            // reached.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Shortcut that passes null as userState after the fifteen operation arguments.
        /// </summary>
        public void UpdReservation_MoveRoom210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iOrderId, short iLineType, int iSubItemId_Source, short iResLineId_Source, System.DateTime dtStart_Source, int iSubItemId_New, short iRoomId_New, System.DateTime dtStart_New, short iNights, bool bSaveHistory) {
            // Keeps the source-before-new ordering of the synchronous signature.
            this.UpdReservation_MoveRoom210Async(bLocalHost, iItemId, sToken, iResItemId, iUserId, iOrderId, iLineType, iSubItemId_Source, iResLineId_Source, dtStart_Source, iSubItemId_New, iRoomId_New, dtStart_New, iNights, bSaveHistory, null);
        }
        
        /// <summary>
        /// Non-blocking form; UpdReservation_MoveRoom210Completed delivers the reply or error
        /// later.
        /// </summary>
        public void UpdReservation_MoveRoom210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iOrderId, short iLineType, int iSubItemId_Source, short iResLineId_Source, System.DateTime dtStart_Source, int iSubItemId_New, short iRoomId_New, System.DateTime dtStart_New, short iNights, bool bSaveHistory, object userState) {
            // Creates the callback on the first async call only.
            if ((this.UpdReservation_MoveRoom210OperationCompleted == null)) {
                this.UpdReservation_MoveRoom210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_MoveRoom210OperationCompleted);
            }
            // Must match the synchronous method's fifteen parameters in order, since InvokeAsync
            // serializes against that method's SOAP description.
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
        /// Runs once per finished UpdReservation_MoveRoom210Async call.
        /// </summary>
        private void OnUpdReservation_MoveRoom210OperationCompleted(object arg) {
            // With no subscriber, the reply and any exception are dropped.
            if ((this.UpdReservation_MoveRoom210Completed != null)) {
                // Takes the generic completion data posted by the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes it on as the typed args that handlers expect.
                this.UpdReservation_MoveRoom210Completed(this, new UpdReservation_MoveRoom210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Compared with UpdReservation_MoveRoom210, this operation sends iLineId in place of
        /// iOrderId, iLineType and all source values. The new sub-item, room, start date, iNights
        /// and bSaveHistory are still sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.example/UpdReservation_MoveRoom_ByLineId", RequestNamespace="http://www.service.midalia.example/", ResponseNamespace="http://www.service.midalia.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdReservation_MoveRoom_ByLineId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtStart_New, short iNights, bool bSaveHistory) {
            // The eleven values follow the signature; dtStart_New is subject to the same
            // Kind-dependent serialization as in UpdReservation_MoveRoom210.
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
            // Returns the service's int taken from the first reply element.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the async form.
        /// </summary>
        public void UpdReservation_MoveRoom_ByLineIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtStart_New, short iNights, bool bSaveHistory) {
            // Forwards all eleven values and then null.
            this.UpdReservation_MoveRoom_ByLineIdAsync(bLocalHost, iItemId, sToken, iResItemId, iUserId, iLineId, iSubItemId_New, iRoomId_New, dtStart_New, iNights, bSaveHistory, null);
        }
        
        /// <summary>
        /// Returns at once; UpdReservation_MoveRoom_ByLineIdCompleted reports the outcome.
        /// </summary>
        public void UpdReservation_MoveRoom_ByLineIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, int iLineId, int iSubItemId_New, short iRoomId_New, System.DateTime dtStart_New, short iNights, bool bSaveHistory, object userState) {
            // The delegate for this operation is built once and reused.
            if ((this.UpdReservation_MoveRoom_ByLineIdOperationCompleted == null)) {
                this.UpdReservation_MoveRoom_ByLineIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdReservation_MoveRoom_ByLineIdOperationCompleted);
            }
            // Serialized against the synchronous method's parameters, so this order must match
            // that signature.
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
        /// Completion handler for UpdReservation_MoveRoom_ByLineId.
        /// </summary>
        private void OnUpdReservation_MoveRoom_ByLineIdOperationCompleted(object arg) {
            // No handler means the result is not reported anywhere.
            if ((this.UpdReservation_MoveRoom_ByLineIdCompleted != null)) {
                // Casts the posted state to the base class's completion args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the operation's own event with typed args and this proxy as sender.
                this.UpdReservation_MoveRoom_ByLineIdCompleted(this, new UpdReservation_MoveRoom_ByLineIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
