/*
 * Calls operations of a SOAP web service over HTTP and returns each operation's int result, either
 * directly or through a Completed event. Most operations come in three forms: a blocking method
 * that passes an ordered argument array to Invoke and unboxes results[0], an Async overload that
 * forwards a null userState, and an Async overload that hands InvokeAsync one SendOrPostCallback
 * per operation, built lazily. When an asynchronous call ends, the matching private handler wraps
 * the InvokeCompletedEventArgs in that operation's event-args type and raises its Completed event
 * if anyone has subscribed. The callback fields and events live on the Service instance, so all
 * calls on one instance share them.
 */
#pragma warning disable 1591
namespace LanvoVio.localhost {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// One completion delegate per operation. Each one is created on the first asynchronous
        /// call and reused by every later call to that operation.
        /// </summary>
        /// <remarks/>
        public void UnSetExtraBonPrintedAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, object userState) {
            // InvokeAsync takes a SendOrPostCallback rather than the handler method, so the
            // handler is wrapped here. The base class later posts this delegate through the
            // synchronization context it captured when the call started.
            if ((this.UnSetExtraBonPrintedOperationCompleted == null)) {
                this.UnSetExtraBonPrintedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUnSetExtraBonPrintedOperationCompleted);
            }
            // Returns without waiting for the response. The array carries only the five operation
            // arguments, in signature order. userState travels beside them and comes back
            // untouched in the completion arguments, and CancelAsync(userState) on the base class
            // can cancel this pending call. The name string must match a method of this class that
            // carries the SoapDocumentMethod attribute, because the base class reads that method's
            // serialization metadata by name.
            this.InvokeAsync("UnSetExtraBonPrinted", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId}, this.UnSetExtraBonPrintedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, with either a result or an error. It runs on the
        /// context that InvokeAsync captured, such as a UI thread, so subscribers there can touch
        /// UI objects directly.
        /// </summary>
        private void OnUnSetExtraBonPrintedOperationCompleted(object arg) {
            // With no handler attached at this moment, the outcome is dropped, including any
            // Error, and nothing reaches the caller. Because the check runs at completion, a
            // handler attached after InvokeAsync still sees this call.
            if ((this.UnSetExtraBonPrintedCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs boxed as object,
                // which is why this cast is made.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through as received. The sender is this
                // Service instance, so one handler can tell several proxies apart.
                this.UnSetExtraBonPrintedCompleted(this, new UnSetExtraBonPrintedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_Reservation_GroupBy211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_Reservation_GroupBy211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iSubItemId, System.DateTime dtStart, System.DateTime dtCheckOut, short iRooms) {
            // Blocks the calling thread until the reply arrives. The nine values become child
            // elements of a wrapped request element named after the operation, and each element
            // takes its parameter's name, so renaming a parameter changes the XML the service
            // receives. A SOAP fault surfaces as SoapException and an HTTP failure as
            // WebException, and no int is returned.
            object[] results = this.Invoke("InsUpd_Reservation_GroupBy211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iSubItemId,
                        dtStart,
                        dtCheckOut,
                        iRooms});
            // results[0] is the deserialized return element. It is built as an int because this
            // method declares an int return, so the unboxing cast lines up; changing the return
            // type means changing this cast too.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_Reservation_GroupBy211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iSubItemId, System.DateTime dtStart, System.DateTime dtCheckOut, short iRooms) {
            // Forwards all nine values with a null userState, so the Completed handler sees
            // UserState as null and cannot tell this call from other null-state calls by its
            // state.
            this.InsUpd_Reservation_GroupBy211Async(bLocalHost, iItemId, sToken, iResItemId, iHeaderLineId, iSubItemId, dtStart, dtCheckOut, iRooms, null);
        }
        
        /// <remarks/>
        public void InsUpd_Reservation_GroupBy211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iSubItemId, System.DateTime dtStart, System.DateTime dtCheckOut, short iRooms, object userState) {
            if ((this.InsUpd_Reservation_GroupBy211OperationCompleted == null)) {
                this.InsUpd_Reservation_GroupBy211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_Reservation_GroupBy211OperationCompleted);
            }
            // Sends the same nine values in the same order as the blocking call. iRooms is a
            // short, so a caller holding an int count must narrow it to the range -32768..32767
            // first. dtStart and dtCheckOut are written as xs:dateTime text whose suffix follows
            // each value's DateTimeKind: a Utc value ends in Z, and an Unspecified one has no
            // offset.
            this.InvokeAsync("InsUpd_Reservation_GroupBy211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iSubItemId,
                        dtStart,
                        dtCheckOut,
                        iRooms}, this.InsUpd_Reservation_GroupBy211OperationCompleted, userState);
        }
        
        private void OnInsUpd_Reservation_GroupBy211OperationCompleted(object arg) {
            // Subscribers are read only now, at completion. Removing a handler while the request
            // is in flight means that handler never hears of this reply.
            if ((this.InsUpd_Reservation_GroupBy211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over as the raw object[] whose first element is the boxed int.
                // Pulling the int out is left to the event-args type.
                this.InsUpd_Reservation_GroupBy211Completed(this, new InsUpd_Reservation_GroupBy211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_Reservation_DelExtras210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_Reservation_DelExtras210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId) {
            // Sends six values: the four leading values shared by most operations here, then
            // iHeaderLineId and iRealLineId. The base class pairs array entries with parameter
            // metadata by position. Swapping the two int ids would therefore send each under the
            // other's element name without any error.
            object[] results = this.Invoke("InsUpd_Reservation_DelExtras210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId});
            // The int comes back exactly as the service sent it. Nothing is checked on the client,
            // so the service alone decides what its value means.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_Reservation_DelExtras210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId) {
            // Forwards the six values plus a null userState to the overload below.
            this.InsUpd_Reservation_DelExtras210Async(bLocalHost, iItemId, sToken, iResItemId, iHeaderLineId, iRealLineId, null);
        }
        
        /// <remarks/>
        public void InsUpd_Reservation_DelExtras210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, object userState) {
            if ((this.InsUpd_Reservation_DelExtras210OperationCompleted == null)) {
                this.InsUpd_Reservation_DelExtras210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_Reservation_DelExtras210OperationCompleted);
            }
            // This request carries the same six values as InsUpd_Reservation_DelLines210Async and
            // differs only in operation name and SOAPAction. Calling the wrong one of the pair
            // sends the same ids to the other operation.
            this.InvokeAsync("InsUpd_Reservation_DelExtras210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId}, this.InsUpd_Reservation_DelExtras210OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished InsUpd_Reservation_DelExtras210Async call. Each call's own
        /// userState comes back in its event arguments, which is how a handler matches results to
        /// overlapping requests.
        /// </summary>
        private void OnInsUpd_Reservation_DelExtras210OperationCompleted(object arg) {
            if ((this.InsUpd_Reservation_DelExtras210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpd_Reservation_DelExtras210Completed(this, new InsUpd_Reservation_DelExtras210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_Reservation_DelLines210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_Reservation_DelLines210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId) {
            // The base class looks up the SOAPAction and element names from the name string passed
            // here, not from the C# method name. Copying this block for a new operation without
            // changing the string would still call InsUpd_Reservation_DelLines210.
            object[] results = this.Invoke("InsUpd_Reservation_DelLines210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId});
            // Like the other blocking methods, this returns only after the HTTP exchange
            // completes. Calling it on a UI thread freezes that thread for the whole round trip.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_Reservation_DelLines210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId) {
            // A caller that needs to cancel or identify the call should use the overload below and
            // pass its own userState.
            this.InsUpd_Reservation_DelLines210Async(bLocalHost, iItemId, sToken, iResItemId, iHeaderLineId, iRealLineId, null);
        }
        
        /// <remarks/>
        public void InsUpd_Reservation_DelLines210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iHeaderLineId, int iRealLineId, object userState) {
            // Every asynchronous DelLines210 call on this instance shares this callback.
            // Completions are told apart only by the userState each call supplied.
            if ((this.InsUpd_Reservation_DelLines210OperationCompleted == null)) {
                this.InsUpd_Reservation_DelLines210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_Reservation_DelLines210OperationCompleted);
            }
            this.InvokeAsync("InsUpd_Reservation_DelLines210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHeaderLineId,
                        iRealLineId}, this.InsUpd_Reservation_DelLines210OperationCompleted, userState);
        }
        
        private void OnInsUpd_Reservation_DelLines210OperationCompleted(object arg) {
            if ((this.InsUpd_Reservation_DelLines210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A new event-args object is built for every completion, so a handler may keep it
                // without later calls overwriting it.
                this.InsUpd_Reservation_DelLines210Completed(this, new InsUpd_Reservation_DelLines210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ReservationLinesExt215", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ReservationLinesExt215(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iResLineId, short iPackageId, bool bBlock, short iBoardBase) {
            // Sends eleven values, including bBlock, which the serializer writes as xs:boolean
            // text true or false, and four short ids. The order must follow the parameter list,
            // because entries are matched by position.
            object[] results = this.Invoke("InsUpd_ReservationLinesExt215", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iOrderId,
                        iLineType,
                        iResLineId,
                        iPackageId,
                        bBlock,
                        iBoardBase});
            // This line is reached only on a successful reply; when Invoke throws, the exception
            // propagates to the caller instead.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_ReservationLinesExt215Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iResLineId, short iPackageId, bool bBlock, short iBoardBase) {
            // Forwards all eleven values with a null userState.
            this.InsUpd_ReservationLinesExt215Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iOrderId, iLineType, iResLineId, iPackageId, bBlock, iBoardBase, null);
        }
        
        /// <remarks/>
        public void InsUpd_ReservationLinesExt215Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iLineType, short iResLineId, short iPackageId, bool bBlock, short iBoardBase, object userState) {
            if ((this.InsUpd_ReservationLinesExt215OperationCompleted == null)) {
                this.InsUpd_ReservationLinesExt215OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ReservationLinesExt215OperationCompleted);
            }
            // The asynchronous form sends the same eleven values. A change to the parameter list
            // has to be made in four places together: the blocking method, both Async overloads,
            // and this array.
            this.InvokeAsync("InsUpd_ReservationLinesExt215", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iOrderId,
                        iLineType,
                        iResLineId,
                        iPackageId,
                        bBlock,
                        iBoardBase}, this.InsUpd_ReservationLinesExt215OperationCompleted, userState);
        }
        
        private void OnInsUpd_ReservationLinesExt215OperationCompleted(object arg) {
            if ((this.InsUpd_ReservationLinesExt215Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are forwarded without interpretation, so a handler has to
                // inspect them before it relies on the result.
                this.InsUpd_ReservationLinesExt215Completed(this, new InsUpd_ReservationLinesExt215CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdRoomingList2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdRoomingList2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, string sClientName, bool bStaff, short iNoVat) {
            // Sends eight values, with sClientName as the only string. It is serialized as element
            // text, so the serializer escapes characters such as < and &, and the caller does not
            // need to.
            object[] results = this.Invoke("InsUpdRoomingList2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        sClientName,
                        bStaff,
                        iNoVat});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdRoomingList2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, string sClientName, bool bStaff, short iNoVat) {
            // Forwards the eight values with a null userState.
            this.InsUpdRoomingList2Async(bLocalHost, iItemId, sToken, iResItemId, iReservationsLineId, sClientName, bStaff, iNoVat, null);
        }
        
        /// <remarks/>
        public void InsUpdRoomingList2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationsLineId, string sClientName, bool bStaff, short iNoVat, object userState) {
            if ((this.InsUpdRoomingList2OperationCompleted == null)) {
                this.InsUpdRoomingList2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdRoomingList2OperationCompleted);
            }
            // bStaff goes out as xs:boolean and iNoVat as xs:short. Both are copied into the array
            // when the call is made, so later changes to the caller's variables do not affect the
            // request.
            this.InvokeAsync("InsUpdRoomingList2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationsLineId,
                        sClientName,
                        bStaff,
                        iNoVat}, this.InsUpdRoomingList2OperationCompleted, userState);
        }
        
        private void OnInsUpdRoomingList2OperationCompleted(object arg) {
            if ((this.InsUpdRoomingList2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsUpdRoomingList2Completed with the copied completion data; sender is
                // this Service instance.
                this.InsUpdRoomingList2Completed(this, new InsUpdRoomingList2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/ReCalcOrderPrice", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReCalcOrderPrice(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType) {
            // Sends six values ending in iOrderId and iLineType. The client computes nothing here;
            // the method only relays the int the service returns.
            object[] results = this.Invoke("ReCalcOrderPrice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ReCalcOrderPriceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType) {
            // Forwards the six values with a null userState.
            this.ReCalcOrderPriceAsync(bLocalHost, iItemId, sToken, iResItemId, iOrderId, iLineType, null);
        }
        
        /// <remarks/>
        public void ReCalcOrderPriceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, short iLineType, object userState) {
            if ((this.ReCalcOrderPriceOperationCompleted == null)) {
                this.ReCalcOrderPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReCalcOrderPriceOperationCompleted);
            }
            // Sends the same six values, in the same order, as the blocking ReCalcOrderPrice call.
            this.InvokeAsync("ReCalcOrderPrice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        iLineType}, this.ReCalcOrderPriceOperationCompleted, userState);
        }
        
        private void OnReCalcOrderPriceOperationCompleted(object arg) {
            if ((this.ReCalcOrderPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If no subscriber is attached, this result and any error are discarded silently.
                this.ReCalcOrderPriceCompleted(this, new ReCalcOrderPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_ResLinesLines212", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_ResLinesLines212(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, short iCouponItemId, int iValue, string sValue, bool bFirstOne, string sValue2) {
            // Sends fourteen values: the shared leading four, then three ints (iReservationLineId,
            // iOrderId, iValue), four shorts, two strings and bFirstOne. sValue and sValue2 share
            // a type, so swapping them still compiles and sends each under the other's element
            // name.
            object[] results = this.Invoke("InsUpd_ResLinesLines212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iOrderId,
                        iResLineId,
                        iLineType,
                        iLineId,
                        iCouponItemId,
                        iValue,
                        sValue,
                        bFirstOne,
                        sValue2});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_ResLinesLines212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, short iCouponItemId, int iValue, string sValue, bool bFirstOne, string sValue2) {
            // Forwards all fourteen values with a null userState.
            this.InsUpd_ResLinesLines212Async(bLocalHost, iItemId, sToken, iResItemId, iReservationLineId, iOrderId, iResLineId, iLineType, iLineId, iCouponItemId, iValue, sValue, bFirstOne, sValue2, null);
        }
        
        /// <remarks/>
        public void InsUpd_ResLinesLines212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, short iCouponItemId, int iValue, string sValue, bool bFirstOne, string sValue2, object userState) {
            if ((this.InsUpd_ResLinesLines212OperationCompleted == null)) {
                this.InsUpd_ResLinesLines212OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ResLinesLines212OperationCompleted);
            }
            // Must list the same fourteen values in the same order as the blocking call; a change
            // to one array has to be mirrored in the other.
            this.InvokeAsync("InsUpd_ResLinesLines212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iOrderId,
                        iResLineId,
                        iLineType,
                        iLineId,
                        iCouponItemId,
                        iValue,
                        sValue,
                        bFirstOne,
                        sValue2}, this.InsUpd_ResLinesLines212OperationCompleted, userState);
        }
        
        private void OnInsUpd_ResLinesLines212OperationCompleted(object arg) {
            if ((this.InsUpd_ResLinesLines212Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event-args object receives the untouched Results array; the int from the
                // service is its first element.
                this.InsUpd_ResLinesLines212Completed(this, new InsUpd_ResLinesLines212CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpd_AddsLinesLines", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_AddsLinesLines(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iLineType, short iLineId, int iValue, string sValue, int iInvoiceId) {
            // Sends ten values: the shared leading four, then iAddsLineId, iLineType, iLineId,
            // iValue, sValue and iInvoiceId. iLineType and iLineId are shorts and iValue and
            // iInvoiceId are ints, so each is sent as its matching XML Schema integer type.
            object[] results = this.Invoke("InsUpd_AddsLinesLines", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iLineType,
                        iLineId,
                        iValue,
                        sValue,
                        iInvoiceId});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpd_AddsLinesLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iLineType, short iLineId, int iValue, string sValue, int iInvoiceId) {
            // Forwards the ten values with a null userState.
            this.InsUpd_AddsLinesLinesAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iLineType, iLineId, iValue, sValue, iInvoiceId, null);
        }
        
        /// <remarks/>
        public void InsUpd_AddsLinesLinesAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iLineType, short iLineId, int iValue, string sValue, int iInvoiceId, object userState) {
            if ((this.InsUpd_AddsLinesLinesOperationCompleted == null)) {
                this.InsUpd_AddsLinesLinesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_AddsLinesLinesOperationCompleted);
            }
            // Sends the same ten values, in the same order, as the blocking InsUpd_AddsLinesLines
            // call.
            this.InvokeAsync("InsUpd_AddsLinesLines", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iLineType,
                        iLineId,
                        iValue,
                        sValue,
                        iInvoiceId}, this.InsUpd_AddsLinesLinesOperationCompleted, userState);
        }
        
        private void OnInsUpd_AddsLinesLinesOperationCompleted(object arg) {
            if ((this.InsUpd_AddsLinesLinesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises InsUpd_AddsLinesLinesCompleted; a failed exchange arrives in Error rather
                // than being thrown.
                this.InsUpd_AddsLinesLinesCompleted(this, new InsUpd_AddsLinesLinesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdResHeader222", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdResHeader222(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, int iOrderId, System.DateTime dtStart, short iRooms, short iNights, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, short iPriceLevel, short iAgentId, short iClerkId, decimal cAgent, int iPayItemClientId, int iItemClientId, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, short iLineType, string sPrivateRemark, short iAdvertiserId, string sCheckInTime, string sAgentOrderId, int iAgentContact, short iOTH_HU, short iTariffType, int iActiveDays, int iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, short iMarketingLineId, short iSelfCustFld_0, short iSelfCustFld_1, short iSelfCustFld_2, short iSalesSegment, short iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, short iCallCntr_ItemId, int iCallCntr_ClientId, short iCallCntr_ClerkId, decimal cCPI, int iFlag, string sGroupName) {
            // Sends fifty-one values. Unlike most operations here, iUpdateBy sits between sToken
            // and iResItemId, as it also does in UpdResLine214. The decimal amounts, such as
            // cPrice, cVat and cExchangeRate, go out as xs:decimal text, so no binary
            // floating-point rounding is applied.
            object[] results = this.Invoke("UpdResHeader222", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        iOrderId,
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
                        iLineType,
                        sPrivateRemark,
                        iAdvertiserId,
                        sCheckInTime,
                        sAgentOrderId,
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
                        cCPI,
                        iFlag,
                        sGroupName});
            // The other fifty values are all inputs, so results holds only the return value, and
            // this unboxes it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdResHeader222Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, int iOrderId, System.DateTime dtStart, short iRooms, short iNights, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, short iPriceLevel, short iAgentId, short iClerkId, decimal cAgent, int iPayItemClientId, int iItemClientId, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, short iLineType, string sPrivateRemark, short iAdvertiserId, string sCheckInTime, string sAgentOrderId, int iAgentContact, short iOTH_HU, short iTariffType, int iActiveDays, int iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, short iMarketingLineId, short iSelfCustFld_0, short iSelfCustFld_1, short iSelfCustFld_2, short iSalesSegment, short iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, short iCallCntr_ItemId, int iCallCntr_ClientId, short iCallCntr_ClerkId, decimal cCPI, int iFlag, string sGroupName) {
            // Passes the 51 values through unchanged and appends null as the 52nd argument,
            // userState. A parameter added to this operation must be added here, in the overload
            // below, and in both arrays.
            this.UpdResHeader222Async(bLocalHost, iItemId, sToken, iUpdateBy, iResItemId, iOrderId, dtStart, iRooms, iNights, cPrice, cVat, cCommission, cDiscount, sRemark, iPriceLevel, iAgentId, iClerkId, cAgent, iPayItemClientId, iItemClientId, iResMode, iCurrency, cExchangeRate, bPriceWithNoVat, iLineType, sPrivateRemark, iAdvertiserId, sCheckInTime, sAgentOrderId, iAgentContact, iOTH_HU, iTariffType, iActiveDays, iContactId, cTax_0, cTax_1, cTax_2, iMarketingLineId, iSelfCustFld_0, iSelfCustFld_1, iSelfCustFld_2, iSalesSegment, iBoardBase, cPropertyOwnerFixed, cAgentFixed, iCallCntr_ItemId, iCallCntr_ClientId, iCallCntr_ClerkId, cCPI, iFlag, sGroupName, null);
        }
        
        /// <remarks/>
        public void UpdResHeader222Async(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, int iOrderId, System.DateTime dtStart, short iRooms, short iNights, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, short iPriceLevel, short iAgentId, short iClerkId, decimal cAgent, int iPayItemClientId, int iItemClientId, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, short iLineType, string sPrivateRemark, short iAdvertiserId, string sCheckInTime, string sAgentOrderId, int iAgentContact, short iOTH_HU, short iTariffType, int iActiveDays, int iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, short iMarketingLineId, short iSelfCustFld_0, short iSelfCustFld_1, short iSelfCustFld_2, short iSalesSegment, short iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, short iCallCntr_ItemId, int iCallCntr_ClientId, short iCallCntr_ClerkId, decimal cCPI, int iFlag, string sGroupName, object userState) {
            if ((this.UpdResHeader222OperationCompleted == null)) {
                this.UpdResHeader222OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResHeader222OperationCompleted);
            }
            // Mirrors the blocking call's 51 entries in the same order. A slip such as swapping
            // cTax_1 and cTax_2 still compiles and sends each tax under the other's element name.
            this.InvokeAsync("UpdResHeader222", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        iOrderId,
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
                        iLineType,
                        sPrivateRemark,
                        iAdvertiserId,
                        sCheckInTime,
                        sAgentOrderId,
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
                        cCPI,
                        iFlag,
                        sGroupName}, this.UpdResHeader222OperationCompleted, userState);
        }
        
        private void OnUpdResHeader222OperationCompleted(object arg) {
            if ((this.UpdResHeader222Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error holds the SoapException or WebException from a failed exchange; it is not
                // thrown.
                this.UpdResHeader222Completed(this, new UpdResHeader222CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdResHeader", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdResHeader(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsRes_Header_2 Header) {
            // Sends the header as one wsRes_Header_2 object instead of the flat list that
            // UpdResHeader222 uses. The XML serializer writes it as a nested element named Header,
            // after the parameter, and fills it from the object's public read/write members.
            object[] results = this.Invoke("UpdResHeader", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Header});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdResHeaderAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsRes_Header_2 Header) {
            // Forwards Header and the four leading values with a null userState.
            this.UpdResHeaderAsync(bLocalHost, iItemId, sToken, iResItemId, Header, null);
        }
        
        /// <remarks/>
        public void UpdResHeaderAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsRes_Header_2 Header, object userState) {
            if ((this.UpdResHeaderOperationCompleted == null)) {
                this.UpdResHeaderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResHeaderOperationCompleted);
            }
            // Sends the same five entries as the blocking call, with the Header object placed
            // last.
            this.InvokeAsync("UpdResHeader", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Header}, this.UpdResHeaderOperationCompleted, userState);
        }
        
        private void OnUpdResHeaderOperationCompleted(object arg) {
            if ((this.UpdResHeaderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises UpdResHeaderCompleted with the copied completion data when a subscriber
                // is present.
                this.UpdResHeaderCompleted(this, new UpdResHeaderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/UpdResLine214", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdResLine214(bool bLocalHost, short iItemId, string sToken, int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId, short iStatus, int iSubItemId, int iLineId, System.DateTime dtStart, System.DateTime dtEnd, short iAdults, short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission, bool bCoupon, short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark, short iRoomId, short iRoomStatus, short iLineType, string sCheckInTime, string sCheckOutTime, bool bMnthlyPay_CoordinatePayments, string sOperationRemark) {
            // Sends thirty-one values in parameter-list order, with iUpdateBy after sToken as in
            // UpdResHeader222. dtStart and dtEnd are sent as xs:dateTime, and iAdults, iChilds and
            // iInfants as xs:short.
            object[] results = this.Invoke("UpdResLine214", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iUpdateBy,
                        iResItemId,
                        iChangeLevel,
                        bSaveHistory,
                        iOrderId,
                        iStatus,
                        iSubItemId,
                        iLineId,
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
                        iLineType,
                        sCheckInTime,
                        sCheckOutTime,
                        bMnthlyPay_CoordinatePayments,
                        sOperationRemark});
            // The int is unboxed from results[0]. A fault raised by the service never reaches this
            // line, because Invoke throws first.
            return ((int)(results[0]));
        }
    }
}

#pragma warning restore 1591
