/*
 * Calls a set of remote SOAP operations for deposits, invoice tenders, order bills, sub-item
 * details, meal timings, client opening credits, users, expense types, expense lines, client
 * status types and advertisers, as one part of a partial proxy class built on
 * SoapHttpClientProtocol. Each operation has a blocking method that passes its arguments to Invoke
 * and unboxes the first result. Each also has a pair of Async overloads that go through
 * InvokeAsync instead. The async path keeps one lazily created SendOrPostCallback field per
 * operation, which routes the finished call to a private On...OperationCompleted handler; that
 * handler repackages the InvokeCompletedEventArgs into an operation-specific event argument and
 * raises the matching Completed event. Every request starts with bLocalHost, iItemId and sToken,
 * followed by the operation's own arguments in the fixed order the server's message layout relies
 * on.
 */
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace LanvoVio.localhost {
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void CalrarexClient_InsUpdOrderBills210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iOrderId, short iRoomId, short iBillId, short iWhoPays, decimal cAmount, object userState) {
            // The callback delegate is built only on the first async call and then kept in this
            // field, so later calls reuse one delegate instead of allocating a new one each time.
            // Its target, OnCalrarexClient_InsUpdOrderBills210OperationCompleted, is what later
            // raises the event.
            if ((this.CalrarexClient_InsUpdOrderBills210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdOrderBills210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdOrderBills210OperationCompleted);
            }
            // InvokeAsync returns at once and sends the request in the background. The callback is
            // posted through the SynchronizationContext that is current at this call, so a call
            // started on a UI thread completes on that thread. The operation name string must
            // match a SOAP-attributed method of this class, because the framework looks up the
            // action, namespaces and message layout by that name. A non-null userState must be
            // unique among calls still pending, or InvokeAsync throws.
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
        /// Runs once for each finished OrderBills210 call, on the thread chosen when the call
        /// began.
        /// </summary>
        private void OnCalrarexClient_InsUpdOrderBills210OperationCompleted(object arg) {
            // If nothing is subscribed to the Completed event at this moment, the result is
            // dropped without a trace, including any error.
            if ((this.CalrarexClient_InsUpdOrderBills210Completed != null)) {
                // The cast holds for calls started through InvokeAsync, because the framework
                // always hands an InvokeCompletedEventArgs to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. A handler
                // should check Error and Cancelled before it relies on the returned value.
                this.CalrarexClient_InsUpdOrderBills210Completed(this, new CalrarexClient_InsUpdOrderBills210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdDeposits212", RequestNamespace = "http://www.service.example/", ResponseNamespace = "http://www.service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_InsUpdDeposits212(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, short iHPIndex, short iDepositId, System.DateTime dtDate, int iUpdateBy, short iLineStatus, int iCreatedBy) {
            // Invoke writes the array, in array order, as child elements of a wrapper element
            // named after the operation. Each element is named after the matching parameter of
            // this method, so renaming a parameter here or reordering the array changes the XML
            // the server receives. The call blocks the calling thread until the response arrives,
            // and it throws on a SOAP fault or a transport failure instead of returning.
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
            // results[0] holds the response's return element, already deserialized as int because
            // the layout comes from this method's int return type, so the unboxing cast matches.
            // For example, a response carrying 57 gives results = {57}, and the method returns 57.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void CalrarexClient_InsUpdDeposits212Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, short iHPIndex, short iDepositId, System.DateTime dtDate, int iUpdateBy, short iLineStatus, int iCreatedBy) {
            // Delegates with a null userState. Handlers of
            // CalrarexClient_InsUpdDeposits212Completed then see UserState as null and must tell
            // concurrent deposit calls apart some other way.
            this.CalrarexClient_InsUpdDeposits212Async(bLocalHost, iItemId, sToken, iInvoiceItemId, iResItemId, iHPIndex, iDepositId, dtDate, iUpdateBy, iLineStatus, iCreatedBy, null);
        }

        /// <remarks/>
        public void CalrarexClient_InsUpdDeposits212Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, short iHPIndex, short iDepositId, System.DateTime dtDate, int iUpdateBy, short iLineStatus, int iCreatedBy, object userState) {
            // The delegate is built once per proxy instance. If two threads make their first call
            // at the same moment, the worst case is two equivalent delegates pointing at the same
            // handler.
            if ((this.CalrarexClient_InsUpdDeposits212OperationCompleted == null)) {
                this.CalrarexClient_InsUpdDeposits212OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdDeposits212OperationCompleted);
            }
            // The argument order must stay exactly in step with the blocking
            // CalrarexClient_InsUpdDeposits212 above and with the server's signature. dtDate is
            // serialized as an xsd:dateTime, so its Kind decides whether an offset is written.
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
        /// Fires only if a handler is attached when the call finishes. Attaching a handler after
        /// that does not replay the result.
        /// </summary>
        private void OnCalrarexClient_InsUpdDeposits212OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdDeposits212Completed != null)) {
                // The framework always supplies InvokeCompletedEventArgs here, so this cast does
                // not need a type check.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This handler never reads Results itself, so a failed deposit call surfaces only
                // through the Error property of the raised event arguments.
                this.CalrarexClient_InsUpdDeposits212Completed(this, new CalrarexClient_InsUpdDeposits212CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_UpdInvoiceTender_DepositId211", RequestNamespace = "http://www.service.example/", ResponseNamespace = "http://www.service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CalrarexClient_UpdInvoiceTender_DepositId211(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, int iLineId, int iInvoiceHeaderLineId, short iDepositId) {
            // Seven values go out. iLineId and iInvoiceHeaderLineId are both int, so swapping them
            // in this array still compiles and serializes, but each value would travel under the
            // other's element name. A short placed in an int slot would instead fail when the
            // request is serialized.
            object[] results = this.Invoke("CalrarexClient_UpdInvoiceTender_DepositId211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iLineId,
                        iInvoiceHeaderLineId,
                        iDepositId});
            // The unboxing cast expects an int, matching the declared return type the response is
            // deserialized against.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void CalrarexClient_UpdInvoiceTender_DepositId211Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, int iLineId, int iInvoiceHeaderLineId, short iDepositId) {
            // Passes null as userState, so several tender updates can be pending at once without
            // InvokeAsync rejecting a duplicate state object.
            this.CalrarexClient_UpdInvoiceTender_DepositId211Async(bLocalHost, iItemId, sToken, iInvoiceItemId, iLineId, iInvoiceHeaderLineId, iDepositId, null);
        }

        /// <remarks/>
        public void CalrarexClient_UpdInvoiceTender_DepositId211Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, int iLineId, int iInvoiceHeaderLineId, short iDepositId, object userState) {
            // Same lazy setup as the other operations: one SendOrPostCallback per operation,
            // created on first use.
            if ((this.CalrarexClient_UpdInvoiceTender_DepositId211OperationCompleted == null)) {
                this.CalrarexClient_UpdInvoiceTender_DepositId211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_UpdInvoiceTender_DepositId211OperationCompleted);
            }
            // Unlike the blocking call, a fault or transport failure is not thrown from here. It
            // is captured and delivered later as Error on the completion event.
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
        /// Bridges the framework callback to the public
        /// CalrarexClient_UpdInvoiceTender_DepositId211Completed event, and does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnCalrarexClient_UpdInvoiceTender_DepositId211OperationCompleted(object arg) {
            if ((this.CalrarexClient_UpdInvoiceTender_DepositId211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into the operation-specific arguments, which
                // keeps the original userState for the caller to match the call.
                this.CalrarexClient_UpdInvoiceTender_DepositId211Completed(this, new CalrarexClient_UpdInvoiceTender_DepositId211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpd_SubItems_Details220", RequestNamespace = "http://www.service.example/", ResponseNamespace = "http://www.service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_SubItems_Details220(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, string sName_1, string sDesc, string sResFormName, short iStandardPersons, short iMaxPersons, short iMaxAdults, short iMaxChilds, short iMaxInfants, short iResFormDefaultAdults, short iSort, bool bAllowOverBooking, decimal cPropertyOwnerPercent, bool bHide, bool bDorm, string sColor, bool bMngByBed, bool bExcStat, short iItemBranchId) {
            // Twenty-three values go out, and the element names and order come from this method's
            // parameter list. The decimal cPropertyOwnerPercent is written with invariant
            // formatting, so 12.5m goes out as 12.5 whatever the current culture. The booleans go
            // out as true or false. The counts are short, so a caller narrowing an int with an
            // unchecked cast sends a wrapped value; for example, 40000 becomes -25536.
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
            // The returned int is the first and only element of results for this operation.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void InsUpd_SubItems_Details220Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, string sName_1, string sDesc, string sResFormName, short iStandardPersons, short iMaxPersons, short iMaxAdults, short iMaxChilds, short iMaxInfants, short iResFormDefaultAdults, short iSort, bool bAllowOverBooking, decimal cPropertyOwnerPercent, bool bHide, bool bDorm, string sColor, bool bMngByBed, bool bExcStat, short iItemBranchId) {
            // Shorthand overload that forwards all twenty-three arguments in the same order with a
            // null userState.
            this.InsUpd_SubItems_Details220Async(bLocalHost, iItemId, sToken, iResItemId, iSubItemId, sName_1, sDesc, sResFormName, iStandardPersons, iMaxPersons, iMaxAdults, iMaxChilds, iMaxInfants, iResFormDefaultAdults, iSort, bAllowOverBooking, cPropertyOwnerPercent, bHide, bDorm, sColor, bMngByBed, bExcStat, iItemBranchId, null);
        }

        /// <remarks/>
        public void InsUpd_SubItems_Details220Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, string sName_1, string sDesc, string sResFormName, short iStandardPersons, short iMaxPersons, short iMaxAdults, short iMaxChilds, short iMaxInfants, short iResFormDefaultAdults, short iSort, bool bAllowOverBooking, decimal cPropertyOwnerPercent, bool bHide, bool bDorm, string sColor, bool bMngByBed, bool bExcStat, short iItemBranchId, object userState) {
            // The delegate field is shared by every async call of this operation on this proxy
            // instance.
            if ((this.InsUpd_SubItems_Details220OperationCompleted == null)) {
                this.InsUpd_SubItems_Details220OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_SubItems_Details220OperationCompleted);
            }
            // The array must list the same twenty-three values in the same order as the blocking
            // InsUpd_SubItems_Details220 above, because the framework serializes them against that
            // method's parameter list.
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
        /// Runs on the SynchronizationContext captured when the call was started, or on a worker
        /// thread if there was none.
        /// </summary>
        private void OnInsUpd_SubItems_Details220OperationCompleted(object arg) {
            if ((this.InsUpd_SubItems_Details220Completed != null)) {
                // Safe to cast because the callback registered in InsUpd_SubItems_Details220Async
                // only ever receives InvokeCompletedEventArgs from the framework.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the sender as this proxy, so one handler can serve several
                // proxy instances.
                this.InsUpd_SubItems_Details220Completed(this, new InsUpd_SubItems_Details220CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdAddsMealsTiming210", RequestNamespace = "http://www.service.example/", ResponseNamespace = "http://www.service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdAddsMealsTiming210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds, short iIndexOnList) {
            // A DateTime taken from DateTime.Now has Kind Local and is written with the machine's
            // UTC offset, for example +02:00. One built from year, month and day alone has Kind
            // Unspecified and goes out with no offset, so the server may read the two values
            // differently.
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
            // Returns the int the server placed in the response, unchanged.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void InsUpdAddsMealsTiming210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds, short iIndexOnList) {
            // Forwards with a null userState, so completions of this overload cannot be matched to
            // their calls by state.
            this.InsUpdAddsMealsTiming210Async(bLocalHost, iItemId, sToken, iResItemId, iAddsLineId, dtDate, iAdults, iChilds, iIndexOnList, null);
        }

        /// <remarks/>
        public void InsUpdAddsMealsTiming210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iAddsLineId, System.DateTime dtDate, short iAdults, short iChilds, short iIndexOnList, object userState) {
            // Created on first use and reused for every later meal-timing call on this instance.
            if ((this.InsUpdAddsMealsTiming210OperationCompleted == null)) {
                this.InsUpdAddsMealsTiming210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdAddsMealsTiming210OperationCompleted);
            }
            // The nine values must keep the order of InsUpdAddsMealsTiming210 above, whose
            // parameter names become the element names.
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
        /// Dropped silently when InsUpdAddsMealsTiming210Completed has no subscribers.
        /// </summary>
        private void OnInsUpdAddsMealsTiming210OperationCompleted(object arg) {
            if ((this.InsUpdAddsMealsTiming210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set instead of a usable result when the call failed, and Cancelled is
                // true after CancelAsync with the matching userState.
                this.InsUpdAddsMealsTiming210Completed(this, new InsUpdAddsMealsTiming210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdClientsOpeningCredits", RequestNamespace = "http://www.service.example/", ResponseNamespace = "http://www.service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdClientsOpeningCredits(bool bLocalHost, short iItemId, string sToken, int iLineId, int iClientId, int iOrderId, System.DateTime dtValue, decimal cInvoice, decimal cReciept, string sRemark) {
            // cInvoice and cReciept are decimals written with invariant formatting, so they keep
            // full decimal precision with no binary rounding. dtValue follows the same
            // Kind-dependent offset rule as the other dates. sRemark is sent as the last element.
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
            // The int return value is read from the first result slot.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void InsUpdClientsOpeningCreditsAsync(bool bLocalHost, short iItemId, string sToken, int iLineId, int iClientId, int iOrderId, System.DateTime dtValue, decimal cInvoice, decimal cReciept, string sRemark) {
            // Convenience overload with a null userState.
            this.InsUpdClientsOpeningCreditsAsync(bLocalHost, iItemId, sToken, iLineId, iClientId, iOrderId, dtValue, cInvoice, cReciept, sRemark, null);
        }

        /// <remarks/>
        public void InsUpdClientsOpeningCreditsAsync(bool bLocalHost, short iItemId, string sToken, int iLineId, int iClientId, int iOrderId, System.DateTime dtValue, decimal cInvoice, decimal cReciept, string sRemark, object userState) {
            // Same lazy delegate pattern, keyed to this operation's own completion handler.
            if ((this.InsUpdClientsOpeningCreditsOperationCompleted == null)) {
                this.InsUpdClientsOpeningCreditsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdClientsOpeningCreditsOperationCompleted);
            }
            // The argument order matches InsUpdClientsOpeningCredits, and the name string must
            // stay identical to that method's name for the layout lookup to succeed.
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
        /// Turns the framework callback into the InsUpdClientsOpeningCreditsCompleted event.
        /// </summary>
        private void OnInsUpdClientsOpeningCreditsOperationCompleted(object arg) {
            if ((this.InsUpdClientsOpeningCreditsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler sees the userState given to InsUpdClientsOpeningCreditsAsync, or
                // null when the shorter overload was used.
                this.InsUpdClientsOpeningCreditsCompleted(this, new InsUpdClientsOpeningCreditsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdUsers211", RequestNamespace = "http://www.service.example/", ResponseNamespace = "http://www.service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdUsers211(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd) {
            // Eleven values go out. iResItemId is a short but iUserId is an int, so the two cannot
            // trade places without a serialization error.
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
            // Unlike most operations here, this one returns a short. The cast matches because the
            // response element is deserialized as Int16 from the declared return type.
            return ((short)(results[0]));
        }

        /// <remarks/>
        public void InsUpdUsers211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd) {
            // Forwards to the full overload with a null userState.
            this.InsUpdUsers211Async(bLocalHost, iItemId, sToken, iResItemId, iUserId, sFullName, sUserName, sUserPwd, iPermission, bActive, sEMailAdd, null);
        }

        /// <remarks/>
        public void InsUpdUsers211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd, object userState) {
            // One delegate per operation: InsUpdUsers211 and InsUpdUsers212 each keep their own
            // field and handler.
            if ((this.InsUpdUsers211OperationCompleted == null)) {
                this.InsUpdUsers211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdUsers211OperationCompleted);
            }
            // The same eleven values in the same order as InsUpdUsers211 above.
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
        /// Raises InsUpdUsers211Completed only when a subscriber exists at completion time.
        /// </summary>
        private void OnInsUpdUsers211OperationCompleted(object arg) {
            if ((this.InsUpdUsers211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Keeps Error and Cancelled intact so the handler can tell a failed user update
                // from a finished one.
                this.InsUpdUsers211Completed(this, new InsUpdUsers211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdUsers212", RequestNamespace = "http://www.service.example/", ResponseNamespace = "http://www.service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdUsers212(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd, short iBranchItemId) {
            // Takes the same eleven values as InsUpdUsers211 plus iBranchItemId as the twelfth and
            // last. The two are separate SOAP operations with their own action URIs, so choosing
            // one over the other chooses the server operation, not just whether an extra field is
            // sent.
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
            // The short return value is unboxed from results[0] as in InsUpdUsers211.
            return ((short)(results[0]));
        }

        /// <remarks/>
        public void InsUpdUsers212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd, short iBranchItemId) {
            // Null-userState shorthand for the twelve-argument async call.
            this.InsUpdUsers212Async(bLocalHost, iItemId, sToken, iResItemId, iUserId, sFullName, sUserName, sUserPwd, iPermission, bActive, sEMailAdd, iBranchItemId, null);
        }

        /// <remarks/>
        public void InsUpdUsers212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMailAdd, short iBranchItemId, object userState) {
            // Lazily creates this operation's completion delegate.
            if ((this.InsUpdUsers212OperationCompleted == null)) {
                this.InsUpdUsers212OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdUsers212OperationCompleted);
            }
            // iBranchItemId must stay last to match the blocking InsUpdUsers212 parameter list.
            this.InvokeAsync("InsUpdUsers212", new object[] {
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
                        iBranchItemId}, this.InsUpdUsers212OperationCompleted, userState);
        }

        /// <summary>
        /// Routes the finished call to InsUpdUsers212Completed, and drops it when there are no
        /// subscribers.
        /// </summary>
        private void OnInsUpdUsers212OperationCompleted(object arg) {
            if ((this.InsUpdUsers212Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion values in the operation-specific arguments type.
                this.InsUpdUsers212Completed(this, new InsUpdUsers212CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpd_ExpensesTypes2", RequestNamespace = "http://www.service.example/", ResponseNamespace = "http://www.service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpd_ExpensesTypes2(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iExpenseId, string sDesc, short iExpenseType, decimal cPartiality, decimal cDepreciation, decimal cVatPartiality) {
            // Ten values go out, including three decimals, cPartiality, cDepreciation and
            // cVatPartiality. They are sent exactly as given, with no range check or rounding in
            // this proxy.
            object[] results = this.Invoke("InsUpd_ExpensesTypes2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iExpenseId,
                        sDesc,
                        iExpenseType,
                        cPartiality,
                        cDepreciation,
                        cVatPartiality});
            // Returns a short, unboxed from the first result slot.
            return ((short)(results[0]));
        }

        /// <remarks/>
        public void InsUpd_ExpensesTypes2Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iExpenseId, string sDesc, short iExpenseType, decimal cPartiality, decimal cDepreciation, decimal cVatPartiality) {
            // Forwards with a null userState.
            this.InsUpd_ExpensesTypes2Async(bLocalHost, iItemId, sToken, iInvoiceItemId, iExpenseId, sDesc, iExpenseType, cPartiality, cDepreciation, cVatPartiality, null);
        }

        /// <remarks/>
        public void InsUpd_ExpensesTypes2Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iExpenseId, string sDesc, short iExpenseType, decimal cPartiality, decimal cDepreciation, decimal cVatPartiality, object userState) {
            // Same one-time delegate setup as the other operations.
            if ((this.InsUpd_ExpensesTypes2OperationCompleted == null)) {
                this.InsUpd_ExpensesTypes2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_ExpensesTypes2OperationCompleted);
            }
            // Order and count must match InsUpd_ExpensesTypes2 above.
            this.InvokeAsync("InsUpd_ExpensesTypes2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iExpenseId,
                        sDesc,
                        iExpenseType,
                        cPartiality,
                        cDepreciation,
                        cVatPartiality}, this.InsUpd_ExpensesTypes2OperationCompleted, userState);
        }

        /// <summary>
        /// Dispatches to InsUpd_ExpensesTypes2Completed when a handler is attached.
        /// </summary>
        private void OnInsUpd_ExpensesTypes2OperationCompleted(object arg) {
            if ((this.InsUpd_ExpensesTypes2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the completion values through unchanged.
                this.InsUpd_ExpensesTypes2Completed(this, new InsUpd_ExpensesTypes2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpd_tblExpenses211", RequestNamespace = "http://www.service.example/", ResponseNamespace = "http://www.service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_tblExpenses211(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iHPIndex, bool bDel, int iLineId, int iSubItemId, short iRoomId, int iParentLineId, bool bHasChilds, short iExpenseId, System.DateTime dtCreated, System.DateTime dtValue, decimal cInputAmount, decimal cAmountNoVat, decimal cVat, decimal cAmount) {
            // This is the longest request in this part, with eighteen values. bDel and bHasChilds
            // travel as ordinary boolean elements in the same message whatever their values. The
            // four amounts are sent as given with no cross-check here; for example, 100 and 17
            // would go out next to an amount of 118 without complaint. dtCreated and dtValue are
            // both DateTime, so swapping them compiles and serializes silently.
            object[] results = this.Invoke("InsUpd_tblExpenses211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHPIndex,
                        bDel,
                        iLineId,
                        iSubItemId,
                        iRoomId,
                        iParentLineId,
                        bHasChilds,
                        iExpenseId,
                        dtCreated,
                        dtValue,
                        cInputAmount,
                        cAmountNoVat,
                        cVat,
                        cAmount});
            // The int returned by the server is passed back as is.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void InsUpd_tblExpenses211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iHPIndex, bool bDel, int iLineId, int iSubItemId, short iRoomId, int iParentLineId, bool bHasChilds, short iExpenseId, System.DateTime dtCreated, System.DateTime dtValue, decimal cInputAmount, decimal cAmountNoVat, decimal cVat, decimal cAmount) {
            // Null-userState shorthand that forwards all eighteen arguments.
            this.InsUpd_tblExpenses211Async(bLocalHost, iItemId, sToken, iResItemId, iHPIndex, bDel, iLineId, iSubItemId, iRoomId, iParentLineId, bHasChilds, iExpenseId, dtCreated, dtValue, cInputAmount, cAmountNoVat, cVat, cAmount, null);
        }

        /// <remarks/>
        public void InsUpd_tblExpenses211Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iHPIndex, bool bDel, int iLineId, int iSubItemId, short iRoomId, int iParentLineId, bool bHasChilds, short iExpenseId, System.DateTime dtCreated, System.DateTime dtValue, decimal cInputAmount, decimal cAmountNoVat, decimal cVat, decimal cAmount, object userState) {
            // Built once, then reused for each expense-line call on this instance.
            if ((this.InsUpd_tblExpenses211OperationCompleted == null)) {
                this.InsUpd_tblExpenses211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_tblExpenses211OperationCompleted);
            }
            // Must mirror the eighteen-element order of InsUpd_tblExpenses211 above. A misplaced
            // short in an int slot fails at serialization, but a misplaced value of the same type
            // does not.
            this.InvokeAsync("InsUpd_tblExpenses211", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iHPIndex,
                        bDel,
                        iLineId,
                        iSubItemId,
                        iRoomId,
                        iParentLineId,
                        bHasChilds,
                        iExpenseId,
                        dtCreated,
                        dtValue,
                        cInputAmount,
                        cAmountNoVat,
                        cVat,
                        cAmount}, this.InsUpd_tblExpenses211OperationCompleted, userState);
        }

        /// <summary>
        /// Called back on the captured context once the expense-line call ends, whether it
        /// succeeded or failed.
        /// </summary>
        private void OnInsUpd_tblExpenses211OperationCompleted(object arg) {
            if ((this.InsUpd_tblExpenses211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands handlers the original userState so they can match this completion to its
                // call.
                this.InsUpd_tblExpenses211Completed(this, new InsUpd_tblExpenses211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdClientStatusType210", RequestNamespace = "http://www.service.example/", ResponseNamespace = "http://www.service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short CalrarexClient_InsUpdClientStatusType210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iStatusId, string sDesc) {
            // Six values go out. iStatusId is an int here, while the advertiser call below takes
            // its id as a short.
            object[] results = this.Invoke("CalrarexClient_InsUpdClientStatusType210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iStatusId,
                        sDesc});
            // Returns a short from the first result slot.
            return ((short)(results[0]));
        }

        /// <remarks/>
        public void CalrarexClient_InsUpdClientStatusType210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iStatusId, string sDesc) {
            // Forwards with a null userState.
            this.CalrarexClient_InsUpdClientStatusType210Async(bLocalHost, iItemId, sToken, iResItemId, iStatusId, sDesc, null);
        }

        /// <remarks/>
        public void CalrarexClient_InsUpdClientStatusType210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iStatusId, string sDesc, object userState) {
            // Lazily creates the delegate for this operation.
            if ((this.CalrarexClient_InsUpdClientStatusType210OperationCompleted == null)) {
                this.CalrarexClient_InsUpdClientStatusType210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdClientStatusType210OperationCompleted);
            }
            // The order must match CalrarexClient_InsUpdClientStatusType210 above.
            this.InvokeAsync("CalrarexClient_InsUpdClientStatusType210", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iStatusId,
                        sDesc}, this.CalrarexClient_InsUpdClientStatusType210OperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the status-type call finishes, and does nothing without subscribers.
        /// </summary>
        private void OnCalrarexClient_InsUpdClientStatusType210OperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdClientStatusType210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the four completion values for the handler.
                this.CalrarexClient_InsUpdClientStatusType210Completed(this, new CalrarexClient_InsUpdClientStatusType210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/CalrarexClient_InsUpdAdvertiser", RequestNamespace = "http://www.service.example/", ResponseNamespace = "http://www.service.example/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short CalrarexClient_InsUpdAdvertiser(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAdvertiserId, string sDesc) {
            // Six values go out. The id iAdvertiserId is a short, unlike iStatusId in the
            // status-type call, so the two message layouts differ despite the same shape.
            object[] results = this.Invoke("CalrarexClient_InsUpdAdvertiser", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAdvertiserId,
                        sDesc});
            // The short return is unboxed from results[0].
            return ((short)(results[0]));
        }

        /// <remarks/>
        public void CalrarexClient_InsUpdAdvertiserAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAdvertiserId, string sDesc) {
            // Null-userState shorthand.
            this.CalrarexClient_InsUpdAdvertiserAsync(bLocalHost, iItemId, sToken, iResItemId, iAdvertiserId, sDesc, null);
        }

        /// <remarks/>
        public void CalrarexClient_InsUpdAdvertiserAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iAdvertiserId, string sDesc, object userState) {
            // Same lazy delegate setup as the other operations.
            if ((this.CalrarexClient_InsUpdAdvertiserOperationCompleted == null)) {
                this.CalrarexClient_InsUpdAdvertiserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCalrarexClient_InsUpdAdvertiserOperationCompleted);
            }
            // The order must match CalrarexClient_InsUpdAdvertiser above.
            this.InvokeAsync("CalrarexClient_InsUpdAdvertiser", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iAdvertiserId,
                        sDesc}, this.CalrarexClient_InsUpdAdvertiserOperationCompleted, userState);
        }

        /// <summary>
        /// Raises CalrarexClient_InsUpdAdvertiserCompleted when the advertiser call completes and a
        /// handler is attached.
        /// </summary>
        private void OnCalrarexClient_InsUpdAdvertiserOperationCompleted(object arg) {
            if ((this.CalrarexClient_InsUpdAdvertiserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState on unchanged.
                this.CalrarexClient_InsUpdAdvertiserCompleted(this, new CalrarexClient_InsUpdAdvertiserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
