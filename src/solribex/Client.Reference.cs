/*
 * Wraps a SOAP web service as a .NET client through a partial class derived from
 * SoapHttpClientProtocol, which supplies Url, Timeout, Invoke, InvokeAsync and CancelAsync. Each
 * operation gets a blocking method that packs its arguments into an object array, passes it to
 * Invoke under the operation's name, and unboxes the first result. Async overloads start the same
 * request in the background and return at once. When a background request finishes, the framework
 * calls a SendOrPostCallback created on first use, which points to a private
 * On...OperationCompleted method that copies the framework's InvokeCompletedEventArgs into an
 * operation-specific args object and raises the matching public event. The name string passed to
 * Invoke and InvokeAsync has to name a method that carries the SOAP attribute, because the
 * framework looks up that method's serialization metadata by name.
 */
namespace LanvoVio.solribex {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Field-like events stay null until a handler subscribes, and the null checks in the
        /// On...OperationCompleted methods depend on that. Adding and removing handlers is atomic.
        /// Handlers run on the synchronization context captured when the asynchronous call started,
        /// which is usually the UI thread in a Windows Forms or WPF program and otherwise a
        /// thread-pool thread.
        /// </summary>
        public event InsUpdActivity_7CompletedEventHandler InsUpdActivity_7Completed;
        
        /// <summary>
        /// This is a separate event from InsUpdActivity_7Completed even though the names differ
        /// only by an underscore, so a handler attached to one never runs for the other.
        /// </summary>
        public event InsUpdActivity7CompletedEventHandler InsUpdActivity7Completed;
        
        public event InsUpdActivity_8CompletedEventHandler InsUpdActivity_8Completed;
        
        /// <summary>
        /// Every event here has its own delegate type, so a handler must match that type's
        /// signature, and one method cannot be reused across events with different args types.
        /// </summary>
        public event InsUpdActivityCompletedEventHandler InsUpdActivityCompleted;
        
        public event InsUpdActivitiesCompletedEventHandler InsUpdActivitiesCompleted;
        
        public event InsUpdActivities_2CompletedEventHandler InsUpdActivities_2Completed;
        
        public event UpsertTimingsCompletedEventHandler UpsertTimingsCompleted;
        
        public event UpdActivity_RoomStatusCompletedEventHandler UpdActivity_RoomStatusCompleted;
        
        public event ReplByLocal_Activity3CompletedEventHandler ReplByLocal_Activity3Completed;
        
        public event ReplByLocal_Activity_4CompletedEventHandler ReplByLocal_Activity_4Completed;
        
        public event InsUpdActvTreatTypes3CompletedEventHandler InsUpdActvTreatTypes3Completed;
        
        public event InsUpdActvTreatTypes_4CompletedEventHandler InsUpdActvTreatTypes_4Completed;
        
        public event InsUpdServiceWorkers4CompletedEventHandler InsUpdServiceWorkers4Completed;
        
        public event InsUpdServiceWorkers5CompletedEventHandler InsUpdServiceWorkers5Completed;
        
        public event InsUpdServiceWorkers_6CompletedEventHandler InsUpdServiceWorkers_6Completed;
        
        public event InsUpdItemOverBookingCompletedEventHandler InsUpdItemOverBookingCompleted;
        
        public event InsUpdtblStatus2CompletedEventHandler InsUpdtblStatus2Completed;
        
        public event InsUpdtblStatusCompletedEventHandler InsUpdtblStatusCompleted;
        
        public event InsUpdMarketingHeader2CompletedEventHandler InsUpdMarketingHeader2Completed;
        
        public event InsUpdMarketingLines2CompletedEventHandler InsUpdMarketingLines2Completed;
        
        public event InsUpdtblJoins2CompletedEventHandler InsUpdtblJoins2Completed;
        
        public event JoinInvoiceToReservation2CompletedEventHandler JoinInvoiceToReservation2Completed;
        
        public event InsUpdCleaningsLinesCompletedEventHandler InsUpdCleaningsLinesCompleted;
        
        public event SchedAutoRoomCleaningsCompletedEventHandler SchedAutoRoomCleaningsCompleted;
        
        public event SchedManualCleaningCompletedEventHandler SchedManualCleaningCompleted;
        
        public event DelCleanCompletedEventHandler DelCleanCompleted;
        
        public event SetServiceWorker2CompletedEventHandler SetServiceWorker2Completed;
        
        public event SetIsCleanCompletedEventHandler SetIsCleanCompleted;
        
        public event ReplByLocalCleaningsLinesCompletedEventHandler ReplByLocalCleaningsLinesCompleted;
        
        public event InsUpdTaxSettingsCompletedEventHandler InsUpdTaxSettingsCompleted;
        
        public event InsUpdCurrencyCompletedEventHandler InsUpdCurrencyCompleted;
        
