/*
 * Client-side SOAP proxy operations for activity records, treatment types and activity room
 * status, added to the partial Service class. Each operation has a blocking method and a pair of
 * Async overloads. The blocking method packs its arguments into an object array and passes it to
 * the base class Invoke, then unboxes the first reply element. The Async overload without
 * userState forwards null to the full overload. That overload lazily creates one
 * SendOrPostCallback per operation, starts InvokeAsync, and relays the completion to the matching
 * Completed event through a typed event-args wrapper.
 */
namespace LanvoVio.solribex {
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdActivity_8", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdActivity_8(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, string sRemark, string sGuestName, byte iGender) {
            // Invoke sends the request and blocks until the reply arrives. The array must list the
            // values in the same order as this method's parameters, because the base class pairs
            // them by position with the parameters it reflects from this method's signature.
            // Reordering would put values under the wrong SOAP elements. A SOAP fault or a
            // transport failure surfaces here as an exception, so no value is returned.
            object[] results = this.Invoke("InsUpdActivity_8", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        sRemark,
                        sGuestName,
                        iGender});
            // Element 0 holds the deserialized return value. The unboxing cast needs it to be a
            // boxed int; any other boxed type throws InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdActivity_8Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, string sRemark, string sGuestName, byte iGender) {
            // Passes null as userState so callers who do not need to tell concurrent calls apart
            // can skip it.
            this.InsUpdActivity_8Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, sRemark, sGuestName, iGender, null);
        }
        
        /// <remarks/>
        public void InsUpdActivity_8Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, string sRemark, string sGuestName, byte iGender, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in the field.
            // Later calls reuse the same instance rather than allocating a new delegate each time.
            if ((this.InsUpdActivity_8OperationCompleted == null)) {
                this.InsUpdActivity_8OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdActivity_8OperationCompleted);
            }
            // Returns at once and does not block. With a non-null userState, that object must
            // differ from the state of any call still pending on this proxy, or InvokeAsync
            // throws. The argument order follows the same positional rule as the blocking method.
            this.InvokeAsync("InsUpdActivity_8", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        sRemark,
                        sGuestName,
                        iGender}, this.InsUpdActivity_8OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the callback that InvokeAsync received, so it reaches subscribers on the
        /// synchronization context captured when the call started, for example the UI thread.
        /// </summary>
        private void OnInsUpdActivity_8OperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, including any Error, so a failed
            // asynchronous call goes unnoticed.
            if ((this.InsUpdActivity_8Completed != null)) {
                // The cast holds because the base class always hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through raw, and the typed wrapper reads the int from it. When
                // Error is set or the call was cancelled, the subscriber must check those first,
                // since Results may then hold no value.
                this.InsUpdActivity_8Completed(this, new InsUpdActivity_8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdActivities_2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public wsInsUpd_Response InsUpdActivities_2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, wsRes_ActivityLine_2[] lstActivities) {
            // The activity lines travel as one array argument and are serialized as a single SOAP
            // element, so all lines go in one request. Positional ordering against the parameter
            // list applies here as well.
            object[] results = this.Invoke("InsUpdActivities_2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        lstActivities});
            // Reference-type cast: a null element yields a null response object, and any other
            // type throws InvalidCastException.
            return ((wsInsUpd_Response)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdActivities_2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, wsRes_ActivityLine_2[] lstActivities) {
            // Forwards with a null userState.
            this.InsUpdActivities_2Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, lstActivities, null);
        }
        
        /// <remarks/>
        public void InsUpdActivities_2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, wsRes_ActivityLine_2[] lstActivities, object userState) {
            // The delegate is created once per proxy instance and then reused for every
            // InsUpdActivities_2Async call.
            if ((this.InsUpdActivities_2OperationCompleted == null)) {
                this.InsUpdActivities_2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdActivities_2OperationCompleted);
            }
            // Starts the request without blocking; the result arrives through
            // OnInsUpdActivities_2OperationCompleted.
            this.InvokeAsync("InsUpdActivities_2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        lstActivities}, this.InsUpdActivities_2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the untyped completion into InsUpdActivities_2CompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnInsUpdActivities_2OperationCompleted(object arg) {
            // Without a handler, the response and any error are dropped.
            if ((this.InsUpdActivities_2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied unchanged, so callers that issue
                // several requests can match each completion to its request through UserState.
                this.InsUpdActivities_2Completed(this, new InsUpdActivities_2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/UpdActivity_RoomStatus", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdActivity_RoomStatus(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iRoomStatus) {
            // Sends only the keys plus the new room-status value, so this request is much smaller
            // than the full activity update.
            object[] results = this.Invoke("UpdActivity_RoomStatus", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iRoomStatus});
            // Unboxes the int reply; a different boxed type throws.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdActivity_RoomStatusAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iRoomStatus) {
            // Convenience overload that forwards a null userState.
            this.UpdActivity_RoomStatusAsync(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iRoomStatus, null);
        }
        
        /// <remarks/>
        public void UpdActivity_RoomStatusAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iRoomStatus, object userState) {
            // The completion delegate is created lazily on first use and kept for later calls.
            if ((this.UpdActivity_RoomStatusOperationCompleted == null)) {
                this.UpdActivity_RoomStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdActivity_RoomStatusOperationCompleted);
            }
            // Argument order must match the parameter order of UpdActivity_RoomStatus.
            this.InvokeAsync("UpdActivity_RoomStatus", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iRoomStatus}, this.UpdActivity_RoomStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked via the captured synchronization context once the asynchronous request ends.
        /// </summary>
        private void OnUpdActivity_RoomStatusOperationCompleted(object arg) {
            // Completion is discarded when nothing is subscribed.
            if ((this.UpdActivity_RoomStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The wrapper receives raw Results; check Error and Cancelled before reading the
                // typed result.
                this.UpdActivity_RoomStatusCompleted(this, new UpdActivity_RoomStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/ReplByLocal_Activity_4", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ReplByLocal_Activity_4(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, short iRoomStatus) {
            // Carries the same activity fields as InsUpdActivity_8 but with iRoomStatus instead of
            // the remark, guest-name and gender values. The fifteen values must stay in parameter
            // order for the positional mapping.
            object[] results = this.Invoke("ReplByLocal_Activity_4", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        iRoomStatus});
            // Unboxes the first reply element as int; any other boxed type throws
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void ReplByLocal_Activity_4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, short iRoomStatus) {
            // Passes null so the caller need not supply a state object.
            this.ReplByLocal_Activity_4Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, iRoomStatus, null);
        }
        
        /// <remarks/>
        public void ReplByLocal_Activity_4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, System.DateTime dtStart, System.DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, short iRoomStatus, object userState) {
            // The delegate field is filled on the first call and shared by later calls on this
            // instance.
            if ((this.ReplByLocal_Activity_4OperationCompleted == null)) {
                this.ReplByLocal_Activity_4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplByLocal_Activity_4OperationCompleted);
            }
            // Non-blocking; the result comes back through the callback stored in
            // ReplByLocal_Activity_4OperationCompleted.
            this.InvokeAsync("ReplByLocal_Activity_4", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAddsLineId,
                        iIndex,
                        iActivityItemId,
                        iActivityId,
                        dtStart,
                        dtEnd,
                        iQty,
                        iStatus,
                        iTreatId,
                        iWorkerId,
                        iRoomStatus}, this.ReplByLocal_Activity_4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class completion into ReplByLocal_Activity_4CompletedEventArgs.
        /// </summary>
        private void OnReplByLocal_Activity_4OperationCompleted(object arg) {
            // If no handler is attached, the result and any exception are lost.
            if ((this.ReplByLocal_Activity_4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is passed back unchanged so a caller can tell which request finished.
                this.ReplByLocal_Activity_4Completed(this, new ReplByLocal_Activity_4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdActvTreatTypes_4", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long InsUpdActvTreatTypes_4(bool bLocalHost, short iItemId, string sToken, short iResItemId, long iTreatId, short iDeptId, string sDesc, bool bActive, string sColor) {
            // iTreatId is a long both going out and coming back, unlike the activity methods that
            // return int. The nine values must follow the parameter order.
            object[] results = this.Invoke("InsUpdActvTreatTypes_4", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iTreatId,
                        iDeptId,
                        sDesc,
                        bActive,
                        sColor});
            // The reply is unboxed as long, so the service must return a 64-bit integer; a boxed
            // int here would throw InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdActvTreatTypes_4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, long iTreatId, short iDeptId, string sDesc, bool bActive, string sColor) {
            // Forwards with a null userState.
            this.InsUpdActvTreatTypes_4Async(bLocalHost, iItemId, sToken, iResItemId, iTreatId, iDeptId, sDesc, bActive, sColor, null);
        }
        
        /// <remarks/>
        public void InsUpdActvTreatTypes_4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, long iTreatId, short iDeptId, string sDesc, bool bActive, string sColor, object userState) {
            // The callback is created lazily once and reused for every later
            // InsUpdActvTreatTypes_4Async call.
            if ((this.InsUpdActvTreatTypes_4OperationCompleted == null)) {
                this.InsUpdActvTreatTypes_4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdActvTreatTypes_4OperationCompleted);
            }
            // Starts the request and returns immediately; the outcome goes to
            // OnInsUpdActvTreatTypes_4OperationCompleted.
            this.InvokeAsync("InsUpdActvTreatTypes_4", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iTreatId,
                        iDeptId,
                        sDesc,
                        bActive,
                        sColor}, this.InsUpdActvTreatTypes_4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when InvokeAsync started.
        /// </summary>
        private void OnInsUpdActvTreatTypes_4OperationCompleted(object arg) {
            // Nothing is raised, and errors go unobserved, when no handler is subscribed.
            if ((this.InsUpdActvTreatTypes_4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed wrapper receives the raw Results array, from which a subscriber reads
                // the long result after checking Error and Cancelled.
                this.InsUpdActvTreatTypes_4Completed(this, new InsUpdActvTreatTypes_4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
