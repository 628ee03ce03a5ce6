namespace LanvoVio.localhost {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event ReplByLocal_Orders5CompletedEventHandler ReplByLocal_Orders5Completed;
        
        /// <remarks/>
        public event ReplByLocal_Reservations2CompletedEventHandler ReplByLocal_Reservations2Completed;
        
        /// <remarks/>
        public event ReplByLocal_ResLineslines2CompletedEventHandler ReplByLocal_ResLineslines2Completed;
        
        /// <remarks/>
        public event ReplByLocal_Extras2CompletedEventHandler ReplByLocal_Extras2Completed;
        
        /// <remarks/>
        public event ReplByLocal_Extras3CompletedEventHandler ReplByLocal_Extras3Completed;
        
        /// <remarks/>
        public event InsUpdActivityType2CompletedEventHandler InsUpdActivityType2Completed;
        
        /// <remarks/>
        public event InsUpdActivitiesJoinExtrasCompletedEventHandler InsUpdActivitiesJoinExtrasCompleted;
        
        /// <remarks/>
        public event InsUpdActivity5CompletedEventHandler InsUpdActivity5Completed;
        
        /// <remarks/>
        public event InsUpdActivity6CompletedEventHandler InsUpdActivity6Completed;
        
        /// <remarks/>
        public event dsInsUpdActivity5CompletedEventHandler dsInsUpdActivity5Completed;
        
        /// <remarks/>
        public event UpdActivity_RoomStatusCompletedEventHandler UpdActivity_RoomStatusCompleted;
        
        /// <remarks/>
        public event ReplByLocal_Activity3CompletedEventHandler ReplByLocal_Activity3Completed;
        
        /// <remarks/>
        public event InsUpdActvTreatTypes3CompletedEventHandler InsUpdActvTreatTypes3Completed;
        
        /// <remarks/>
        public event InsUpdServiceWorkers4CompletedEventHandler InsUpdServiceWorkers4Completed;
        
        /// <remarks/>
        public event InsUpdItemOverBookingCompletedEventHandler InsUpdItemOverBookingCompleted;
        
        /// <remarks/>
        public event InsUpdtblStatus2CompletedEventHandler InsUpdtblStatus2Completed;
        
        /// <remarks/>
        public event InsUpdMarketingHeader2CompletedEventHandler InsUpdMarketingHeader2Completed;
        
        /// <remarks/>
        public event InsUpdMarketingLines2CompletedEventHandler InsUpdMarketingLines2Completed;
        
        /// <remarks/>
        public event InsUpdtblJoins2CompletedEventHandler InsUpdtblJoins2Completed;
        
        /// <remarks/>
        public event JoinInvoiceToReservation2CompletedEventHandler JoinInvoiceToReservation2Completed;
        
        /// <remarks/>
        public event InsUpdCleaningsLinesCompletedEventHandler InsUpdCleaningsLinesCompleted;
        
        /// <remarks/>
        public event SchedAutoRoomCleaningsCompletedEventHandler SchedAutoRoomCleaningsCompleted;
        
        /// <remarks/>
        public event SchedManualCleaningCompletedEventHandler SchedManualCleaningCompleted;
        
        /// <remarks/>
        public event DelCleanCompletedEventHandler DelCleanCompleted;
        
        /// <remarks/>
        public event SetServiceWorker2CompletedEventHandler SetServiceWorker2Completed;
        
        /// <remarks/>
        public event SetIsCleanCompletedEventHandler SetIsCleanCompleted;
        
        /// <remarks/>
        public event ReplByLocalCleaningsLinesCompletedEventHandler ReplByLocalCleaningsLinesCompleted;
        
        /// <remarks/>
        public event InsUpdTaxSettingsCompletedEventHandler InsUpdTaxSettingsCompleted;
        
        /// <remarks/>
        public event InsUpdCurrencyCompletedEventHandler InsUpdCurrencyCompleted;
        
        /// <remarks/>
        public event InsUpdtblTextsCompletedEventHandler InsUpdtblTextsCompleted;
        
        /// <remarks/>
        public event UpsertPoolResourceCompletedEventHandler UpsertPoolResourceCompleted;
        
        /// <remarks/>
        public event InsUpdtblRemarksCompletedEventHandler InsUpdtblRemarksCompleted;
        
        /// <remarks/>
        public event InsUpdPriceLevels_BetweenDatesCompletedEventHandler InsUpdPriceLevels_BetweenDatesCompleted;
        
        /// <remarks/>
        public event ItemRegistration3CompletedEventHandler ItemRegistration3Completed;
        
        /// <remarks/>
        public event Init_iOrderIdCompletedEventHandler Init_iOrderIdCompleted;
        
        /// <remarks/>
        public event IsNeedRepl2CompletedEventHandler IsNeedRepl2Completed;
        
        /// <remarks/>
        public event IsNeedRepl3CompletedEventHandler IsNeedRepl3Completed;
        
        /// <remarks/>
        public event NowCompletedEventHandler NowCompleted;
        
        /// <remarks/>
        public event iClientsCountCompletedEventHandler iClientsCountCompleted;
        
        /// <remarks/>
        public event SendMailViaMidaLiaCompletedEventHandler SendMailViaMidaLiaCompleted;
        
        /// <remarks/>
        public event SendMailViaMidaLia_ByUsrMailCompletedEventHandler SendMailViaMidaLia_ByUsrMailCompleted;
        
        /// <remarks/>
        public event InsUpdNotice210CompletedEventHandler InsUpdNotice210Completed;
        
        /// <remarks/>
        public event InsUpdNotice211CompletedEventHandler InsUpdNotice211Completed;
        
        /// <remarks/>
        public event UpdNotice210CompletedEventHandler UpdNotice210Completed;
        
        /// <remarks/>
        public event InsUpdPriceLevels213CompletedEventHandler InsUpdPriceLevels213Completed;
        
        /// <remarks/>
        public event InsUpdAgents210CompletedEventHandler InsUpdAgents210Completed;
        
        /// <remarks/>
        public event InsUpdCouponTypes303CompletedEventHandler InsUpdCouponTypes303Completed;
        
        /// <remarks/>
        public event InsUpdCouponTypes304CompletedEventHandler InsUpdCouponTypes304Completed;
        
        /// <remarks/>
        public event InsUpdCouponTypes305CompletedEventHandler InsUpdCouponTypes305Completed;
        
        /// <remarks/>
        public event InsUpdVoucherTypesCompletedEventHandler InsUpdVoucherTypesCompleted;
        
        /// <remarks/>
        public event InsUpdItemExtrasPriceList222CompletedEventHandler InsUpdItemExtrasPriceList222Completed;
        
        /// <remarks/>
        public event InsUpdItemExtrasPriceList223CompletedEventHandler InsUpdItemExtrasPriceList223Completed;
        
        /// <remarks/>
        public event InsUpdItemExtrasPriceList224CompletedEventHandler InsUpdItemExtrasPriceList224Completed;
        
        /// <remarks/>
        public event InsUpdItemPrice216CompletedEventHandler InsUpdItemPrice216Completed;
        
        /// <remarks/>
        public event InsUpdtblSIRoomsNames215CompletedEventHandler InsUpdtblSIRoomsNames215Completed;
        
        /// <remarks/>
        public event InsUpdtblBarcodes212CompletedEventHandler InsUpdtblBarcodes212Completed;
        
        /// <remarks/>
        public event IsOtherTblsAlreadyExists2CompletedEventHandler IsOtherTblsAlreadyExists2Completed;
        
        /// <remarks/>
        public event InsInvoiceHeader218CompletedEventHandler InsInvoiceHeader218Completed;
        
        /// <remarks/>
        public event InsInvoiceLines211CompletedEventHandler InsInvoiceLines211Completed;
        
        /// <remarks/>
        public event InsInvoiceTender210CompletedEventHandler InsInvoiceTender210Completed;
        
        /// <remarks/>
        public event InsInvoice211CompletedEventHandler InsInvoice211Completed;
        
        /// <remarks/>
        public event InsInvoice_OffLineToOnLineCompletedEventHandler InsInvoice_OffLineToOnLineCompleted;
        
        /// <remarks/>
        public event InvoiceCount2CompletedEventHandler InvoiceCount2Completed;
        
        /// <remarks/>
        public event InvoiceSetPrint2CompletedEventHandler InvoiceSetPrint2Completed;
        
        /// <remarks/>
        public event InvoiceSetPrint210CompletedEventHandler InvoiceSetPrint210Completed;
        
        /// <remarks/>
        public event InsUpd_Reservation212CompletedEventHandler InsUpd_Reservation212Completed;
        
        /// <remarks/>
        public event InsUpd_ReservationHeader13211CompletedEventHandler InsUpd_ReservationHeader13211Completed;
        
        /// <remarks/>
        public event InsUpd_ReservationLines211CompletedEventHandler InsUpd_ReservationLines211Completed;
        
        /// <remarks/>
        public event InsUpd_ReservationExtras300CompletedEventHandler InsUpd_ReservationExtras300Completed;
        
        /// <remarks/>
        public event SetExtraBonPrintedCompletedEventHandler SetExtraBonPrintedCompleted;
        
        /// <remarks/>
        public event UnSetExtraBonPrintedCompletedEventHandler UnSetExtraBonPrintedCompleted;
        
        /// <remarks/>
        public event InsUpd_Reservation_GroupBy211CompletedEventHandler InsUpd_Reservation_GroupBy211Completed;
        
        /// <remarks/>
        public event InsUpd_Reservation_DelExtras210CompletedEventHandler InsUpd_Reservation_DelExtras210Completed;
        
        /// <remarks/>
        public event InsUpd_Reservation_DelLines210CompletedEventHandler InsUpd_Reservation_DelLines210Completed;
        
        /// <remarks/>
        public event InsUpd_ReservationLinesExt215CompletedEventHandler InsUpd_ReservationLinesExt215Completed;
        
        /// <remarks/>
        public event InsUpdRoomingList2CompletedEventHandler InsUpdRoomingList2Completed;
        
        /// <remarks/>
        public event ReCalcOrderPriceCompletedEventHandler ReCalcOrderPriceCompleted;
        
        /// <remarks/>
        public event InsUpd_ResLinesLines212CompletedEventHandler InsUpd_ResLinesLines212Completed;
        
        /// <remarks/>
        public event InsUpd_AddsLinesLinesCompletedEventHandler InsUpd_AddsLinesLinesCompleted;
        
        /// <remarks/>
        public event UpdResHeader222CompletedEventHandler UpdResHeader222Completed;
        
        /// <remarks/>
        public event UpdResHeaderCompletedEventHandler UpdResHeaderCompleted;
        
        /// <remarks/>
        public event UpdResLine214CompletedEventHandler UpdResLine214Completed;
        
        /// <remarks/>
        public event UpdResLine215CompletedEventHandler UpdResLine215Completed;
        
        /// <remarks/>
        public event InsUpdRes_MutexProtectedCompletedEventHandler InsUpdRes_MutexProtectedCompleted;
        
        /// <remarks/>
        public event InsUpdRes2_MutexProtectedCompletedEventHandler InsUpdRes2_MutexProtectedCompleted;
        
        /// <remarks/>
        public event InsUpdRes3_MutexProtectedCompletedEventHandler InsUpdRes3_MutexProtectedCompleted;
        
        /// <remarks/>
        public event InsUpdResExtra305CompletedEventHandler InsUpdResExtra305Completed;
        
        /// <remarks/>
        public event UpdAddsMealsTiming_bUsedCompletedEventHandler UpdAddsMealsTiming_bUsedCompleted;
        
        /// <remarks/>
        public event UpdAddsMealsTimingQtyCompletedEventHandler UpdAddsMealsTimingQtyCompleted;
        
        /// <remarks/>
        public event DelResLine210CompletedEventHandler DelResLine210Completed;
        
        /// <remarks/>
        public event DelResExtra210CompletedEventHandler DelResExtra210Completed;
        
        /// <remarks/>
        public event InsUpdRoomMaintenance211CompletedEventHandler InsUpdRoomMaintenance211Completed;
        
        /// <remarks/>
        public event InsUpdRoomInfo210CompletedEventHandler InsUpdRoomInfo210Completed;
        
        /// <remarks/>
        public event SetLangName210CompletedEventHandler SetLangName210Completed;
        
        /// <remarks/>
        public event InsUpdHoliday210CompletedEventHandler InsUpdHoliday210Completed;
        
        /// <remarks/>
        public event InvoiceJoin_InsLineCompletedEventHandler InvoiceJoin_InsLineCompleted;
        
        /// <remarks/>
        public event InvoiceJoin_InsLine1CompletedEventHandler InvoiceJoin_InsLine1Completed;
        
        /// <remarks/>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        /// <remarks/>
        public event HelloWorldServerPathCompletedEventHandler HelloWorldServerPathCompleted;
        
        /// <remarks/>
        public event UpdChnlMgr_OneItemCompletedEventHandler UpdChnlMgr_OneItemCompleted;
        
        /// <remarks/>
        public event UpdChannelManagersCompletedEventHandler UpdChannelManagersCompleted;
        
        /// <remarks/>
        public event UpdChannelManagers_5MinDelayCompletedEventHandler UpdChannelManagers_5MinDelayCompleted;
        
        /// <remarks/>
        public event UpdChannelManagers_ForceNowCompletedEventHandler UpdChannelManagers_ForceNowCompleted;
        
        /// <remarks/>
        public event UpdChannelManagers_RefreshVacancyCompletedEventHandler UpdChannelManagers_RefreshVacancyCompleted;
        
        /// <remarks/>
        public event ClientDetailsCompletedEventHandler ClientDetailsCompleted;
        
        /// <remarks/>
        public event bGeneralCheck210CompletedEventHandler bGeneralCheck210Completed;
        
        /// <remarks/>
        public event dsGeneralCheckCompletedEventHandler dsGeneralCheckCompleted;
        
        /// <remarks/>
        public event dsClientDetailsCompletedEventHandler dsClientDetailsCompleted;
        
        /// <remarks/>
        public event dsClientLicenseCompletedEventHandler dsClientLicenseCompleted;
        
        /// <remarks/>
        public event dsChainItemsCompletedEventHandler dsChainItemsCompleted;
        
        /// <remarks/>
        public event dstblReplCompletedEventHandler dstblReplCompleted;
        
        /// <remarks/>
        public event dstblRepl2CompletedEventHandler dstblRepl2Completed;
        
        /// <remarks/>
        public event dstblRepl8CompletedEventHandler dstblRepl8Completed;
        
        /// <remarks/>
        public event dstblRepl_ByOrderIdCompletedEventHandler dstblRepl_ByOrderIdCompleted;
        
        /// <remarks/>
        public event dstblRepl_GroupReplCompletedEventHandler dstblRepl_GroupReplCompleted;
        
        /// <remarks/>
        public event dstblRepl_GroupRepl2CompletedEventHandler dstblRepl_GroupRepl2Completed;
        
        /// <remarks/>
        public event dstblRepl3CompletedEventHandler dstblRepl3Completed;
        
        /// <remarks/>
        public event dsBulkReplCompletedEventHandler dsBulkReplCompleted;
        
        /// <remarks/>
        public event dsBCP24SevenCompletedEventHandler dsBCP24SevenCompleted;
        
        /// <remarks/>
        public event dstblRepl_ParamsCompletedEventHandler dstblRepl_ParamsCompleted;
        
        /// <remarks/>
        public event SetVerCompletedEventHandler SetVerCompleted;
        
        /// <remarks/>
        public event GetPublishedVerCompletedEventHandler GetPublishedVerCompleted;
        
        /// <remarks/>
        public event GetPublishedVer2CompletedEventHandler GetPublishedVer2Completed;
        
        /// <remarks/>
        public event CheckRoomVacancyAndPriceCompletedEventHandler CheckRoomVacancyAndPriceCompleted;
        
        /// <remarks/>
        public event InsUpdItemClient213CompletedEventHandler InsUpdItemClient213Completed;
        
        /// <remarks/>
        public event InsUpdItemParam210CompletedEventHandler InsUpdItemParam210Completed;
        
        /// <remarks/>
        public event InsUpdItemParamLong210CompletedEventHandler InsUpdItemParamLong210Completed;
        
        /// <remarks/>
        public event InsUpdClientDetails213CompletedEventHandler InsUpdClientDetails213Completed;
        
        /// <remarks/>
        public event InsUpdClientDetails214CompletedEventHandler InsUpdClientDetails214Completed;
        
        /// <remarks/>
        public event InsUpdClientCompletedEventHandler InsUpdClientCompleted;
        
        /// <remarks/>
        public event InsUpdClientListCompletedEventHandler InsUpdClientListCompleted;
        
        /// <remarks/>
        public event DelClient210CompletedEventHandler DelClient210Completed;
        
        /// <remarks/>
        public event MergeClient210CompletedEventHandler MergeClient210Completed;
        
        /// <remarks/>
        public event MakeNewRes1305CompletedEventHandler MakeNewRes1305Completed;
        
        /// <remarks/>
        public event UpdRes1305CompletedEventHandler UpdRes1305Completed;
        
        /// <remarks/>
        public event UpdRes_SubItemsChanged1305CompletedEventHandler UpdRes_SubItemsChanged1305Completed;
        
        /// <remarks/>
        public event UpdReservation_iClientId210CompletedEventHandler UpdReservation_iClientId210Completed;
        
        /// <remarks/>
        public event UpdRoom_iClientIdCompletedEventHandler UpdRoom_iClientIdCompleted;
        
        /// <remarks/>
        public event UpdReservation_iRoomStatus212CompletedEventHandler UpdReservation_iRoomStatus212Completed;
        
        /// <remarks/>
        public event UpdReservation_MoveRoom210CompletedEventHandler UpdReservation_MoveRoom210Completed;
        
        /// <remarks/>
        public event UpdReservation_MoveRoom_ByLineIdCompletedEventHandler UpdReservation_MoveRoom_ByLineIdCompleted;
        
        /// <remarks/>
        public event UpdReservation_MoveRoom_ByLineId_MutexProtectedCompletedEventHandler UpdReservation_MoveRoom_ByLineId_MutexProtectedCompleted;
        
        /// <remarks/>
        public event RemRoomBlockCompletedEventHandler RemRoomBlockCompleted;
        
        /// <remarks/>
        public event ParkRoomCompletedEventHandler ParkRoomCompleted;
        
        /// <remarks/>
        public event UpdReservation_ExchangeBetweenRooms210CompletedEventHandler UpdReservation_ExchangeBetweenRooms210Completed;
        
        /// <remarks/>
        public event UpdReservation_ExchangeBetweenRooms_ByLineIdCompletedEventHandler UpdReservation_ExchangeBetweenRooms_ByLineIdCompleted;
        
        /// <remarks/>
        public event UpdReservation_SplitRoom2CompletedEventHandler UpdReservation_SplitRoom2Completed;
        
        /// <remarks/>
        public event UpdReservation_SplitRoom_MutexProtectedCompletedEventHandler UpdReservation_SplitRoom_MutexProtectedCompleted;
        
        /// <remarks/>
        public event UpdReservation_TryMergeRoomCompletedEventHandler UpdReservation_TryMergeRoomCompleted;
        
        /// <remarks/>
        public event UpdReservation_cExchangeRate210CompletedEventHandler UpdReservation_cExchangeRate210Completed;
        
        /// <remarks/>
        public event MoveDayUseRoomCompletedEventHandler MoveDayUseRoomCompleted;
        
        /// <remarks/>
        public event MoveDayUseRoom_RoomOnlyCompletedEventHandler MoveDayUseRoom_RoomOnlyCompleted;
        
        /// <remarks/>
        public event dsReservationFormCompletedEventHandler dsReservationFormCompleted;
        
        /// <remarks/>
        public event CancelReservation211CompletedEventHandler CancelReservation211Completed;
        
        /// <remarks/>
        public event RevivedReservationCompletedEventHandler RevivedReservationCompleted;
        
        /// <remarks/>
        public event SpyCompletedEventHandler SpyCompleted;
        
        /// <remarks/>
        public event ItemRegistration2CompletedEventHandler ItemRegistration2Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdWorkersScheduler", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpdWorkersScheduler(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iWorkerId, bool bActive, System.DateTime dtStart, System.DateTime dtEnd) {
            // The string must match this method's own name, because Invoke finds the SOAP metadata
            // for the call by method name; renaming the method without changing the string breaks
            // it at run time. The values are matched to parameters by position, so the array order
            // must follow the signature.
            object[] results = this.Invoke("InsUpdWorkersScheduler", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iWorkerId,
                        bActive,
                        dtStart,
                        dtEnd});
            // results[0] holds the boxed return value read from the response. The cast unboxes it,
            // so it succeeds only when the declared return type is exactly int. A SOAP fault or a
            // transport failure is thrown from Invoke before this line runs.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdWorkersSchedulerAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iWorkerId, bool bActive, System.DateTime dtStart, System.DateTime dtEnd) {
            // A null userState gives the call no key, so handlers cannot tell it apart from other
            // calls started the same way.
            this.InsUpdWorkersSchedulerAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iWorkerId, bActive, dtStart, dtEnd, null);
        }
        
        /// <remarks/>
        public void InsUpdWorkersSchedulerAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iWorkerId, bool bActive, System.DateTime dtStart, System.DateTime dtEnd, object userState) {
            // The null check means only the first async call builds the delegate.
            if ((this.InsUpdWorkersSchedulerOperationCompleted == null)) {
                // The callback delegate is built on first use and kept in the field, so later
                // async calls reuse the same delegate instead of creating a new one each time.
                this.InsUpdWorkersSchedulerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdWorkersSchedulerOperationCompleted);
            }
            // InvokeAsync runs the callback through the synchronization context captured when the
            // call starts, so a call made on a UI thread raises its completed event back on that
            // thread. A non-null userState must be unique among calls still running on this
            // instance; reusing one makes InvokeAsync throw.
            this.InvokeAsync("InsUpdWorkersScheduler", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iWorkerId,
                        bActive,
                        dtStart,
                        dtEnd}, this.InsUpdWorkersSchedulerOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this with an InvokeCompletedEventArgs when the async call finishes,
        /// fails or is cancelled.
        /// </summary>
        private void OnInsUpdWorkersSchedulerOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped, including any Error, and nothing else
            // reports it.
            if ((this.InsUpdWorkersSchedulerCompleted != null)) {
                // This method is only handed to InvokeAsync as its callback, so arg always arrives
                // as an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. Results carries
                // the return value in slot 0, as in the synchronous call.
                this.InsUpdWorkersSchedulerCompleted(this, new InsUpdWorkersSchedulerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/UpdAdds_iCouponInvoiceId", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdAdds_iCouponInvoiceId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iInvoiceInternalKey) {
            // The array is object[], so the compiler does not check element types. A value placed
            // in the wrong position only fails at run time, during serialization or on the server.
            object[] results = this.Invoke("UpdAdds_iCouponInvoiceId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iInvoiceInternalKey});
            // Unboxes to int; the response element must carry an int for this cast to hold.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdAdds_iCouponInvoiceIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iInvoiceInternalKey) {
            // Forwards with a null userState, which leaves the uniqueness rule for userState out
            // of play.
            this.UpdAdds_iCouponInvoiceIdAsync(bLocalHost, iItemId, sToken, iResItemId, iLineId, iInvoiceInternalKey, null);
        }
        
        /// <remarks/>
        public void UpdAdds_iCouponInvoiceIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iLineId, int iInvoiceInternalKey, object userState) {
            // Created once and cached, shared by every async call of this operation on this
            // instance.
            if ((this.UpdAdds_iCouponInvoiceIdOperationCompleted == null)) {
                this.UpdAdds_iCouponInvoiceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdAdds_iCouponInvoiceIdOperationCompleted);
            }
            // Completion is posted through the context captured here, not the thread that finishes
            // the request.
            this.InvokeAsync("UpdAdds_iCouponInvoiceId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iLineId,
                        iInvoiceInternalKey}, this.UpdAdds_iCouponInvoiceIdOperationCompleted, userState);
        }
        
        private void OnUpdAdds_iCouponInvoiceIdOperationCompleted(object arg) {
            // No handler means the result and any error are discarded.
            if ((this.UpdAdds_iCouponInvoiceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the base arguments without changing Error or Cancelled.
                this.UpdAdds_iCouponInvoiceIdCompleted(this, new UpdAdds_iCouponInvoiceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/UpdResLinesLines_iCouponInvoiceId", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdResLinesLines_iCouponInvoiceId(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, short iLineId, int iInvoiceInternalKey) {
            // iReservationLineId is int and iLineId is short. Because both travel boxed in an
            // object[], swapping them still compiles but fails at run time when the values are
            // serialized.
            object[] results = this.Invoke("UpdResLinesLines_iCouponInvoiceId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iLineId,
                        iInvoiceInternalKey});
            // The operation returns int; the unboxing cast fails on any other boxed type.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdResLinesLines_iCouponInvoiceIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, short iLineId, int iInvoiceInternalKey) {
            this.UpdResLinesLines_iCouponInvoiceIdAsync(bLocalHost, iItemId, sToken, iResItemId, iReservationLineId, iLineId, iInvoiceInternalKey, null);
        }
        
        /// <remarks/>
        public void UpdResLinesLines_iCouponInvoiceIdAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, short iLineId, int iInvoiceInternalKey, object userState) {
            // The delegate is built lazily and reused for every later call.
            if ((this.UpdResLinesLines_iCouponInvoiceIdOperationCompleted == null)) {
                this.UpdResLinesLines_iCouponInvoiceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdResLinesLines_iCouponInvoiceIdOperationCompleted);
            }
            // The argument order must stay in line with the synchronous Invoke above and with the
            // method signature.
            this.InvokeAsync("UpdResLinesLines_iCouponInvoiceId", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iLineId,
                        iInvoiceInternalKey}, this.UpdResLinesLines_iCouponInvoiceIdOperationCompleted, userState);
        }
        
        private void OnUpdResLinesLines_iCouponInvoiceIdOperationCompleted(object arg) {
            // Subscribers that attach after the call completes get nothing for that call.
            if ((this.UpdResLinesLines_iCouponInvoiceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdResLinesLines_iCouponInvoiceIdCompleted(this, new UpdResLinesLines_iCouponInvoiceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/SetRoomReceptionStatus2", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetRoomReceptionStatus2(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, short iRoomId, short iRoomReceptionStatus, string sDtLocalTime) {
            // sDtLocalTime is a string, so it is sent exactly as given and no date conversion
            // happens on this side. The server has to parse whatever format the caller passes.
            object[] results = this.Invoke("SetRoomReceptionStatus2", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iReservationLineId,
                        iRoomId,
                        iRoomReceptionStatus,
                        sDtLocalTime});
            // Unlike its neighbours, this operation returns bool; the unboxing cast has to match.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetRoomReceptionStatus2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, short iRoomId, short iRoomReceptionStatus, string sDtLocalTime) {
            // A null userState means the completed event carries null in UserState.
            this.SetRoomReceptionStatus2Async(bLocalHost, iItemId, sToken, iResItemId, iReservationLineId, iRoomId, iRoomReceptionStatus, sDtLocalTime, null);
        }
        
        /// <remarks/>
        public void SetRoomReceptionStatus2Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iReservationLineId, short iRoomId, short iRoomReceptionStatus, string sDtLocalTime, object userState) {
            // Cached on first use, like the other operations' callbacks.
            if ((this.SetRoomReceptionStatus2OperationCompleted == null)) {
                this.SetRoomReceptionStatus2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetRoomReceptionStatus2OperationCompleted);
            }
            // A userState still in use by another running call on this instance makes InvokeAsync
            // throw.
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
        
        private void OnSetRoomReceptionStatus2OperationCompleted(object arg) {
            // If nobody is subscribed, a failed call raises nothing here.
            if ((this.SetRoomReceptionStatus2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetRoomReceptionStatus2Completed(this, new SetRoomReceptionStatus2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/UpdMidaliaCommissionForForeignItem", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdMidaliaCommissionForForeignItem(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, decimal cLinaPercent, decimal cResExtrasPercent) {
            // The decimal percentages are serialized as xs:decimal, so their exact decimal value
            // is sent without binary floating-point rounding. Any range check happens on the
            // server, not here.
            object[] results = this.Invoke("UpdMidaliaCommissionForForeignItem", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        cLinaPercent,
                        cResExtrasPercent});
            // The int result is unboxed directly; it must be an int in the response.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdMidaliaCommissionForForeignItemAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, decimal cLinaPercent, decimal cResExtrasPercent) {
            this.UpdMidaliaCommissionForForeignItemAsync(bLocalHost, iItemId, sToken, iResItemId, iOrderId, cLinaPercent, cResExtrasPercent, null);
        }
        
        /// <remarks/>
        public void UpdMidaliaCommissionForForeignItemAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iOrderId, decimal cLinaPercent, decimal cResExtrasPercent, object userState) {
            // The delegate field is filled only once; later calls skip this step.
            if ((this.UpdMidaliaCommissionForForeignItemOperationCompleted == null)) {
                this.UpdMidaliaCommissionForForeignItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdMidaliaCommissionForForeignItemOperationCompleted);
            }
            // The percentages keep the same positions as in the synchronous call.
            this.InvokeAsync("UpdMidaliaCommissionForForeignItem", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iOrderId,
                        cLinaPercent,
                        cResExtrasPercent}, this.UpdMidaliaCommissionForForeignItemOperationCompleted, userState);
        }
        
        private void OnUpdMidaliaCommissionForForeignItemOperationCompleted(object arg) {
            // An Error raised by the call is lost when no handler is attached.
            if ((this.UpdMidaliaCommissionForForeignItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdMidaliaCommissionForForeignItemCompleted(this, new UpdMidaliaCommissionForForeignItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdPackageHeader3", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdPackageHeader3(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic) {
            // Ten values, in signature order. bDynamic comes last here, and the version 4
            // operation appends bVirtual after it.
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
            // This operation returns short, so unboxing the result as int would throw.
            return ((short)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdPackageHeader3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic) {
            this.InsUpdPackageHeader3Async(bLocalHost, iItemId, sToken, iResItemId, iPackageId, iExtraId, bWithLina, bActive, cRoomPrice, bDynamic, null);
        }
        
        /// <remarks/>
        public void InsUpdPackageHeader3Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic, object userState) {
            // Lazily created and cached, so every call of this operation shares one callback.
            if ((this.InsUpdPackageHeader3OperationCompleted == null)) {
                this.InsUpdPackageHeader3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpdPackageHeader3OperationCompleted);
            }
            // The order must match InsUpdPackageHeader3 exactly. A boxed bool in a decimal slot,
            // or the reverse, only fails at run time.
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
        
        private void OnInsUpdPackageHeader3OperationCompleted(object arg) {
            // Handlers attached after completion miss this result.
            if ((this.InsUpdPackageHeader3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsUpdPackageHeader3Completed(this, new InsUpdPackageHeader3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.service.example/InsUpdPackageHeader4", RequestNamespace="http://www.service.example/", ResponseNamespace="http://www.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public short InsUpdPackageHeader4(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic, bool bVirtual) {
            // bVirtual is appended at the end, so the positions of the first ten values stay the
            // same as in InsUpdPackageHeader3.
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
            // The result comes back as a boxed short; the cast must not be widened to int.
            return ((short)(results[0]));
        }
        
        /// <remarks/>
        public void InsUpdPackageHeader4Async(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iPackageId, short iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic, bool bVirtual) {
            // Forwards with a null userState; completion is reported through the
            // InsUpdPackageHeader4 completed event.
            this.InsUpdPackageHeader4Async(bLocalHost, iItemId, sToken, iResItemId, iPackageId, iExtraId, bWithLina, bActive, cRoomPrice, bDynamic, bVirtual, null);
        }
    }
}