        public event InsUpdtblTextsCompletedEventHandler InsUpdtblTextsCompleted;
        
        public event UpsertPoolResourceCompletedEventHandler UpsertPoolResourceCompleted;
        
        public event InsUpdtblRemarksCompletedEventHandler InsUpdtblRemarksCompleted;
        
        public event InsUpdRemarkCompletedEventHandler InsUpdRemarkCompleted;
        
        public event InsUpdPriceLevels_BetweenDatesCompletedEventHandler InsUpdPriceLevels_BetweenDatesCompleted;
        
        public event InsUpdWorkersSchedulerCompletedEventHandler InsUpdWorkersSchedulerCompleted;
        
        public event UpdAdds_iCouponInvoiceIdCompletedEventHandler UpdAdds_iCouponInvoiceIdCompleted;
        
        public event UpdResLinesLines_iCouponInvoiceIdCompletedEventHandler UpdResLinesLines_iCouponInvoiceIdCompleted;
        
        public event SetRoomReceptionStatus2CompletedEventHandler SetRoomReceptionStatus2Completed;
        
        public event UpdMidaliaCommissionForForeignItemCompletedEventHandler UpdMidaliaCommissionForForeignItemCompleted;
        
        public event InsUpdPackageHeader3CompletedEventHandler InsUpdPackageHeader3Completed;
        
        public event InsUpdPackageHeader4CompletedEventHandler InsUpdPackageHeader4Completed;
        
        public event InsUpdPackageHeader5CompletedEventHandler InsUpdPackageHeader5Completed;
        
        public event InsUpdPackageLinesCompletedEventHandler InsUpdPackageLinesCompleted;
        
        public event InsUpdKupaRptHeaderCompletedEventHandler InsUpdKupaRptHeaderCompleted;
        
        public event InsUpdKupaRptLineCompletedEventHandler InsUpdKupaRptLineCompleted;
        
        public event UpdResLinesLines_MonthlyPaymentInvoiceCompletedEventHandler UpdResLinesLines_MonthlyPaymentInvoiceCompleted;
        
        public event InsUpdRoomMonthlyPayment2CompletedEventHandler InsUpdRoomMonthlyPayment2Completed;
        
        public event InsUpdAddsMonthlyPaymentCompletedEventHandler InsUpdAddsMonthlyPaymentCompleted;
        
        public event InsUpdAddsMonthlyPayment2CompletedEventHandler InsUpdAddsMonthlyPayment2Completed;
        
        public event UpdAddsLinesLines_MonthlyPaymentInvoiceCompletedEventHandler UpdAddsLinesLines_MonthlyPaymentInvoiceCompleted;
        
        public event Translate_DictionaryCompletedEventHandler Translate_DictionaryCompleted;
        
        public event Translate_MsgCompletedEventHandler Translate_MsgCompleted;
        
        public event InsUpd_ResNightPriceCompletedEventHandler InsUpd_ResNightPriceCompleted;
        
        public event InsUpdMealsPlanCompletedEventHandler InsUpdMealsPlanCompleted;
        
        public event GetiReservationsLineIdCompletedEventHandler GetiReservationsLineIdCompleted;
        
        public event InsUpd_CashRegisterHistoryCompletedEventHandler InsUpd_CashRegisterHistoryCompleted;
        
        public event InsInvoice_NewWayCompletedEventHandler InsInvoice_NewWayCompleted;
        
        public event InsInvoice_NewWay2CompletedEventHandler InsInvoice_NewWay2Completed;
        
        public event InsInvoice_ReturnDS_for_InsertCompletedEventHandler InsInvoice_ReturnDS_for_InsertCompleted;
        
        public event InsInvoice_ReturnDS_for_Insert_1CompletedEventHandler InsInvoice_ReturnDS_for_Insert_1Completed;
        
        public event InsUpdCouponTypes304CompletedEventHandler InsUpdCouponTypes304Completed;
        
        public event InsUpdCouponTypes305CompletedEventHandler InsUpdCouponTypes305Completed;
        
        public event InsUpdVoucherTypesCompletedEventHandler InsUpdVoucherTypesCompleted;
        
        public event InsUpdItemExtrasPriceList222CompletedEventHandler InsUpdItemExtrasPriceList222Completed;
        
        public event InsUpdItemExtrasPriceList223CompletedEventHandler InsUpdItemExtrasPriceList223Completed;
        
        public event InsUpdItemExtrasPriceList224CompletedEventHandler InsUpdItemExtrasPriceList224Completed;
        
        public event InsUpdItemPrice216CompletedEventHandler InsUpdItemPrice216Completed;
        
        public event InsUpdtblSIRoomsNames215CompletedEventHandler InsUpdtblSIRoomsNames215Completed;
        
        public event InsUpdtblBarcodes212CompletedEventHandler InsUpdtblBarcodes212Completed;
        
