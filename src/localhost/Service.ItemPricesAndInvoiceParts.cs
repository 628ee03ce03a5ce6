/*
 * Sends item price lists, room names, barcodes, a table-existence check and invoice headers, lines
 * and tenders to remote SOAP operations through the shared Service proxy. Most operations come as
 * a set: a blocking method passes its arguments to Invoke and unboxes the first result as an int.
 * An Async pair starts the same request through InvokeAsync. A private handler turns the library's
 * completion args into a typed event for that operation. The Async overload without userState
 * forwards null. Each handler delegate is built on first use and kept in a field for later calls,
 * and an Async call's result reaches the caller only through the event.
 */
namespace LanvoVio.localhost {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Forwards every argument unchanged and adds a null userState, for callers that do not
        /// need to tell overlapping calls apart. The result still arrives only through
        /// InsUpdItemExtrasPriceList223Completed.
        /// </summary>
        public void InsUpdItemExtrasPriceList223Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, short iExtraType, short iDebitType, string sDesc, decimal cPrice, decimal cChildPrice, bool bActive, decimal cCost, bool bCostOnly, decimal cPropertyOwnerPercent, short iActivityDefaultDuiration, bool bCPI, bool bTuristNoVat, short iSubDeptId, string sBarcode, short iSort, string sCookOptions, bool bFixedMenu, bool bNoCommissionToClerk, bool bTiming, int iFlag, short iDefaultQty) {
            this.InsUpdItemExtrasPriceList223Async(bLocalHost, iItemId, sToken, iResItemId, iExtraId, iExtraType, iDebitType, sDesc, cPrice, cChildPrice, bActive, cCost, bCostOnly, cPropertyOwnerPercent, iActivityDefaultDuiration, bCPI, bTuristNoVat, iSubDeptId, sBarcode, iSort, sCookOptions, bFixedMenu, bNoCommissionToClerk, bTiming, iFlag, iDefaultQty, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once; the int result, the error or the cancellation
        /// arrives later in the completion event. userState is handed back in that event's args so
        /// a caller can match replies to requests. The library rejects a non-null userState that is
        /// still in use by a pending call.
        /// </summary>
        public void InsUpdItemExtrasPriceList223Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iExtraId, short iExtraType, short iDebitType, string sDesc, decimal cPrice, decimal cChildPrice, bool bActive, decimal cCost, bool bCostOnly, decimal cPropertyOwnerPercent, short iActivityDefaultDuiration, bool bCPI, bool bTuristNoVat, short iSubDeptId, string sBarcode, short iSort, string sCookOptions, bool bFixedMenu, bool bNoCommissionToClerk, bool bTiming, int iFlag, short iDefaultQty, object userState) {
            // The SendOrPostCallback is created on the first Async call on this proxy and stored
            // in the field, so later calls reuse one delegate instead of allocating one each time.
            if ((this.InsUpdItemExtrasPriceList223OperationCompleted == null)) {
                this.InsUpdItemExtrasPriceList223OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemExtrasPriceList223OperationCompleted);
            }
            // The operation name string, not this method, selects the SOAP mapping, and the array
            // is matched to that mapping by position. The 26 values must therefore follow the
            // parameter order of the method registered under this name. Two adjacent bool or
            // decimal values swapped here would still compile but would go out under each other's
            // element names.
            this.InvokeAsync("InsUpdItemExtrasPriceList223", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iExtraId,
                        iExtraType,
                        iDebitType,
                        sDesc,
                        cPrice,
                        cChildPrice,
                        bActive,
                        cCost,
                        bCostOnly,
                        cPropertyOwnerPercent,
                        iActivityDefaultDuiration,
                        bCPI,
                        bTuristNoVat,
                        iSubDeptId,
                        sBarcode,
                        iSort,
                        sCookOptions,
                        bFixedMenu,
                        bNoCommissionToClerk,
                        bTiming,
                        iFlag,
                        iDefaultQty}, this.InsUpdItemExtrasPriceList223OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request ends, posted through the synchronization context captured when
        /// InvokeAsync was called, so with a UI context the subscribers run on that thread. With no
        /// handler attached, the outcome, including any error, is dropped and nothing is raised.
        /// </summary>
        private void OnInsUpdItemExtrasPriceList223OperationCompleted(object arg) {
            if ((this.InsUpdItemExtrasPriceList223Completed != null)) {
                // The library passes InvokeCompletedEventArgs to this callback, so the cast
                // matches. Results is the raw object array that the typed args class unboxes.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied as they are, and the sender is this
                // proxy, so one handler can serve several proxy instances.
                this.InsUpdItemExtrasPriceList223Completed(this, new InsUpdItemExtrasPriceList223CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document-literal, wrapped style: the request body is one element named after the
        /// operation, with each argument as a child element named after its parameter, and the
        /// reply is read from the matching response wrapper. Renaming a parameter changes the
        /// element that is sent, even though every call site still compiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdItemExtrasPriceList224", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdItemExtrasPriceList224(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_ExtraInfo ExtraInfo) {
            // Invoke blocks until the reply is parsed. A SOAP fault or a transport failure is
            // thrown from here rather than returned. ExtraInfo goes out as one nested element
            // instead of the many flat arguments that the 223 form sends.
            object[] results = this.Invoke("InsUpdItemExtrasPriceList224", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        ExtraInfo});
            // The single return value sits in results[0]. It is unboxed rather than converted, so
            // the mapped return type must stay int for this cast to hold.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. The completion args then carry null in UserState, so
        /// several calls started this way cannot be told apart by their state.
        /// </summary>
        public void InsUpdItemExtrasPriceList224Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_ExtraInfo ExtraInfo) {
            this.InsUpdItemExtrasPriceList224Async(bLocalHost, iItemId, sToken, iResItemId, ExtraInfo, null);
        }
        
        /// <summary>
        /// All extra fields travel inside one wsCalrarexClient_ExtraInfo object instead of separate
        /// arguments. A null object is still sent, so the service decides how to treat it.
        /// </summary>
        public void InsUpdItemExtrasPriceList224Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, wsCalrarexClient_ExtraInfo ExtraInfo, object userState) {
            // Same lazy rule as the other Async methods: one delegate per proxy instance, created
            // here the first time and reused afterwards.
            if ((this.InsUpdItemExtrasPriceList224OperationCompleted == null)) {
                this.InsUpdItemExtrasPriceList224OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemExtrasPriceList224OperationCompleted);
            }
            // The five values match the five parameters of InsUpdItemExtrasPriceList224 one for
            // one, so this sends the same request as the blocking form without waiting for the
            // reply.
            this.InvokeAsync("InsUpdItemExtrasPriceList224", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        ExtraInfo}, this.InsUpdItemExtrasPriceList224OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdItemExtrasPriceList224Completed with typed args. Without a subscriber the
        /// reply and any error are discarded here.
        /// </summary>
        private void OnInsUpdItemExtrasPriceList224OperationCompleted(object arg) {
            if ((this.InsUpdItemExtrasPriceList224Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdItemExtrasPriceList224Completed(this, new InsUpdItemExtrasPriceList224CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends 34 arguments flat, each price variant as its own element, with dtStart and dtEnd
        /// as DateTime values and a single iCurrency for all the amounts.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdItemPrice216", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdItemPrice216(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iSubItemId, short iPriceLevel, decimal cWeekEnd, decimal cMidWeek, decimal cOneNightMidWeek, decimal cOneNightWeekend, short iAdultsIncInPrice, decimal cAddAdult, decimal cAddAdult_Weekend, decimal cChild, decimal cChild_Weekend, decimal cInfant, decimal cSingle_MidWeek, decimal cSingle_WeekEnd, decimal cSingle_MidWeek_OneNight, decimal cSingle_WeekEnd_OneNight, decimal cDailyRes_Single, decimal cDailyRes, int iUpdateBy, System.DateTime dtStart, System.DateTime dtEnd, bool bActive, bool bHolidayPriceList, short iCurrency, short iBoardBase, decimal cSaparateRoom_2Childs, decimal cSaparateRoom_2Childs_Weekend, decimal cSaparateRoom_3Childs, decimal cSaparateRoom_3Childs_Weekend) {
            // Many neighbours share a type (long runs of decimal, two DateTime, two bool), so the
            // compiler cannot catch a misordered entry. Keep this list exactly in the signature's
            // order. The calling thread is blocked until the service answers.
            object[] results = this.Invoke("InsUpdItemPrice216", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iSubItemId,
                        iPriceLevel,
                        cWeekEnd,
                        cMidWeek,
                        cOneNightMidWeek,
                        cOneNightWeekend,
                        iAdultsIncInPrice,
                        cAddAdult,
                        cAddAdult_Weekend,
                        cChild,
                        cChild_Weekend,
                        cInfant,
                        cSingle_MidWeek,
                        cSingle_WeekEnd,
                        cSingle_MidWeek_OneNight,
                        cSingle_WeekEnd_OneNight,
                        cDailyRes_Single,
                        cDailyRes,
                        iUpdateBy,
                        dtStart,
                        dtEnd,
                        bActive,
                        bHolidayPriceList,
                        iCurrency,
                        iBoardBase,
                        cSaparateRoom_2Childs,
                        cSaparateRoom_2Childs_Weekend,
                        cSaparateRoom_3Childs,
                        cSaparateRoom_3Childs_Weekend});
            // Returns the service's int unchanged; nothing here interprets it. When Invoke throws,
            // this line is never reached.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 34 values and adds a null userState.
        /// </summary>
        public void InsUpdItemPrice216Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iSubItemId, short iPriceLevel, decimal cWeekEnd, decimal cMidWeek, decimal cOneNightMidWeek, decimal cOneNightWeekend, short iAdultsIncInPrice, decimal cAddAdult, decimal cAddAdult_Weekend, decimal cChild, decimal cChild_Weekend, decimal cInfant, decimal cSingle_MidWeek, decimal cSingle_WeekEnd, decimal cSingle_MidWeek_OneNight, decimal cSingle_WeekEnd_OneNight, decimal cDailyRes_Single, decimal cDailyRes, int iUpdateBy, System.DateTime dtStart, System.DateTime dtEnd, bool bActive, bool bHolidayPriceList, short iCurrency, short iBoardBase, decimal cSaparateRoom_2Childs, decimal cSaparateRoom_2Childs_Weekend, decimal cSaparateRoom_3Childs, decimal cSaparateRoom_3Childs_Weekend) {
            this.InsUpdItemPrice216Async(bLocalHost, iItemId, sToken, iResItemId, iLineId, iSubItemId, iPriceLevel, cWeekEnd, cMidWeek, cOneNightMidWeek, cOneNightWeekend, iAdultsIncInPrice, cAddAdult, cAddAdult_Weekend, cChild, cChild_Weekend, cInfant, cSingle_MidWeek, cSingle_WeekEnd, cSingle_MidWeek_OneNight, cSingle_WeekEnd_OneNight, cDailyRes_Single, cDailyRes, iUpdateBy, dtStart, dtEnd, bActive, bHolidayPriceList, iCurrency, iBoardBase, cSaparateRoom_2Childs, cSaparateRoom_2Childs_Weekend, cSaparateRoom_3Childs, cSaparateRoom_3Childs_Weekend, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of InsUpdItemPrice216. A handler on InsUpdItemPrice216Completed
        /// must be attached before the request finishes, or the result is lost.
        /// </summary>
        public void InsUpdItemPrice216Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iSubItemId, short iPriceLevel, decimal cWeekEnd, decimal cMidWeek, decimal cOneNightMidWeek, decimal cOneNightWeekend, short iAdultsIncInPrice, decimal cAddAdult, decimal cAddAdult_Weekend, decimal cChild, decimal cChild_Weekend, decimal cInfant, decimal cSingle_MidWeek, decimal cSingle_WeekEnd, decimal cSingle_MidWeek_OneNight, decimal cSingle_WeekEnd_OneNight, decimal cDailyRes_Single, decimal cDailyRes, int iUpdateBy, System.DateTime dtStart, System.DateTime dtEnd, bool bActive, bool bHolidayPriceList, short iCurrency, short iBoardBase, decimal cSaparateRoom_2Childs, decimal cSaparateRoom_2Childs_Weekend, decimal cSaparateRoom_3Childs, decimal cSaparateRoom_3Childs_Weekend, object userState) {
            // The first call on this proxy creates the callback, and the field keeps it for every
            // later InsUpdItemPrice216Async call.
            if ((this.InsUpdItemPrice216OperationCompleted == null)) {
                this.InsUpdItemPrice216OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdItemPrice216OperationCompleted);
            }
            // Lists the same 34 values in the same order as the blocking method, because the name
            // string selects that method's mapping and values are matched by position.
            this.InvokeAsync("InsUpdItemPrice216", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iSubItemId,
                        iPriceLevel,
                        cWeekEnd,
                        cMidWeek,
                        cOneNightMidWeek,
                        cOneNightWeekend,
                        iAdultsIncInPrice,
                        cAddAdult,
                        cAddAdult_Weekend,
                        cChild,
                        cChild_Weekend,
                        cInfant,
                        cSingle_MidWeek,
                        cSingle_WeekEnd,
                        cSingle_MidWeek_OneNight,
                        cSingle_WeekEnd_OneNight,
                        cDailyRes_Single,
                        cDailyRes,
                        iUpdateBy,
                        dtStart,
                        dtEnd,
                        bActive,
                        bHolidayPriceList,
                        iCurrency,
                        iBoardBase,
                        cSaparateRoom_2Childs,
                        cSaparateRoom_2Childs_Weekend,
                        cSaparateRoom_3Childs,
                        cSaparateRoom_3Childs_Weekend}, this.InsUpdItemPrice216OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the untyped completion in InsUpdItemPrice216CompletedEventArgs. The raw Results
        /// array is passed along for that class to unbox.
        /// </summary>
        private void OnInsUpdItemPrice216OperationCompleted(object arg) {
            if ((this.InsUpdItemPrice216Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdItemPrice216Completed(this, new InsUpdItemPrice216CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fifteen parameters become child elements of one request element, with dtCreated and
        /// dtEnd sent as DateTime values and both percentage-like amounts as decimal.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdtblSIRoomsNames215", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdtblSIRoomsNames215(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short iRoomId, string sDesc, short iSort, short iBlockSort, int iCategories, decimal cPropertyOwnerPercent, decimal cManagementFee, System.DateTime dtCreated, System.DateTime dtEnd, short iSonRoomId) {
            // Blocking call. sDesc is passed as given, so a null description is left to the
            // serializer rather than being turned into an empty string here.
            object[] results = this.Invoke("InsUpdtblSIRoomsNames215", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSubItemId,
                        iRoomId,
                        sDesc,
                        iSort,
                        iBlockSort,
                        iCategories,
                        cPropertyOwnerPercent,
                        cManagementFee,
                        dtCreated,
                        dtEnd,
                        iSonRoomId});
            // Returns the single int result untouched; the caller decides what it means.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completion args carry null in UserState.
        /// </summary>
        public void InsUpdtblSIRoomsNames215Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short iRoomId, string sDesc, short iSort, short iBlockSort, int iCategories, decimal cPropertyOwnerPercent, decimal cManagementFee, System.DateTime dtCreated, System.DateTime dtEnd, short iSonRoomId) {
            this.InsUpdtblSIRoomsNames215Async(bLocalHost, iItemId, sToken, iResItemId, iSubItemId, iRoomId, sDesc, iSort, iBlockSort, iCategories, cPropertyOwnerPercent, cManagementFee, dtCreated, dtEnd, iSonRoomId, null);
        }
        
        /// <summary>
        /// Starts the request and returns immediately. The caller's context is captured so that the
        /// completion handler runs back on it.
        /// </summary>
        public void InsUpdtblSIRoomsNames215Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSubItemId, short iRoomId, string sDesc, short iSort, short iBlockSort, int iCategories, decimal cPropertyOwnerPercent, decimal cManagementFee, System.DateTime dtCreated, System.DateTime dtEnd, short iSonRoomId, object userState) {
            // Created once per proxy instance; concurrent Async calls of this operation all route
            // to the same handler.
            if ((this.InsUpdtblSIRoomsNames215OperationCompleted == null)) {
                this.InsUpdtblSIRoomsNames215OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdtblSIRoomsNames215OperationCompleted);
            }
            // Same 15 values in the blocking method's order. iSonRoomId stays last, matching its
            // position in the signature.
            this.InvokeAsync("InsUpdtblSIRoomsNames215", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSubItemId,
                        iRoomId,
                        sDesc,
                        iSort,
                        iBlockSort,
                        iCategories,
                        cPropertyOwnerPercent,
                        cManagementFee,
                        dtCreated,
                        dtEnd,
                        iSonRoomId}, this.InsUpdtblSIRoomsNames215OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsUpdtblSIRoomsNames215Completed only when a handler is attached. Error and
        /// Cancelled are copied so subscribers can check them before reading a result.
        /// </summary>
        private void OnInsUpdtblSIRoomsNames215OperationCompleted(object arg) {
            if ((this.InsUpdtblSIRoomsNames215Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdtblSIRoomsNames215Completed(this, new InsUpdtblSIRoomsNames215CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twelve parameters. The three barcode strings and sProfitCenter travel as text, while
        /// iItemType, iRoomId and iSalesSegment are short values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsUpdtblBarcodes212", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdtblBarcodes212(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iItemType, int iItemInternalKey, short iRoomId, string sInternalBarcode, string sBarcode, string sBarcode2, string sProfitCenter, short iSalesSegment) {
            // Four strings sit together (sInternalBarcode, sBarcode, sBarcode2, sProfitCenter), so
            // swapping any two would compile and would send each value under the other's name.
            object[] results = this.Invoke("InsUpdtblBarcodes212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iItemType,
                        iItemInternalKey,
                        iRoomId,
                        sInternalBarcode,
                        sBarcode,
                        sBarcode2,
                        sProfitCenter,
                        iSalesSegment});
            // Unboxes the reply as int and hands it back with no check of its value.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all twelve values with a null userState.
        /// </summary>
        public void InsUpdtblBarcodes212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iItemType, int iItemInternalKey, short iRoomId, string sInternalBarcode, string sBarcode, string sBarcode2, string sProfitCenter, short iSalesSegment) {
            this.InsUpdtblBarcodes212Async(bLocalHost, iItemId, sToken, iResItemId, iItemType, iItemInternalKey, iRoomId, sInternalBarcode, sBarcode, sBarcode2, sProfitCenter, iSalesSegment, null);
        }
        
        /// <summary>
        /// Non-blocking form. The int arrives through InsUpdtblBarcodes212Completed together with
        /// the userState given here.
        /// </summary>
        public void InsUpdtblBarcodes212Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iItemType, int iItemInternalKey, short iRoomId, string sInternalBarcode, string sBarcode, string sBarcode2, string sProfitCenter, short iSalesSegment, object userState) {
            if ((this.InsUpdtblBarcodes212OperationCompleted == null)) {
                this.InsUpdtblBarcodes212OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdtblBarcodes212OperationCompleted);
            }
            // Order must match InsUpdtblBarcodes212's parameters exactly, since the mapping is
            // found by the operation name and filled by position.
            this.InvokeAsync("InsUpdtblBarcodes212", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iItemType,
                        iItemInternalKey,
                        iRoomId,
                        sInternalBarcode,
                        sBarcode,
                        sBarcode2,
                        sProfitCenter,
                        iSalesSegment}, this.InsUpdtblBarcodes212OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the library's completion args into InsUpdtblBarcodes212CompletedEventArgs and
        /// raises the event when there are subscribers.
        /// </summary>
        private void OnInsUpdtblBarcodes212OperationCompleted(object arg) {
            if ((this.InsUpdtblBarcodes212Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdtblBarcodes212Completed(this, new InsUpdtblBarcodes212CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the four values that every operation here also takes: bLocalHost, iItemId,
        /// sToken and iResItemId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/IsOtherTblsAlreadyExists2", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int IsOtherTblsAlreadyExists2(bool bLocalHost, short iItemId, string sToken, short iResItemId) {
            // Blocks the caller for a full round trip even though only four small values are sent.
            object[] results = this.Invoke("IsOtherTblsAlreadyExists2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId});
            // The answer comes back as an int, not a bool. This method passes it on without
            // testing it.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards the four values with a null userState.
        /// </summary>
        public void IsOtherTblsAlreadyExists2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId) {
            this.IsOtherTblsAlreadyExists2Async(bLocalHost, iItemId, sToken, iResItemId, null);
        }
        
        /// <summary>
        /// Starts the check without blocking. The reply arrives through
        /// IsOtherTblsAlreadyExists2Completed.
        /// </summary>
        public void IsOtherTblsAlreadyExists2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, object userState) {
            if ((this.IsOtherTblsAlreadyExists2OperationCompleted == null)) {
                this.IsOtherTblsAlreadyExists2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsOtherTblsAlreadyExists2OperationCompleted);
            }
            // The four values keep the same order as in the blocking method so that they map to
            // the same element names.
            this.InvokeAsync("IsOtherTblsAlreadyExists2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId}, this.IsOtherTblsAlreadyExists2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises IsOtherTblsAlreadyExists2Completed with typed args when a handler is attached,
        /// and otherwise drops the reply.
        /// </summary>
        private void OnIsOtherTblsAlreadyExists2OperationCompleted(object arg) {
            if ((this.IsOtherTblsAlreadyExists2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsOtherTblsAlreadyExists2Completed(this, new IsOtherTblsAlreadyExists2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twenty-nine parameters. iInvoiceItemId comes before iResItemId here, unlike most other
        /// operations. sdtCreated is a string while dtPayment and dtValue are DateTime, so that
        /// date goes out in whatever text form the caller builds.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsInvoiceHeader218", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsInvoiceHeader218(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, short iHPIndex, short iInvoiceType, int iClientId, decimal cAmount, decimal cVat, decimal cDiscount, decimal cAdvance, int iOrderId, short iRoomId, string sRemark, short iCurrency, decimal cExchangeRate, bool bClientNoVat, short iTenderCurrency, string sdtCreated, bool bPriceWithNoVat, bool bLocationHeadOffice, decimal cNikuyMasBaMakor, System.DateTime dtPayment, System.DateTime dtValue, string sInvFixedDetails, int iReservationsLineId, short iCashRegistrNo, short iAttribution) {
            // Amounts are sent exactly as given, and nothing here derives cVat from cAmount or
            // applies cExchangeRate. A call with cAmount 100 and cVat 17 sends exactly those two
            // numbers, and the service does any arithmetic.
            object[] results = this.Invoke("InsInvoiceHeader218", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iResItemId,
                        iHPIndex,
                        iInvoiceType,
                        iClientId,
                        cAmount,
                        cVat,
                        cDiscount,
                        cAdvance,
                        iOrderId,
                        iRoomId,
                        sRemark,
                        iCurrency,
                        cExchangeRate,
                        bClientNoVat,
                        iTenderCurrency,
                        sdtCreated,
                        bPriceWithNoVat,
                        bLocationHeadOffice,
                        cNikuyMasBaMakor,
                        dtPayment,
                        dtValue,
                        sInvFixedDetails,
                        iReservationsLineId,
                        iCashRegistrNo,
                        iAttribution});
            // The int the service returns is handed back unchanged; a fault is thrown by Invoke
            // before this line.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 29 values with a null userState.
        /// </summary>
        public void InsInvoiceHeader218Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, short iHPIndex, short iInvoiceType, int iClientId, decimal cAmount, decimal cVat, decimal cDiscount, decimal cAdvance, int iOrderId, short iRoomId, string sRemark, short iCurrency, decimal cExchangeRate, bool bClientNoVat, short iTenderCurrency, string sdtCreated, bool bPriceWithNoVat, bool bLocationHeadOffice, decimal cNikuyMasBaMakor, System.DateTime dtPayment, System.DateTime dtValue, string sInvFixedDetails, int iReservationsLineId, short iCashRegistrNo, short iAttribution) {
            this.InsInvoiceHeader218Async(bLocalHost, iItemId, sToken, iInvoiceItemId, iResItemId, iHPIndex, iInvoiceType, iClientId, cAmount, cVat, cDiscount, cAdvance, iOrderId, iRoomId, sRemark, iCurrency, cExchangeRate, bClientNoVat, iTenderCurrency, sdtCreated, bPriceWithNoVat, bLocationHeadOffice, cNikuyMasBaMakor, dtPayment, dtValue, sInvFixedDetails, iReservationsLineId, iCashRegistrNo, iAttribution, null);
        }
        
        /// <summary>
        /// Non-blocking header insert. The caller gets the int only from
        /// InsInvoiceHeader218Completed.
        /// </summary>
        public void InsInvoiceHeader218Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, short iHPIndex, short iInvoiceType, int iClientId, decimal cAmount, decimal cVat, decimal cDiscount, decimal cAdvance, int iOrderId, short iRoomId, string sRemark, short iCurrency, decimal cExchangeRate, bool bClientNoVat, short iTenderCurrency, string sdtCreated, bool bPriceWithNoVat, bool bLocationHeadOffice, decimal cNikuyMasBaMakor, System.DateTime dtPayment, System.DateTime dtValue, string sInvFixedDetails, int iReservationsLineId, short iCashRegistrNo, short iAttribution, object userState) {
            // Same lazy pattern: the delegate is built here on the first call and reused
            // afterwards.
            if ((this.InsInvoiceHeader218OperationCompleted == null)) {
                this.InsInvoiceHeader218OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoiceHeader218OperationCompleted);
            }
            // The 29 values follow the blocking method's order. sdtCreated and the two DateTime
            // values must not be swapped, because their types differ and the compiler would reject
            // that only here.
            this.InvokeAsync("InsInvoiceHeader218", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceItemId,
                        iResItemId,
                        iHPIndex,
                        iInvoiceType,
                        iClientId,
                        cAmount,
                        cVat,
                        cDiscount,
                        cAdvance,
                        iOrderId,
                        iRoomId,
                        sRemark,
                        iCurrency,
                        cExchangeRate,
                        bClientNoVat,
                        iTenderCurrency,
                        sdtCreated,
                        bPriceWithNoVat,
                        bLocationHeadOffice,
                        cNikuyMasBaMakor,
                        dtPayment,
                        dtValue,
                        sInvFixedDetails,
                        iReservationsLineId,
                        iCashRegistrNo,
                        iAttribution}, this.InsInvoiceHeader218OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InsInvoiceHeader218Completed with typed args carrying Results, Error, Cancelled
        /// and UserState.
        /// </summary>
        private void OnInsInvoiceHeader218OperationCompleted(object arg) {
            if ((this.InsInvoiceHeader218Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsInvoiceHeader218Completed(this, new InsInvoiceHeader218CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Twenty-three parameters. cAmount is sent independently of iQty and cUnitPrice: a
        /// quantity of 3 at a unit price of 10 with cAmount 25 goes out as those three values, and
        /// this code does not check that they agree.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsInvoiceLines211", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsInvoiceLines211(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, int iIHLineId, int iLineId, string sDesc, decimal cAmount, short iQty, decimal cUnitPrice, decimal cDiscount, int iRefId, int iRefId2, short iRefType, short iBaseDocType, int iBaseDocId, short iTaxDealType, short iRefRoomId, int iItemInternalKey, short iCurrency, decimal cExchangeRate, decimal cVat) {
            // iQty is a short, so a quantity above 32767 cannot be passed without the caller
            // converting it first. The call blocks until the reply is parsed.
            object[] results = this.Invoke("InsInvoiceLines211", new object[] {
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
                        cVat});
            // Unboxes and returns the service's int.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all 23 values with a null userState.
        /// </summary>
        public void InsInvoiceLines211Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, int iIHLineId, int iLineId, string sDesc, decimal cAmount, short iQty, decimal cUnitPrice, decimal cDiscount, int iRefId, int iRefId2, short iRefType, short iBaseDocType, int iBaseDocId, short iTaxDealType, short iRefRoomId, int iItemInternalKey, short iCurrency, decimal cExchangeRate, decimal cVat) {
            this.InsInvoiceLines211Async(bLocalHost, iItemId, sToken, iInvoiceItemId, iResItemId, iIHLineId, iLineId, sDesc, cAmount, iQty, cUnitPrice, cDiscount, iRefId, iRefId2, iRefType, iBaseDocType, iBaseDocId, iTaxDealType, iRefRoomId, iItemInternalKey, iCurrency, cExchangeRate, cVat, null);
        }
        
        /// <summary>
        /// Starts the line insert and returns at once. The userState comes back in
        /// InsInvoiceLines211Completed.
        /// </summary>
        public void InsInvoiceLines211Async(bool bLocalHost, short iItemId, string sToken, short iInvoiceItemId, short iResItemId, int iIHLineId, int iLineId, string sDesc, decimal cAmount, short iQty, decimal cUnitPrice, decimal cDiscount, int iRefId, int iRefId2, short iRefType, short iBaseDocType, int iBaseDocId, short iTaxDealType, short iRefRoomId, int iItemInternalKey, short iCurrency, decimal cExchangeRate, decimal cVat, object userState) {
            // The delegate field is filled once and then shared by every later
            // InsInvoiceLines211Async call.
            if ((this.InsInvoiceLines211OperationCompleted == null)) {
                this.InsInvoiceLines211OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoiceLines211OperationCompleted);
            }
            // Same 23 values in signature order. Several int and short ids sit next to each other
            // (iRefId, iRefId2, iRefType, iBaseDocType, iBaseDocId), so a misordering would
            // compile unnoticed.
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
        /// Converts the completion into InsInvoiceLines211CompletedEventArgs and raises the event
        /// when it has subscribers.
        /// </summary>
        private void OnInsInvoiceLines211OperationCompleted(object arg) {
            if ((this.InsInvoiceLines211Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsInvoiceLines211Completed(this, new InsInvoiceLines211CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Eleven parameters, without the iInvoiceItemId that the header and line operations take.
        /// cAmount, iCurrency and cExchangeRate are sent as given, with no conversion here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.midalia.co.il/InsInvoiceTender210", RequestNamespace="http://www.service.midalia.co.il/", ResponseNamespace="http://www.service.midalia.co.il/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsInvoiceTender210(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iIHLineId, int iLineId, short iTenderId, decimal cAmount, string sDetails, short iCurrency, decimal cExchangeRate) {
            // Blocking call. sDetails is sent as text exactly as the caller built it.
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
            // Returns the single int result unchanged.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards the eleven values with a null userState.
        /// </summary>
        public void InsInvoiceTender210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iIHLineId, int iLineId, short iTenderId, decimal cAmount, string sDetails, short iCurrency, decimal cExchangeRate) {
            this.InsInvoiceTender210Async(bLocalHost, iItemId, sToken, iResItemId, iIHLineId, iLineId, iTenderId, cAmount, sDetails, iCurrency, cExchangeRate, null);
        }
        
        /// <summary>
        /// Non-blocking tender insert. The result is delivered only through
        /// InsInvoiceTender210Completed.
        /// </summary>
        public void InsInvoiceTender210Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iIHLineId, int iLineId, short iTenderId, decimal cAmount, string sDetails, short iCurrency, decimal cExchangeRate, object userState) {
            if ((this.InsInvoiceTender210OperationCompleted == null)) {
                this.InsInvoiceTender210OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoiceTender210OperationCompleted);
            }
            // The values are kept in the blocking method's parameter order so they map to the same
            // element names.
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
        /// Raises InsInvoiceTender210Completed with typed args. With no handler attached, the reply
        /// and any error are discarded.
        /// </summary>
        private void OnInsInvoiceTender210OperationCompleted(object arg) {
            if ((this.InsInvoiceTender210Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsInvoiceTender210Completed(this, new InsInvoiceTender210CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
