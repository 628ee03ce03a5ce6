namespace LanvoVio.localhost {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceSoap", Namespace="http://www.service.midalia.co.il/")]
    public partial class Service : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback InsUpdWorkersSchedulerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdAdds_iCouponInvoiceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdResLinesLines_iCouponInvoiceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetRoomReceptionStatus2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdMidaliaCommissionForForeignItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdPackageHeader3OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdPackageHeader4OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdPackageLinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdKupaRptHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdKupaRptLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdResLinesLines_MonthlyPaymentInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdRoomMonthlyPayment2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdAddsMonthlyPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdAddsMonthlyPayment2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdAddsLinesLines_MonthlyPaymentInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback Translate_DictionaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Translate_MsgOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_ResNightPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdMealsPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetiReservationsLineIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_CashRegisterHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsInvoice_NewWayOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsInvoice_NewWay2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsInvoice_ReturnDS_for_InsertOperationCompleted;

        private System.Threading.SendOrPostCallback InsInvoice_UpdIHRemarkOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsInvoice_AddLinesToExistingInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_RestaurantTablesStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback DecreaseSmsCreditOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsMemberEntriesLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdResColumnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSIInternetPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSIInternetPrice2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InventoryProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback Res_Mark_PaidOperationCompleted;
        
        private System.Threading.SendOrPostCallback Upsert_ItemBranchesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExchangeRatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetExchangeRatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_ResTermsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_ResTerms_2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SendDocumentForSigningOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSendDocumentForSigningOperationCompleted;
        
        private System.Threading.SendOrPostCallback Locker_HoldOperationCompleted;
        
        private System.Threading.SendOrPostCallback Locker_Hold_1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Locker_AssignOperationCompleted;
        
        private System.Threading.SendOrPostCallback Locker_Assign_1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Locker_Release_1OperationCompleted;
        
        private System.Threading.SendOrPostCallback Mail_Get_SmtpOperationCompleted;
        
        private System.Threading.SendOrPostCallback Mail_Get_EzSmtpOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoiceJoin_InsUpdLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoiceJoin_UpdAfterInvoiceCanceled1OperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoiceJoin_UpdAfterRecieptCanceled1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_DelRoom210OperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_ChangeRoomSIIdOperationCompleted;

        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdCleanType210OperationCompleted;

        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdRoomCleanTime211OperationCompleted;

        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdCleanings211OperationCompleted;

        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdCleanings_AdHock210OperationCompleted;

        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdCleaningsManual210OperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdBillsType210OperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdRoomInfo_Bills210OperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdOrderBills210OperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdDeposits212OperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_UpdInvoiceTender_DepositId211OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_SubItems_Details220OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdAddsMealsTiming210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdClientsOpeningCreditsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdUsers211OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdUsers212OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_ExpensesTypes2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_tblExpenses211OperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdClientStatusType210OperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdAdvertiserOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdExtraDepartment4OperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdRoomStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdCouponHeader3OperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdCouponLines4OperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateDynamicCouponOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalrarexClient_InsUpdCouponLinesLines2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdCouponRecieved2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReplByLocal_Orders5OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReplByLocal_Reservations2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReplByLocal_ResLineslines2OperationCompleted;

        private System.Threading.SendOrPostCallback ReplByLocal_Extras2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReplByLocal_Extras3OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdActivityType2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdActivitiesJoinExtrasOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdActivity5OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdActivity6OperationCompleted;
        
        private System.Threading.SendOrPostCallback dsInsUpdActivity5OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdActivity_RoomStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReplByLocal_Activity3OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdActvTreatTypes3OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdServiceWorkers4OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdItemOverBookingOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdtblStatus2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdMarketingHeader2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdMarketingLines2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdtblJoins2OperationCompleted;
        
        private System.Threading.SendOrPostCallback JoinInvoiceToReservation2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdCleaningsLinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SchedAutoRoomCleaningsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SchedManualCleaningOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelCleanOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetServiceWorker2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetIsCleanOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReplByLocalCleaningsLinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdTaxSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdCurrencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdtblTextsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpsertPoolResourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdtblRemarksOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdPriceLevels_BetweenDatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemRegistration3OperationCompleted;
        
        private System.Threading.SendOrPostCallback Init_iOrderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsNeedRepl2OperationCompleted;
        
        private System.Threading.SendOrPostCallback IsNeedRepl3OperationCompleted;
        
        private System.Threading.SendOrPostCallback NowOperationCompleted;
        
        private System.Threading.SendOrPostCallback iClientsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailViaMidaLiaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMailViaMidaLia_ByUsrMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdNotice210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdNotice211OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdNotice210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdPriceLevels213OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdAgents210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdCouponTypes303OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdCouponTypes304OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdCouponTypes305OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdVoucherTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdItemExtrasPriceList222OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdItemExtrasPriceList223OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdItemExtrasPriceList224OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdItemPrice216OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdtblSIRoomsNames215OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdtblBarcodes212OperationCompleted;
        
        private System.Threading.SendOrPostCallback IsOtherTblsAlreadyExists2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsInvoiceHeader218OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsInvoiceLines211OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsInvoiceTender210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsInvoice211OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsInvoice_OffLineToOnLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoiceCount2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoiceSetPrint2OperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoiceSetPrint210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_Reservation212OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_ReservationHeader13211OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_ReservationLines211OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_ReservationExtras300OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetExtraBonPrintedOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnSetExtraBonPrintedOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_Reservation_GroupBy211OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_Reservation_DelExtras210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_Reservation_DelLines210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_ReservationLinesExt215OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdRoomingList2OperationCompleted;
        
        private System.Threading.SendOrPostCallback ReCalcOrderPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_ResLinesLines212OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpd_AddsLinesLinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdResHeader222OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdResHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdResLine214OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdResLine215OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdRes_MutexProtectedOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdRes2_MutexProtectedOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdRes3_MutexProtectedOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdResExtra305OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdAddsMealsTiming_bUsedOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdAddsMealsTimingQtyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelResLine210OperationCompleted;
        
        private System.Threading.SendOrPostCallback DelResExtra210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdRoomMaintenance211OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdRoomInfo210OperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLangName210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdHoliday210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoiceJoin_InsLineOperationCompleted;
        
        private System.Threading.SendOrPostCallback InvoiceJoin_InsLine1OperationCompleted;
        
        private System.Threading.SendOrPostCallback HelloWorldOperationCompleted;
        
        private System.Threading.SendOrPostCallback HelloWorldServerPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdChnlMgr_OneItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdChannelManagersOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdChannelManagers_5MinDelayOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdChannelManagers_ForceNowOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdChannelManagers_RefreshVacancyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClientDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback bGeneralCheck210OperationCompleted;
        
        private System.Threading.SendOrPostCallback dsGeneralCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback dsClientDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback dsClientLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback dsChainItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback dstblReplOperationCompleted;
        
        private System.Threading.SendOrPostCallback dstblRepl2OperationCompleted;
        
        private System.Threading.SendOrPostCallback dstblRepl8OperationCompleted;
        
        private System.Threading.SendOrPostCallback dstblRepl_ByOrderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback dstblRepl_GroupReplOperationCompleted;
        
        private System.Threading.SendOrPostCallback dstblRepl_GroupRepl2OperationCompleted;
        
        private System.Threading.SendOrPostCallback dstblRepl3OperationCompleted;
        
        private System.Threading.SendOrPostCallback dsBulkReplOperationCompleted;
        
        private System.Threading.SendOrPostCallback dsBCP24SevenOperationCompleted;
        
        private System.Threading.SendOrPostCallback dstblRepl_ParamsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublishedVerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPublishedVer2OperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckRoomVacancyAndPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdItemClient213OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdItemParam210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdItemParamLong210OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdClientDetails213OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdClientDetails214OperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsUpdClientListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DelClient210OperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeClient210OperationCompleted;
        
        private System.Threading.SendOrPostCallback MakeNewRes1305OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdRes1305OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdRes_SubItemsChanged1305OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdReservation_iClientId210OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdRoom_iClientIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdReservation_iRoomStatus212OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdReservation_MoveRoom210OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdReservation_MoveRoom_ByLineIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdReservation_MoveRoom_ByLineId_MutexProtectedOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemRoomBlockOperationCompleted;
        
        private System.Threading.SendOrPostCallback ParkRoomOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdReservation_ExchangeBetweenRooms210OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdReservation_ExchangeBetweenRooms_ByLineIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdReservation_SplitRoom2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdReservation_SplitRoom_MutexProtectedOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdReservation_TryMergeRoomOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdReservation_cExchangeRate210OperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveDayUseRoomOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveDayUseRoom_RoomOnlyOperationCompleted;
        
        private System.Threading.SendOrPostCallback dsReservationFormOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelReservation211OperationCompleted;
        
        private System.Threading.SendOrPostCallback RevivedReservationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpyOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemRegistration2OperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Service() {
            this.Url = global::LanvoVio.Properties.Settings.Default.LanvoVio_localhost_Service;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event InsUpdWorkersSchedulerCompletedEventHandler InsUpdWorkersSchedulerCompleted;
        
        public event UpdAdds_iCouponInvoiceIdCompletedEventHandler UpdAdds_iCouponInvoiceIdCompleted;
        
        public event UpdResLinesLines_iCouponInvoiceIdCompletedEventHandler UpdResLinesLines_iCouponInvoiceIdCompleted;
        
        public event SetRoomReceptionStatus2CompletedEventHandler SetRoomReceptionStatus2Completed;
        
        public event UpdMidaliaCommissionForForeignItemCompletedEventHandler UpdMidaliaCommissionForForeignItemCompleted;
        
        public event InsUpdPackageHeader3CompletedEventHandler InsUpdPackageHeader3Completed;
        
        public event InsUpdPackageHeader4CompletedEventHandler InsUpdPackageHeader4Completed;
        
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
        
        public event InsInvoice_UpdIHRemarkCompletedEventHandler InsInvoice_UpdIHRemarkCompleted;
        
        public event InsInvoice_AddLinesToExistingInvoiceCompletedEventHandler InsInvoice_AddLinesToExistingInvoiceCompleted;
        
        public event InsUpd_RestaurantTablesStatusCompletedEventHandler InsUpd_RestaurantTablesStatusCompleted;
        
        public event DecreaseSmsCreditCompletedEventHandler DecreaseSmsCreditCompleted;
        
        public event InsMemberEntriesLogCompletedEventHandler InsMemberEntriesLogCompleted;
        
        public event UpdResColumnCompletedEventHandler UpdResColumnCompleted;
        
        public event GetSIInternetPriceCompletedEventHandler GetSIInternetPriceCompleted;
        
        public event GetSIInternetPrice2CompletedEventHandler GetSIInternetPrice2Completed;
        
        public event InventoryProcessCompletedEventHandler InventoryProcessCompleted;
        
        public event Res_Mark_PaidCompletedEventHandler Res_Mark_PaidCompleted;
        
        public event Upsert_ItemBranchesCompletedEventHandler Upsert_ItemBranchesCompleted;
        
        public event GetExchangeRatesCompletedEventHandler GetExchangeRatesCompleted;
        
        public event SetExchangeRatesCompletedEventHandler SetExchangeRatesCompleted;
        
        public event InsUpd_ResTermsCompletedEventHandler InsUpd_ResTermsCompleted;
        
        public event InsUpd_ResTerms_2CompletedEventHandler InsUpd_ResTerms_2Completed;
        
        public event SendDocumentForSigningCompletedEventHandler SendDocumentForSigningCompleted;
        
        public event CheckSendDocumentForSigningCompletedEventHandler CheckSendDocumentForSigningCompleted;
        
        public event Locker_HoldCompletedEventHandler Locker_HoldCompleted;
        
        public event Locker_Hold_1CompletedEventHandler Locker_Hold_1Completed;
        
        public event Locker_AssignCompletedEventHandler Locker_AssignCompleted;
        
        public event Locker_Assign_1CompletedEventHandler Locker_Assign_1Completed;
        
        public event Locker_Release_1CompletedEventHandler Locker_Release_1Completed;
        
        public event Mail_Get_SmtpCompletedEventHandler Mail_Get_SmtpCompleted;
        
        public event Mail_Get_EzSmtpCompletedEventHandler Mail_Get_EzSmtpCompleted;
        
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
        
        public event InsUpdAddsMealsTiming210CompletedEventHandler InsUpdAddsMealsTiming210Completed;
        
        public event InsUpdClientsOpeningCreditsCompletedEventHandler InsUpdClientsOpeningCreditsCompleted;
        
        public event InsUpdUsers211CompletedEventHandler InsUpdUsers211Completed;
        
        public event InsUpdUsers212CompletedEventHandler InsUpdUsers212Completed;
        
        public event InsUpd_ExpensesTypes2CompletedEventHandler InsUpd_ExpensesTypes2Completed;
        
        public event InsUpd_tblExpenses211CompletedEventHandler InsUpd_tblExpenses211Completed;
        
        public event CalrarexClient_InsUpdClientStatusType210CompletedEventHandler CalrarexClient_InsUpdClientStatusType210Completed;
        
        public event CalrarexClient_InsUpdAdvertiserCompletedEventHandler CalrarexClient_InsUpdAdvertiserCompleted;
        
        public event CalrarexClient_InsUpdExtraDepartment4CompletedEventHandler CalrarexClient_InsUpdExtraDepartment4Completed;
        
        public event CalrarexClient_InsUpdRoomStatusCompletedEventHandler CalrarexClient_InsUpdRoomStatusCompleted;
        
        public event CalrarexClient_InsUpdCouponHeader3CompletedEventHandler CalrarexClient_InsUpdCouponHeader3Completed;
        
        public event CalrarexClient_InsUpdCouponLines4CompletedEventHandler CalrarexClient_InsUpdCouponLines4Completed;
        
        public event ActivateDynamicCouponCompletedEventHandler ActivateDynamicCouponCompleted;
        
        public event CalrarexClient_InsUpdCouponLinesLines2CompletedEventHandler CalrarexClient_InsUpdCouponLinesLines2Completed;
        
        public event UpdCouponRecieved2CompletedEventHandler UpdCouponRecieved2Completed;
    }
}