        public event IsOtherTblsAlreadyExists2CompletedEventHandler IsOtherTblsAlreadyExists2Completed;
        
        public event InsInvoiceHeader218CompletedEventHandler InsInvoiceHeader218Completed;
        
        public event InsInvoiceLines211CompletedEventHandler InsInvoiceLines211Completed;
        
        public event InsInvoiceTender210CompletedEventHandler InsInvoiceTender210Completed;
        
        public event InsInvoice211CompletedEventHandler InsInvoice211Completed;
        
        public event InsInvoice_OffLineToOnLineCompletedEventHandler InsInvoice_OffLineToOnLineCompleted;
        
        public event InvoiceCount2CompletedEventHandler InvoiceCount2Completed;
        
        public event InvoiceSetPrint2CompletedEventHandler InvoiceSetPrint2Completed;
        
        public event InvoiceSetPrint210CompletedEventHandler InvoiceSetPrint210Completed;
        
        public event InsUpd_Reservation212CompletedEventHandler InsUpd_Reservation212Completed;
        
        public event InsUpd_ReservationHeader13211CompletedEventHandler InsUpd_ReservationHeader13211Completed;
        
        public event InsUpd_ReservationLines211CompletedEventHandler InsUpd_ReservationLines211Completed;
        
        public event InsUpd_ReservationExtras300CompletedEventHandler InsUpd_ReservationExtras300Completed;
        
        public event SetExtraBonPrintedCompletedEventHandler SetExtraBonPrintedCompleted;
        
        public event UnSetExtraBonPrintedCompletedEventHandler UnSetExtraBonPrintedCompleted;
        
        public event InsUpd_Reservation_GroupBy211CompletedEventHandler InsUpd_Reservation_GroupBy211Completed;
        
        public event InsUpd_Reservation_DelExtras210CompletedEventHandler InsUpd_Reservation_DelExtras210Completed;
        
        public event InsUpd_Reservation_DelLines210CompletedEventHandler InsUpd_Reservation_DelLines210Completed;
        
        public event InsUpd_ReservationLinesExt215CompletedEventHandler InsUpd_ReservationLinesExt215Completed;
        
        public event InsUpd_ReservationLinesExt216CompletedEventHandler InsUpd_ReservationLinesExt216Completed;
        
        public event InsUpdRoomingList2CompletedEventHandler InsUpdRoomingList2Completed;
        
        public event ReCalcOrderPriceCompletedEventHandler ReCalcOrderPriceCompleted;
        
        public event InsUpd_ResLinesLines212CompletedEventHandler InsUpd_ResLinesLines212Completed;
        
        public event InsUpd_AddsLinesLinesCompletedEventHandler InsUpd_AddsLinesLinesCompleted;
        
        public event UpdResHeader222CompletedEventHandler UpdResHeader222Completed;
        
        public event UpdResHeaderCompletedEventHandler UpdResHeaderCompleted;
        
        public event UpdResLine214CompletedEventHandler UpdResLine214Completed;
        
        public event UpdResLine215CompletedEventHandler UpdResLine215Completed;
        
        /// <summary>
        /// Like its neighbours, this event belongs to the proxy instance, so handlers added here
        /// never see calls started on another Service object.
        /// </summary>
        public event InsUpdRes_MutexProtectedCompletedEventHandler InsUpdRes_MutexProtectedCompleted;
        
        public event InsUpdRes2_MutexProtectedCompletedEventHandler InsUpdRes2_MutexProtectedCompleted;
        
        public event InsUpdRes3_MutexProtectedCompletedEventHandler InsUpdRes3_MutexProtectedCompleted;
        
        public event UpsertReservationCompletedEventHandler UpsertReservationCompleted;
        
        public event InsUpdResExtra305CompletedEventHandler InsUpdResExtra305Completed;
        
        public event InsUpdResExtra306CompletedEventHandler InsUpdResExtra306Completed;
        
        public event InsUpdResExtra307CompletedEventHandler InsUpdResExtra307Completed;
        
        public event UpdAddsMealsTiming_bUsedCompletedEventHandler UpdAddsMealsTiming_bUsedCompleted;
        
        public event UpdAddsMealsTimingQtyCompletedEventHandler UpdAddsMealsTimingQtyCompleted;
        
        public event DelResLine210CompletedEventHandler DelResLine210Completed;
        
        public event DelResExtra210CompletedEventHandler DelResExtra210Completed;
        
        public event InsUpdRoomMaintenance211CompletedEventHandler InsUpdRoomMaintenance211Completed;
        
        public event InsUpdRoomInfo210CompletedEventHandler InsUpdRoomInfo210Completed;
        
        public event SetLangName210CompletedEventHandler SetLangName210Completed;
        
        public event InsUpdHoliday210CompletedEventHandler InsUpdHoliday210Completed;
        
        public event InsUpdHolidayCompletedEventHandler InsUpdHolidayCompleted;
        
        public event InvoiceJoin_InsLineCompletedEventHandler InvoiceJoin_InsLineCompleted;
        
        public event InvoiceJoin_InsLine1CompletedEventHandler InvoiceJoin_InsLine1Completed;
        
        public event InvoiceJoin_InsUpdLineCompletedEventHandler InvoiceJoin_InsUpdLineCompleted;
        
        public event InvoiceJoin_UpdAfterInvoiceCanceled1CompletedEventHandler InvoiceJoin_UpdAfterInvoiceCanceled1Completed;
        
        public event InvoiceJoin_UpdAfterRecieptCanceled1CompletedEventHandler InvoiceJoin_UpdAfterRecieptCanceled1Completed;
        
        public event CalrarexClient_DelRoom210CompletedEventHandler CalrarexClient_DelRoom210Completed;
        
        public event CalrarexClient_ChangeRoomSIIdCompletedEventHandler CalrarexClient_ChangeRoomSIIdCompleted;
        
        public event CalrarexClient_InsUpdCleanType210CompletedEventHandler CalrarexClient_InsUpdCleanType210Completed;
        
        public event CalrarexClient_InsUpdRoomCleanTime211CompletedEventHandler CalrarexClient_InsUpdRoomCleanTime211Completed;
        
        public event CalrarexClient_InsUpdCleanings211CompletedEventHandler CalrarexClient_InsUpdCleanings211Completed;
        
        public event CalrarexClient_InsUpdCleanings_AdHock210CompletedEventHandler CalrarexClient_InsUpdCleanings_AdHock210Completed;
        
        public event CalrarexClient_InsUpdCleaningsManual210CompletedEventHandler CalrarexClient_InsUpdCleaningsManual210Completed;
        
        public event CalrarexClient_InsUpdBillsType210CompletedEventHandler CalrarexClient_InsUpdBillsType210Completed;
        
        public event CalrarexClient_InsUpdRoomInfo_Bills210CompletedEventHandler CalrarexClient_InsUpdRoomInfo_Bills210Completed;
        
        public event CalrarexClient_InsUpdOrderBills210CompletedEventHandler CalrarexClient_InsUpdOrderBills210Completed;
        
        public event CalrarexClient_InsUpdDeposits212CompletedEventHandler CalrarexClient_InsUpdDeposits212Completed;
        
        public event CalrarexClient_UpdInvoiceTender_DepositId211CompletedEventHandler CalrarexClient_UpdInvoiceTender_DepositId211Completed;
        
        public event InsUpd_SubItems_Details220CompletedEventHandler InsUpd_SubItems_Details220Completed;
        
        public event InsUpd_SubItems_Details221CompletedEventHandler InsUpd_SubItems_Details221Completed;
        
        public event InsUpdAddsMealsTiming210CompletedEventHandler InsUpdAddsMealsTiming210Completed;
        
        public event InsUpdAddsMealsTiming211CompletedEventHandler InsUpdAddsMealsTiming211Completed;
        
        public event InsUpdClientsOpeningCreditsCompletedEventHandler InsUpdClientsOpeningCreditsCompleted;
        
        public event InsUpdUsers211CompletedEventHandler InsUpdUsers211Completed;
        
        public event InsUpdUsers212CompletedEventHandler InsUpdUsers212Completed;
        
        public event InsUpdUsers213CompletedEventHandler InsUpdUsers213Completed;
        
        public event InsUpd_ExpensesTypes2CompletedEventHandler InsUpd_ExpensesTypes2Completed;
        
        public event InsUpd_ExpensesTypes3CompletedEventHandler InsUpd_ExpensesTypes3Completed;
        
        public event InsUpd_tblExpenses211CompletedEventHandler InsUpd_tblExpenses211Completed;
        
        public event CalrarexClient_InsUpdClientStatusType210CompletedEventHandler CalrarexClient_InsUpdClientStatusType210Completed;
        
        public event CalrarexClient_InsUpdAdvertiserCompletedEventHandler CalrarexClient_InsUpdAdvertiserCompleted;
        
        public event CalrarexClient_InsUpdAdvertiser_2CompletedEventHandler CalrarexClient_InsUpdAdvertiser_2Completed;
        
        public event InsUpdAdvertiserCompletedEventHandler InsUpdAdvertiserCompleted;
        
        /// <summary>
        /// Events raise nothing for blocking calls. The blocking methods return their result
        /// directly and report errors by throwing, so subscribing here only matters for callers
        /// that use the asynchronous form.
        /// </summary>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted;
        
        public event HelloWorldServerPathCompletedEventHandler HelloWorldServerPathCompleted;
        
        public event UpdChnlMgr_OneItemCompletedEventHandler UpdChnlMgr_OneItemCompleted;
        
        public event UpdChannelManagersCompletedEventHandler UpdChannelManagersCompleted;
        
        public event UpdChannelManagers_5MinDelayCompletedEventHandler UpdChannelManagers_5MinDelayCompleted;
        
        public event UpdChannelManagers_ForceNowCompletedEventHandler UpdChannelManagers_ForceNowCompleted;
        
        public event UpdChannelManagers_RefreshVacancyCompletedEventHandler UpdChannelManagers_RefreshVacancyCompleted;
        
        public event ClientDetailsCompletedEventHandler ClientDetailsCompleted;
        
        public event bGeneralCheck210CompletedEventHandler bGeneralCheck210Completed;
        
        public event dsGeneralCheckCompletedEventHandler dsGeneralCheckCompleted;
        
        public event dsClientDetailsCompletedEventHandler dsClientDetailsCompleted;
        
        public event dsClientLicenseCompletedEventHandler dsClientLicenseCompleted;
        
        public event dsChainItemsCompletedEventHandler dsChainItemsCompleted;
        
        public event dstblReplCompletedEventHandler dstblReplCompleted;
        
        public event dstblRepl2CompletedEventHandler dstblRepl2Completed;
        
        public event dstblRepl8CompletedEventHandler dstblRepl8Completed;
        
        public event dstblRepl_ByOrderIdCompletedEventHandler dstblRepl_ByOrderIdCompleted;
        
        public event dstblRepl_GroupReplCompletedEventHandler dstblRepl_GroupReplCompleted;
        
        public event dstblRepl_GroupRepl2CompletedEventHandler dstblRepl_GroupRepl2Completed;
        
        public event dstblRepl3CompletedEventHandler dstblRepl3Completed;
        
        public event dsBulkReplCompletedEventHandler dsBulkReplCompleted;
        
        public event dsBCP24SevenCompletedEventHandler dsBCP24SevenCompleted;
        
        public event dstblRepl_ParamsCompletedEventHandler dstblRepl_ParamsCompleted;
        
        /// <summary>
        /// A handler subscribed after an asynchronous call has already completed misses that
        /// completion, because nothing is queued for late subscribers.
        /// </summary>
        public event SetVerCompletedEventHandler SetVerCompleted;
        
        public event GetPublishedVerCompletedEventHandler GetPublishedVerCompleted;
        
        public event GetPublishedVer2CompletedEventHandler GetPublishedVer2Completed;
        
        public event CheckRoomVacancyAndPriceCompletedEventHandler CheckRoomVacancyAndPriceCompleted;
        
        public event InsUpdItemClient213CompletedEventHandler InsUpdItemClient213Completed;
        
        public event InsUpdItemParam210CompletedEventHandler InsUpdItemParam210Completed;
        
        public event InsUpdItemParamLong210CompletedEventHandler InsUpdItemParamLong210Completed;
        
        public event InsUpdClientCompletedEventHandler InsUpdClientCompleted;
        
        public event InsUpdClientListCompletedEventHandler InsUpdClientListCompleted;
        
        public event DelClient210CompletedEventHandler DelClient210Completed;
        
        public event DelClientCompletedEventHandler DelClientCompleted;
        
        public event MergeClient210CompletedEventHandler MergeClient210Completed;
        
        public event MakeNewRes1305CompletedEventHandler MakeNewRes1305Completed;
        
        public event UpdRes1305CompletedEventHandler UpdRes1305Completed;
        
        public event UpdRes_SubItemsChanged1305CompletedEventHandler UpdRes_SubItemsChanged1305Completed;
        
        public event UpdReservation_iClientId210CompletedEventHandler UpdReservation_iClientId210Completed;
        
        public event UpdRoom_iClientIdCompletedEventHandler UpdRoom_iClientIdCompleted;
        
        public event UpdReservation_iRoomStatus212CompletedEventHandler UpdReservation_iRoomStatus212Completed;
        
        public event UpdReservation_MoveRoom210CompletedEventHandler UpdReservation_MoveRoom210Completed;
        
        public event UpdReservation_MoveRoom_ByLineIdCompletedEventHandler UpdReservation_MoveRoom_ByLineIdCompleted;
        
        public event UpdReservation_MoveRoom_ByLineId_MutexProtectedCompletedEventHandler UpdReservation_MoveRoom_ByLineId_MutexProtectedCompleted;
        
        public event UpdReservation_MoveRoom_ByLineId_MutexProtected_1CompletedEventHandler UpdReservation_MoveRoom_ByLineId_MutexProtected_1Completed;
        
        public event UpdReservationMoveRoomByLineIdMutexProtectedCompletedEventHandler UpdReservationMoveRoomByLineIdMutexProtectedCompleted;
        
        public event RemRoomBlockCompletedEventHandler RemRoomBlockCompleted;
        
        public event ParkRoomCompletedEventHandler ParkRoomCompleted;
        
        public event MoveRoomToParkingCompletedEventHandler MoveRoomToParkingCompleted;
        
        public event UpdReservation_ExchangeBetweenRooms210CompletedEventHandler UpdReservation_ExchangeBetweenRooms210Completed;
        
        public event UpdReservation_ExchangeBetweenRooms_ByLineIdCompletedEventHandler UpdReservation_ExchangeBetweenRooms_ByLineIdCompleted;
        
        public event UpdReservationExchangeBetweenRoomsByLineIdCompletedEventHandler UpdReservationExchangeBetweenRoomsByLineIdCompleted;
        
        public event UpdReservation_SplitRoom2CompletedEventHandler UpdReservation_SplitRoom2Completed;
        
        public event UpdReservation_SplitRoom_MutexProtectedCompletedEventHandler UpdReservation_SplitRoom_MutexProtectedCompleted;
        
        public event UpdReservationSplitRoomMutexProtectedCompletedEventHandler UpdReservationSplitRoomMutexProtectedCompleted;
        
        public event UpdReservation_TryMergeRoomCompletedEventHandler UpdReservation_TryMergeRoomCompleted;
        
        public event UpdReservationTryMergeRoomCompletedEventHandler UpdReservationTryMergeRoomCompleted;
        
        public event UpdReservation_cExchangeRate210CompletedEventHandler UpdReservation_cExchangeRate210Completed;
        
        public event MoveDayUseRoomCompletedEventHandler MoveDayUseRoomCompleted;
        
        public event MoveDayUseRoom_RoomOnlyCompletedEventHandler MoveDayUseRoom_RoomOnlyCompleted;
        
        public event dsReservationFormCompletedEventHandler dsReservationFormCompleted;
        
        public event CancelReservation211CompletedEventHandler CancelReservation211Completed;
        
        public event CancelReservationCompletedEventHandler CancelReservationCompleted;
        
        public event RevivedReservationCompletedEventHandler RevivedReservationCompleted;
        
        public event SpyCompletedEventHandler SpyCompleted;
        
        public event ItemRegistration2CompletedEventHandler ItemRegistration2Completed;
        
        public event ItemRegistration3CompletedEventHandler ItemRegistration3Completed;
        
        public event Init_iOrderIdCompletedEventHandler Init_iOrderIdCompleted;
        
        public event IsNeedRepl2CompletedEventHandler IsNeedRepl2Completed;
        
        public event IsNeedRepl3CompletedEventHandler IsNeedRepl3Completed;
        
        public event NowCompletedEventHandler NowCompleted;
        
        public event iClientsCountCompletedEventHandler iClientsCountCompleted;
        
        public event SendMailViaMidaLiaCompletedEventHandler SendMailViaMidaLiaCompleted;
        
        public event SendMailViaMidaLia_ByUsrMailCompletedEventHandler SendMailViaMidaLia_ByUsrMailCompleted;
        
        public event InsUpdNotice210CompletedEventHandler InsUpdNotice210Completed;
        
        public event InsUpdNotice211CompletedEventHandler InsUpdNotice211Completed;
        
        public event UpdNotice210CompletedEventHandler UpdNotice210Completed;
        
        public event InsUpdPriceLevels213CompletedEventHandler InsUpdPriceLevels213Completed;
        
        public event InsUpdAgents210CompletedEventHandler InsUpdAgents210Completed;
        
        public event InsUpdAgentCompletedEventHandler InsUpdAgentCompleted;
        
        public event InsUpdCouponTypes303CompletedEventHandler InsUpdCouponTypes303Completed;
        
        /// <summary>
        /// The attribute sets the wire format: its first string becomes the SOAPAction HTTP header,
        /// RequestNamespace and ResponseNamespace qualify the wrapper elements, Literal use means
        /// XmlSerializer writes the arguments without SOAP encoding, and Wrapped style places them
        /// in declaration order inside one element named after the operation. The method blocks the
        /// calling thread until the response arrives or Timeout elapses. A SOAP fault surfaces as
        /// SoapException and a transport failure as WebException, both thrown out of Invoke before
        /// the cast runs. The six arguments travel unchanged, and nothing here checks sToken or the
        /// ids.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-endpoint.example/InsInvoice_UpdIHRemark", RequestNamespace="http://www.soap-endpoint.example/", ResponseNamespace="http://www.soap-endpoint.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsInvoice_UpdIHRemark(bool bLocalHost, short iItemId, string sToken, int iInvoiceInternalKey, int iInvoiceId, string sRemark) {
            // Slot n of the array maps to the method's n-th parameter when the request is written,
            // so the order must follow the signature. For example, with iInvoiceInternalKey 7,
            // iInvoiceId 42 and sRemark "late", slots 3, 4 and 5 hold 7, 42 and "late".
            object[] results = this.Invoke("InsInvoice_UpdIHRemark", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceInternalKey,
                        iInvoiceId,
                        sRemark});
            // Slot 0 of the returned array holds the deserialized return value, boxed. The cast
            // unboxes it to bool, so a response of true yields true. Any out or ref parameters
            // would follow in later slots, but this operation declares none.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This convenience overload passes a null userState. With null, several calls of this
        /// operation can be pending at once, but a handler cannot tell their completions apart by
        /// UserState.
        /// </summary>
        public void InsInvoice_UpdIHRemarkAsync(bool bLocalHost, short iItemId, string sToken, int iInvoiceInternalKey, int iInvoiceId, string sRemark) {
            // Delegating to the full overload keeps the callback setup and request start in one
            // place.
            this.InsInvoice_UpdIHRemarkAsync(bLocalHost, iItemId, sToken, iInvoiceInternalKey, iInvoiceId, sRemark, null);
        }
        
        /// <summary>
        /// The method returns as soon as the request is queued, and the outcome, including any
        /// exception, is reported only through InsInvoice_UpdIHRemarkCompleted. A non-null
        /// userState must not already belong to another pending call on this instance, or
        /// InvokeAsync throws ArgumentException. Passing a fresh object per call lets the handler
        /// match each result to its request and lets CancelAsync target one call.
        /// </summary>
        public void InsInvoice_UpdIHRemarkAsync(bool bLocalHost, short iItemId, string sToken, int iInvoiceInternalKey, int iInvoiceId, string sRemark, object userState) {
            // The callback delegate is created on the first asynchronous call of this operation
            // and stored in a field, so later calls reuse it instead of allocating a new one.
            if ((this.InsInvoice_UpdIHRemarkOperationCompleted == null)) {
                this.InsInvoice_UpdIHRemarkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_UpdIHRemarkOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context before sending, which is
            // why the completion callback later runs on the starting thread. The argument array
            // uses the same order as in the blocking method, with the callback and userState
            // passed alongside.
            this.InvokeAsync("InsInvoice_UpdIHRemark", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iInvoiceInternalKey,
                        iInvoiceId,
                        sRemark}, this.InsInvoice_UpdIHRemarkOperationCompleted, userState);
        }
        
        /// <summary>
        /// This method is the target of the stored SendOrPostCallback. Its arg carries the result
        /// array, any exception, the cancel flag and the caller's userState.
        /// </summary>
        private void OnInsInvoice_UpdIHRemarkOperationCompleted(object arg) {
            // With no subscriber the result is dropped, and any error is dropped with it. A caller
            // using the Async overloads therefore has to attach a handler before starting the call
            // to learn the outcome.
            if ((this.InsInvoice_UpdIHRemarkCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs instance, which the
                // cast recovers from the plain object parameter.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values go unchanged into the operation-specific args type. Its
                // constructor receives the whole Results array rather than slot 0, so picking out
                // the return value is left to that type. The sender is this proxy instance.
                this.InsInvoice_UpdIHRemarkCompleted(this, new InsInvoice_UpdIHRemarkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation follows the same wire mapping as the remark operation above, except that
        /// its last argument is a CInvoice2 object. XmlSerializer writes that object as a nested
        /// element built from its public fields and properties, so the type must be serializable by
        /// XmlSerializer for the request to be built at all. The method blocks until the response
        /// arrives and returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-endpoint.example/InsInvoice_AddLinesToExistingInvoice", RequestNamespace="http://www.soap-endpoint.example/", ResponseNamespace="http://www.soap-endpoint.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool InsInvoice_AddLinesToExistingInvoice(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice) {
            // Invoice goes into the array by reference and is serialized while Invoke writes the
            // request. Changes the caller makes after Invoke returns therefore do not affect what
            // was sent.
            object[] results = this.Invoke("InsInvoice_AddLinesToExistingInvoice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice});
            // The bool in slot 0 is unboxed. Apart from exceptions thrown by Invoke, this value is
            // the only outcome the caller sees.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// This null-userState overload of the asynchronous form reports its result through
        /// InsInvoice_AddLinesToExistingInvoiceCompleted.
        /// </summary>
        public void InsInvoice_AddLinesToExistingInvoiceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice) {
            // The call forwards to the full overload with userState null, so several such calls
            // may be pending at once.
            this.InsInvoice_AddLinesToExistingInvoiceAsync(bLocalHost, iItemId, sToken, iResItemId, Invoice, null);
        }
        
        /// <summary>
        /// The request body can be written after this method returns, so the Invoice object should
        /// stay unchanged until the completed event fires. Otherwise the serialized content depends
        /// on timing.
        /// </summary>
        public void InsInvoice_AddLinesToExistingInvoiceAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, CInvoice2 Invoice, object userState) {
            // This is the same one-time creation of the stored callback as for the remark
            // operation.
            if ((this.InsInvoice_AddLinesToExistingInvoiceOperationCompleted == null)) {
                this.InsInvoice_AddLinesToExistingInvoiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsInvoice_AddLinesToExistingInvoiceOperationCompleted);
            }
            // Any non-null userState must be unique among the pending calls on this instance, or
            // InvokeAsync throws ArgumentException.
            this.InvokeAsync("InsInvoice_AddLinesToExistingInvoice", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        Invoice}, this.InsInvoice_AddLinesToExistingInvoiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context when the background request ends, whether
        /// it succeeded, failed or was cancelled.
        /// </summary>
        private void OnInsInvoice_AddLinesToExistingInvoiceOperationCompleted(object arg) {
            // Without a subscriber, the result and any exception are discarded here.
            if ((this.InsInvoice_AddLinesToExistingInvoiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged, so the handler
                // must check Error and Cancelled before using the result.
                this.InsInvoice_AddLinesToExistingInvoiceCompleted(this, new InsInvoice_AddLinesToExistingInvoiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation returns int rather than bool. The same attribute fields apply, with the
        /// operation name as the last segment of the SOAPAction URI. iResItemId and iTableId are
        /// short, so a C# caller cannot pass a value outside -32768 to 32767 without an explicit
        /// cast, and that cast wraps: (short)40000 becomes -25536 before it is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-endpoint.example/InsUpd_RestaurantTablesStatus", RequestNamespace="http://www.soap-endpoint.example/", ResponseNamespace="http://www.soap-endpoint.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int InsUpd_RestaurantTablesStatus(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iTableId, string sValue) {
            // The six values go in signature order, matching the parameter declarations one for
            // one. sValue is sent as given, with no trimming or length check here.
            object[] results = this.Invoke("InsUpd_RestaurantTablesStatus", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iTableId,
                        sValue});
            // Unboxing needs the boxed value to be exactly Int32. The serializer produces one
            // because the method's declared return type is int, so a response of 5 yields 5.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This overload passes null userState to the full asynchronous overload below.
        /// </summary>
        public void InsUpd_RestaurantTablesStatusAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iTableId, string sValue) {
            this.InsUpd_RestaurantTablesStatusAsync(bLocalHost, iItemId, sToken, iResItemId, iTableId, sValue, null);
        }
        
        /// <summary>
        /// The method returns at once, and the int result later reaches handlers of
        /// InsUpd_RestaurantTablesStatusCompleted through the args object built in the completion
        /// method.
        /// </summary>
        public void InsUpd_RestaurantTablesStatusAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, short iTableId, string sValue, object userState) {
            // The callback is created on the first asynchronous call of this operation and reused
            // afterwards.
            if ((this.InsUpd_RestaurantTablesStatusOperationCompleted == null)) {
                this.InsUpd_RestaurantTablesStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsUpd_RestaurantTablesStatusOperationCompleted);
            }
            // The argument order matches the blocking method. A non-null userState must not
            // already be in use by a pending call on this instance.
            this.InvokeAsync("InsUpd_RestaurantTablesStatus", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iTableId,
                        sValue}, this.InsUpd_RestaurantTablesStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// The framework invokes this callback on the context captured when the request started.
        /// </summary>
        private void OnInsUpd_RestaurantTablesStatusOperationCompleted(object arg) {
            // Without a subscriber, the result and any error are dropped.
            if ((this.InsUpd_RestaurantTablesStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole result array and the status fields are handed to the args type, and
                // the sender is this proxy instance.
                this.InsUpd_RestaurantTablesStatusCompleted(this, new InsUpd_RestaurantTablesStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This int-returning operation takes an int iSmsCount. The method does no range check, so
        /// zero or a negative count reaches the service unchanged, and the int result is whatever
        /// the service sends back. As in the other blocking methods, faults and transport failures
        /// are thrown from Invoke before any result is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.soap-endpoint.example/DecreaseSmsCredit", RequestNamespace="http://www.soap-endpoint.example/", ResponseNamespace="http://www.soap-endpoint.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DecreaseSmsCredit(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSmsCount) {
            // The five arguments are placed in signature order, with iSmsCount last in slot 4.
            object[] results = this.Invoke("DecreaseSmsCredit", new object[] {
                        bLocalHost,
                        iItemId,
                        sToken,
                        iResItemId,
                        iSmsCount});
            // Slot 0 is unboxed to int, for example 120 if the service answers 120.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// This overload starts the same request without blocking and passes a null userState.
        /// </summary>
        public void DecreaseSmsCreditAsync(bool bLocalHost, short iItemId, string sToken, short iResItemId, int iSmsCount) {
            // It forwards with userState null, so as with the other null-state overloads, several
            // pending calls cannot be told apart by UserState.
            this.DecreaseSmsCreditAsync(bLocalHost, iItemId, sToken, iResItemId, iSmsCount, null);
        }
    }
}
