CREATE TABLE Activities (
    iItemId smallint,
    iAddsLineId int,
    iIndex smallint,
    iActivityItemId smallint,
    iActivityId smallint,
    iTreatId bigint,
    iWorkerId smallint,
    iStatus smallint,
    iQty smallint,
    iRoomStatus smallint,
    dtStart datetime,
    dtEnd datetime,
    sRemark nvarchar(4000) COLLATE NOCASE,
    sGuestName nvarchar(100) COLLATE NOCASE,
    iGender int,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iAddsLineId, iIndex)
);

CREATE TABLE ActivitiesJoinExtras (
    iExtraItemId smallint,
    iExtraId smallint,
    iActivityId smallint,
    bStatus bit,
    dtRepl datetime
);

CREATE TABLE ActivitiesTypes (
    iItemId smallint,
    iActivityId smallint,
    sDesc nvarchar(100) COLLATE NOCASE,
    iDeptId smallint,
    bActive bit,
    iType smallint,
    iQty smallint,
    iSort smallint,
    iDefaultCleanId smallint,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iActivityId)
);

CREATE TABLE ActvTreatTypes (
    iItemId smallint,
    iTreatId bigint,
    dtRepl datetime
);

CREATE TABLE Adds (
    iItemId smallint,
    iLineId int,
    iOrderId int,
    iLineType smallint,
    iLineStatus smallint,
    iStatus smallint,
    iResLineId smallint,
    iReservationLineId int,
    iExtraId smallint,
    sAdds nvarchar(4000) COLLATE NOCASE,
    iQty smallint,
    iQty_Adult smallint,
    iQty_Child smallint,
    sRemark nvarchar(4000) COLLATE NOCASE,
    dtValue datetime,
    iCurrency smallint,
    iCouponId int,
    sCouponNo nvarchar(50) COLLATE NOCASE,
    iCouponInvoiceId int,
    bIsPackageHeader bit,
    iPackageId smallint,
    iPackageParentLineId int,
    dtRepl datetime,
    cAdds money,
    cMidaliaCommission money,
    cUnitPrice money,
    cDiscount money,
    cUnitPrice_Adult money,
    cUnitPrice_Child money,
    iDebitType smallint,
    iUserId smallint,
    bCoupon bit,
    iLineVer int,
    PRIMARY KEY (iItemId, iLineId)
);

CREATE TABLE AddsLinesLines (
    iItemId smallint,
    dtRepl datetime
);

CREATE TABLE AddsMealsTiming (
    iItemId smallint,
    iAddsLineId int,
    dtDate datetime,
    iAdults smallint,
    iChilds smallint,
    iSeat smallint,
    dtRepl datetime,
    bUsed bit DEFAULT 0,
    PRIMARY KEY (iItemId, iAddsLineId, dtDate)
);

CREATE TABLE Advertisers (
    iItemId smallint,
    iAdvertiserId smallint,
    dtRepl datetime
);

CREATE TABLE Agents (
    iItemId smallint,
    iAgentId smallint,
    iClientId int,
    iAgentType smallint,
    cAgent money,
    dtRepl datetime
);

CREATE TABLE BillsTypes (
    iItemId smallint,
    iBillId smallint,
    sDesc nvarchar(100) COLLATE NOCASE,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iBillId)
);

CREATE TABLE CashRegisterHistory (
    iItemId smallint,
    iLineId int,
    iCashRegisterNo smallint,
    iActionType smallint,
    iUpdateBy int,
    dtCreated datetime,
    sValue nvarchar(4000) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE Cleanings (
    iItemId smallint,
    iCleaningId smallint,
    iCleanId smallint,
    iRoomId smallint,
    iOrderId int,
    iRefLineId int,
    iLineStatus smallint,
    iTimingType smallint,
    iTimingTypeValue int,
    dtDate datetime,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iCleaningId)
);

CREATE TABLE Cleanings_AdHock (
    iItemId smallint,
    iLineId int,
    iRoomId smallint,
    iCleanId smallint,
    bActive bit,
    dtClean datetime
);

CREATE TABLE CleaningsLines (
    iItemId smallint,
    iLineId int,
    iRefType smallint,
    bManualSched bit,
    iRoomId smallint,
    iRefLineId int,
    dtDate datetime,
    iCleanId smallint,
    iServiceWorker int,
    iLineStatus smallint,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iLineId)
);

CREATE TABLE CleaningsManual (
    iItemId smallint,
    iCleaningId smallint,
    iOrderId int,
    iResLineId smallint,
    iRoomId smallint,
    bActive bit,
    dtStart datetime,
    dtEnd datetime,
    dtDate datetime,
    dtRepl datetime
);

CREATE TABLE CleanTypes (
    iItemId smallint,
    iCleanId smallint,
    sDesc nvarchar(100) COLLATE NOCASE,
    sShortDesc nvarchar(50) COLLATE NOCASE,
    iFrequency int,
    bCheckIn bit,
    bCheckOut bit,
    bDaily bit,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iCleanId)
);

CREATE TABLE ClientOpeningCredits (
    iItemId smallint,
    iLineId int,
    iClientId int,
    iOrderId int,
    cInvoice money,
    cReciept money,
    dtValue datetime,
    sRemark nvarchar(4000) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE Clients (
    iItemId smallint,
    iClientId int,
    sFullName nvarchar(100) COLLATE NOCASE,
    sTel1 nvarchar(50) COLLATE NOCASE,
    sTel2 nvarchar(50) COLLATE NOCASE,
    sFax nvarchar(50) COLLATE NOCASE,
    sEmailAdd nvarchar(100) COLLATE NOCASE,
    sAddress nvarchar(100) COLLATE NOCASE,
    sAddress2 nvarchar(100) COLLATE NOCASE,
    sZipCode nvarchar(50) COLLATE NOCASE,
    sRemark nvarchar(4000) COLLATE NOCASE,
    sRemark2 nvarchar(4000) COLLATE NOCASE,
    sID nvarchar(50) COLLATE NOCASE,
    sCarPlateNo nvarchar(50) COLLATE NOCASE,
    iLang int,
    iCountryId smallint,
    iFlag int,
    iStatus smallint,
    bNoVat bit,
    bVIP bit,
    sHashClientId nvarchar(50) COLLATE NOCASE,
    iCreatedBy smallint,
    dtCreated datetime,
    dtRepl datetime,
    dtBirthMail datetime,
    dtMarriageMail datetime,
    dtHolidayMail datetime,
    bFreeTextMail bit,
    dtFreeTextMail datetime,
    dtBirth datetime,
    dtMarriage datetime,
    iLineVer int,
    bForceOffLine bit,
    PRIMARY KEY (iItemId, iClientId)
);

CREATE TABLE ClientStatusTypes (
    iItemId smallint,
    iStatusId smallint,
    sDesc nvarchar(100) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE Continents (
    iItemId smallint,
    dtRepl datetime
);

CREATE TABLE Countries (
    iItemId smallint,
    iCountryId smallint,
    iLang int,
    sName nvarchar(100) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE CouponHeader (
    iItemId smallint,
    iCouponId int,
    iSeriesId smallint,
    bDynamicSeries bit,
    dtRepl datetime
);

CREATE TABLE CouponLines (
    iItemId smallint,
    iCouponInternalKey int,
    iCouponId int,
    sCouponNo nvarchar(50) COLLATE NOCASE,
    iClientId int,
    iGuestClientId int,
    iAddsLineId int,
    dtRepl datetime
);

CREATE TABLE CouponLinesLines (
    iItemId smallint,
    iCouponInternalKey int,
    dtRepl datetime
);

CREATE TABLE CouponTypes (
    iItemId smallint,
    iCouponId int,
    sDesc nvarchar(100) COLLATE NOCASE,
    bActive bit,
    bMyCoupon bit,
    cCouponValue money,
    iCouponCompanyId int,
    iCouponType smallint,
    iFlag int,
    dtStart datetime,
    dtEnd datetime,
    sBenefitId nvarchar(50) COLLATE NOCASE,
    sCouponCode nvarchar(50) COLLATE NOCASE,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iCouponId)
);

CREATE TABLE Currencies (
    iItemId smallint,
    iCurrencyId smallint,
    sShortDesc nvarchar(50) COLLATE NOCASE,
    sCurrencySymbol nvarchar(50) COLLATE NOCASE,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iCurrencyId)
);

CREATE TABLE Deposits (
    iItemId smallint,
    iDepositId smallint,
    iHPIndex smallint,
    iResItemId smallint,
    iLineStatus smallint,
    dtDate datetime,
    iCreatedBy smallint,
    iUpdateBy int,
    dtUpdate datetime,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iDepositId)
);

CREATE TABLE DepositsLines (
    iItemId smallint,
    iDepositId smallint,
    iLineId int,
    iInvoiceTenderLineId int,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iLineId)
);

CREATE TABLE Dictionary (
    sKey nvarchar(100) COLLATE NOCASE,
    iLang int,
    sTranslation nvarchar(4000) COLLATE NOCASE,
    dtRepl datetime,
    PRIMARY KEY (sKey, iLang)
);

CREATE TABLE ExpensesTypes (
    iItemId smallint,
    iExpenseId smallint,
    iExpenseType smallint,
    sDesc nvarchar(100) COLLATE NOCASE,
    cDepreciation money,
    cPartiality money,
    cPropOwner money,
    cVatPartiality money,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iExpenseId)
);

CREATE TABLE ExtrasDepartments (
    iItemId smallint,
    iDeptId smallint,
    bActive bit,
    iBonType smallint,
    iFireType smallint,
    iParentDeptId smallint,
    sDesc nvarchar(100) COLLATE NOCASE,
    iFlag int,
    sColor nvarchar(50) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE Holidays (
    iItemId smallint,
    iLineId int,
    iType smallint,
    sDesc nvarchar(100) COLLATE NOCASE,
    dtStart datetime,
    dtEnd datetime,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iLineId)
);

CREATE TABLE Inventory (
    iItemId smallint,
    dtRepl datetime
);

CREATE TABLE InvoiceHeader (
    iItemId smallint,
    iInvoiceInternalKey int,
    iClientId int,
    iOrderId int,
    iResItemId smallint,
    bPrint bit,
    dtCreated datetime,
    dtValue datetime,
    iAttribution smallint,
    iHPIndex smallint,
    iInvoiceType smallint,
    iInvoiceId int,
    cAmount money,
    cVat money,
    cDiscount money,
    cAdvance money,
    iRoomId smallint,
    sRemark nvarchar(4000) COLLATE NOCASE,
    iCurrency smallint,
    cExchangeRate money,
    bClientNoVat bit,
    iTenderCurrency smallint,
    bPriceWithNoVat bit,
    bLocationHeadOffice bit,
    cNikuyMasBaMakor money,
    dtPayment datetime,
    sInvFixedDetails nvarchar(100) COLLATE NOCASE,
    iReservationsLineId int,
    iCashRegistrNo smallint,
    iUpdateBy int,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iInvoiceInternalKey)
);

CREATE TABLE InvoiceJoin (
    iItemId smallint,
    iLineId int,
    iLineStatus smallint,
    iBaseInvInternalKey int,
    iInvInternalKey int,
    cInvAmount money,
    dtRepl datetime
);

CREATE TABLE InvoiceLines (
    iItemId smallint,
    iInvoiceInternalKey int,
    iLineId int,
    iResItemId smallint,
    iRefType smallint,
    iRefId int,
    iBaseDocType smallint,
    iBaseDocId int,
    sDesc nvarchar(100) COLLATE NOCASE,
    cAmount money,
    iQty smallint,
    cUnitPrice money,
    cDiscount money,
    iRefId2 int,
    iTaxDealType smallint,
    iRefRoomId smallint,
    iItemInternalKey int,
    iCurrency smallint,
    cExchangeRate money,
    cVat money,
    iPriceLevel smallint,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iInvoiceInternalKey, iLineId)
);

CREATE TABLE InvoiceTender (
    iItemId smallint,
    iInvoiceInternalKey int,
    iLineId int,
    iDepositId smallint,
    dtRepl datetime,
    iTenderId smallint,
    cAmount money,
    sDetails nvarchar(4000) COLLATE NOCASE,
    iCurrency smallint,
    cExchangeRate money,
    PRIMARY KEY (iItemId, iInvoiceInternalKey, iLineId)
);

CREATE TABLE ItemBranches (
    iItemId smallint,
    iItemBranchId smallint,
    sName nvarchar(100) COLLATE NOCASE,
    sCityName nvarchar(100) COLLATE NOCASE,
    sTel1 nvarchar(50) COLLATE NOCASE,
    sTel2 nvarchar(50) COLLATE NOCASE,
    sFax nvarchar(50) COLLATE NOCASE,
    iFlag int,
    dtRepl datetime
);

CREATE TABLE ItemExtrasPriceList (
    iItemId smallint,
    iExtraId smallint,
    iExtraType smallint,
    iSubDeptId smallint,
    sDesc nvarchar(100) COLLATE NOCASE,
    iDebitType smallint,
    cPrice money,
    cChildPrice money,
    cCost money,
    bCostOnly bit,
    bActive bit,
    cPropertyOwnerPercent money,
    iActivityDefaultDuiration smallint,
    bCPI bit,
    bTuristNoVat bit,
    sBarcode nvarchar(50) COLLATE NOCASE,
    iSort smallint,
    cWeekendDiff money,
    sCookOptions nvarchar(4000) COLLATE NOCASE,
    bFixedMenu bit,
    bNoCommissionToClerk bit,
    iFlag int,
    iDefaultQty smallint,
    iPack_ExtraId smallint,
    iPack_Qty smallint,
    bIsJoinActivity bit,
    dtRepl datetime,
    bTiming bit,
    iDeptId smallint,
    bByCouponOnly bit,
    sRemark nvarchar(4000) COLLATE NOCASE,
    PRIMARY KEY (iItemId, iExtraId)
);

CREATE TABLE ItemLicense (
    iItemId smallint,
    dtRepl datetime
);

CREATE TABLE ItemOverBooking (
    iItemId smallint,
    dtDate datetime,
    iStatus smallint,
    dtRepl datetime,
    PRIMARY KEY (iItemId, dtDate)
);

CREATE TABLE ItemPrice (
    iItemId smallint,
    iLineId int,
    iSubItemId int,
    iPackageId smallint,
    dtRepl datetime
);

CREATE TABLE Items (
    iItemId smallint,
    sName nvarchar(100) COLLATE NOCASE,
    iParentItemId smallint,
    iRealParentItemId smallint,
    iChainStatus int,
    iFlag int,
    iSort smallint,
    sCityName nvarchar(100) COLLATE NOCASE,
    sEmailAdd nvarchar(100) COLLATE NOCASE,
    sHPNumber nvarchar(50) COLLATE NOCASE,
    sTel1 nvarchar(50) COLLATE NOCASE,
    sTel2 nvarchar(50) COLLATE NOCASE,
    cCallCntr_Commission money,
    bGreet_0 bit,
    bGreet_1 bit,
    bGreet_2 bit,
    bGreet_3 bit,
    bGreet_4 bit,
    bGreet_5 bit,
    bGreet_6 bit,
    iLicenseType int,
    iItemType int,
    iInvoiceItemId smallint,
    iItem_PropertyOwnerId int,
    dtRepl datetime,
    PRIMARY KEY (iItemId)
);

CREATE TABLE ItemSalePrice (
    iItemId smallint,
    dtRepl datetime
);

CREATE TABLE ItemsLang (
    iItemId smallint,
    iLang int,
    sName nvarchar(100) COLLATE NOCASE,
    sCityName nvarchar(100) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE KupaRptHeader (
    iItemId smallint,
    dtRepl datetime
);

CREATE TABLE KupaRptLines (
    iItemId smallint,
    dtRepl datetime
);

CREATE TABLE MailsLog (
    iItemId smallint,
    dtDate datetime,
    iClientId int,
    sEMailAdd nvarchar(100) COLLATE NOCASE,
    iMailType int,
    iStatus smallint,
    iEntitiyId int,
    bIsCancelation bit
);

CREATE TABLE MarketingHeader (
    iItemId smallint,
    iLineId int,
    iClientId int,
    iContactId int,
    dtRepl datetime
);

CREATE TABLE MarketingLines (
    iItemId smallint,
    dtRepl datetime
);

CREATE TABLE MealsPlan (
    iItemId smallint,
    iReservationsLineId int,
    iIndex smallint,
    iMeals int,
    bActive bit,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iReservationsLineId, iIndex)
);

CREATE TABLE MemberEntriesLog (
    iItemId smallint,
    dtRepl datetime
);

CREATE TABLE Msgs (
    iLineId int,
    iLang int,
    iItemId smallint,
    sHeadLine nvarchar(4000) COLLATE NOCASE,
    sBody nvarchar(4000) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE Notices (
    iItemId smallint,
    iNoticeId int,
    iOrderId int,
    iOrderType smallint,
    iClientId int,
    iType smallint,
    iTypeValue int,
    dtDate datetime,
    sTime nvarchar(50) COLLATE NOCASE,
    sText nvarchar(4000) COLLATE NOCASE,
    bJumping bit,
    bJumped bit DEFAULT 0,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iNoticeId)
);

CREATE TABLE OrderBills (
    iItemId smallint,
    iLineId int,
    iOrderId int,
    iRoomId smallint,
    iBillId smallint,
    iWhoPays smallint,
    cAmount money,
    cOnHotel money,
    iLineStatus smallint,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iLineId)
);

CREATE TABLE Orders (
    iItemId smallint,
    iOrderId int,
    iLineType smallint,
    iStatus smallint,
    iClientId int,
    iPayClientId int,
    iAgentId smallint,
    iContactId int,
    iAgentContact int,
    iCurrency smallint,
    cExchangeRate money,
    bPriceWithNoVat bit,
    bPaid bit,
    iRoomStatus smallint,
    iResMode smallint,
    iSalesSegment smallint,
    bWelcomeMail bit,
    bByeByeMail bit,
    dtStart datetime,
    dtCreated datetime,
    dtUpdate datetime,
    dtRepl datetime,
    iFlag int,
    iCreatedBy smallint,
    iUpdateBy int,
    cPrice money,
    cVat money,
    cCommission money,
    cDiscount money,
    sRemark nvarchar(4000) COLLATE NOCASE,
    sPrivateRemark nvarchar(4000) COLLATE NOCASE,
    iPriceLevel smallint,
    iClerkId smallint,
    cAgent money,
    iAdvertiserId smallint,
    bMonthly bit,
    iOTH_HU smallint,
    iTariffType smallint,
    iActiveDays int,
    cTax_0 money,
    cTax_1 money,
    cTax_2 money,
    iMarketingLineId smallint,
    iSelfCustFld_0 smallint,
    iSelfCustFld_1 smallint,
    iSelfCustFld_2 smallint,
    iBoardBase smallint,
    cPropertyOwnerFixed money,
    cAgentFixed money,
    iCallCntr_ItemId smallint,
    iCallCntr_ClientId int,
    iCallCntr_ClerkId smallint,
    sAgentOrderId nvarchar(100) COLLATE NOCASE,
    sCancelReason nvarchar(100) COLLATE NOCASE,
    iLineVer int,
    PRIMARY KEY (iItemId, iOrderId, iLineType)
);

CREATE TABLE PackageHeader (
    iItemId smallint,
    iPackageId smallint,
    bVirtual bit,
    dtRepl datetime
);

CREATE TABLE PackageLines (
    iItemId smallint,
    iPackageId smallint,
    iIndex smallint,
    iExtraId smallint,
    iQty smallint,
    cPrice money,
    bActive bit,
    dtRepl datetime
);

CREATE TABLE Params (
    iItemId smallint,
    sParam nvarchar(100) COLLATE NOCASE,
    sValue nvarchar(4000) COLLATE NOCASE,
    dtValue datetime,
    dtUpdate datetime,
    dtRepl datetime,
    PRIMARY KEY (iItemId, sParam)
);

CREATE TABLE ParamsLong (
    iItemId smallint,
    iLang int,
    sParam nvarchar(100) COLLATE NOCASE,
    sValue nvarchar(4000) COLLATE NOCASE,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iLang, sParam)
);

CREATE TABLE PriceLevels (
    iItemId smallint,
    iPriceLevel smallint,
    bVirtual bit,
    sParams nvarchar(4000) COLLATE NOCASE,
    bBreakFastInclude bit,
    bLunchInclude bit,
    bDinnerInclude bit,
    dtRepl datetime
);

CREATE TABLE PriceLevels_BtDates (
    iItemId smallint,
    dtRepl datetime
);

CREATE TABLE Res_Cleanings (
    iItemId smallint,
    dtRepl datetime
);

CREATE TABLE Reservations (
    iItemId smallint,
    iLineId int,
    iOrderId int,
    iLineType smallint,
    iSubItemId int,
    iResLineId smallint,
    iRoomId smallint,
    iClientId int,
    iStatus smallint,
    iLineStatus smallint,
    iRoomStatus smallint,
    dtStart datetime,
    dtEnd datetime,
    cPrice money,
    cUnitPrice money,
    cDiscount money,
    iAdults smallint,
    iChilds smallint,
    iInfants smallint,
    bCoupon bit,
    bPaid bit,
    sCheckInTime nvarchar(50) COLLATE NOCASE,
    sCheckOutTime nvarchar(50) COLLATE NOCASE,
    dtRepl datetime,
    dtUpdate datetime,
    iUpdateBy int,
    sRemark nvarchar(4000) COLLATE NOCASE,
    sOperationRemark nvarchar(4000) COLLATE NOCASE,
    iPackageId smallint,
    bBlock bit,
    iBoardBase smallint,
    sSeats nvarchar(4000) COLLATE NOCASE,
    bForceOffLine bit,
    iCreatedBy smallint,
    dtCreated datetime,
    cMidaliaCommission money,
    iLineVer int,
    PRIMARY KEY (iItemId, iLineId)
);

CREATE TABLE ResLinesHistory (
    iItemId smallint,
    iLineId int,
    iReservationsLineId int,
    iColsChanged int,
    sValue nvarchar(4000) COLLATE NOCASE,
    iUpdateBy int,
    dtUpdate datetime
);

CREATE TABLE ResLinesLines (
    iItemId smallint,
    iLineId int,
    iReservationLineId int,
    iLineType smallint,
    iValue int,
    sValue nvarchar(4000) COLLATE NOCASE,
    iCouponItemId smallint,
    iCouponInvoiceId int,
    iOrderId int,
    iResLineId smallint,
    bCouponRecieved bit,
    iCouponRecievedBy int,
    dtCouponRecieved datetime,
    sValue2 nvarchar(100) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE ResNightPrice (
    iItemId smallint,
    iReservationsLineId int,
    iNightIndex smallint,
    cPrice money,
    iAdults smallint,
    iChilds smallint,
    iInfants smallint,
    iBoardBase smallint,
    sSeats nvarchar(4000) COLLATE NOCASE,
    bActive bit,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iReservationsLineId, iNightIndex)
);

CREATE TABLE ResTerms (
    iItemId smallint,
    iLineId int,
    dtRepl datetime
);

CREATE TABLE RoomInfo (
    iItemId smallint,
    iLineId int,
    iLineType smallint,
    iRoomId smallint,
    sValue nvarchar(4000) COLLATE NOCASE,
    bBold bit,
    bDeleted bit,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iLineId)
);

CREATE TABLE RoomInfo_Bills (
    iItemId smallint,
    iRoomId smallint,
    iBillId smallint,
    sDesc nvarchar(100) COLLATE NOCASE,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iRoomId, iBillId)
);

CREATE TABLE RoomingList (
    iItemId smallint,
    iReservationsLineId int,
    sClientName nvarchar(100) COLLATE NOCASE,
    bStaff bit,
    iNoVat smallint,
    dtRepl datetime
);

CREATE TABLE RoomMaintenance (
    iItemId smallint,
    iLineId int,
    iRoomId smallint,
    iOrderId int,
    sDesc nvarchar(100) COLLATE NOCASE,
    dtStart datetime,
    dtEnd datetime,
    bStatus bit,
    dtCreated datetime,
    bDeleted bit,
    cCost money,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iLineId)
);

CREATE TABLE RoomReceptionInfo (
    iItemId smallint,
    iRoomId smallint,
    iReservationsLineId int,
    dtCheckIn datetime,
    dtCheckOut datetime,
    dtMarkClean datetime,
    dtMarkReception datetime,
    iLastAction int,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iRoomId)
);

CREATE TABLE RoomsCleanTime (
    iItemId smallint,
    iLineId int,
    iRefType smallint,
    iRoomId smallint,
    iSubItemId int,
    iCleanId smallint,
    dTime float,
    dtRepl datetime
);

CREATE TABLE RoomStatus (
    iItemId smallint,
    iStatusId smallint,
    sDesc nvarchar(100) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE ServiceWorkers (
    iItemId smallint,
    iWorkerId smallint,
    iWorkerType int,
    sName nvarchar(100) COLLATE NOCASE,
    bActive bit,
    iTreats int,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iWorkerId)
);

CREATE TABLE SubItems (
    iItemId smallint,
    iSubItemId int,
    iItemBranchId smallint,
    sName nvarchar(100) COLLATE NOCASE,
    sName_1 nvarchar(100) COLLATE NOCASE,
    sResFormName nvarchar(100) COLLATE NOCASE,
    iQty smallint,
    bDorm bit,
    bMngByBed bit,
    bExcStat bit,
    bAllowOverBooking bit,
    bHide bit,
    iMaxPersons smallint,
    iMaxAdults smallint,
    iMaxChilds smallint,
    iMaxInfants smallint,
    iStandardPersons smallint,
    iResFormDefaultAdults smallint,
    iSort smallint,
    cPropertyOwnerPercent money,
    sColor nvarchar(50) COLLATE NOCASE,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iSubItemId)
);

CREATE TABLE SubItemsLang (
    iItemId smallint,
    iSubItemId int,
    iLang int,
    sName nvarchar(100) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE SurveyHeader (
    iItemId smallint,
    iSurveyId smallint,
    sDesc nvarchar(100) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE SysMessages (
    iMsgId int,
    sHeadLine nvarchar(4000) COLLATE NOCASE,
    sBody nvarchar(4000) COLLATE NOCASE,
    bRead bit,
    dtLastShow datetime,
    dtCreated datetime,
    PRIMARY KEY (iMsgId)
);

CREATE TABLE TaxSettings (
    iItemId smallint,
    iLineId int,
    sDesc nvarchar(100) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE tblBarcodes (
    iItemId smallint,
    iLineId INTEGER PRIMARY KEY, -- numbered by the database: the local insert (CItemBarcodeLineOffLine) gives none
    sBarcode nvarchar(50) COLLATE NOCASE,
    sBarcode2 nvarchar(50) COLLATE NOCASE,
    sInternalBarcode nvarchar(50) COLLATE NOCASE,
    iItemType int,
    iItemInternalKey int,
    iRoomId smallint,
    iSalesSegment smallint,
    sProfitCenter nvarchar(50) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE tblCalendar (
    iItemId smallint,
    dtDate datetime,
    iOcc int,
    PRIMARY KEY (iItemId, dtDate)
);

CREATE TABLE tblExpenses (
    iItemId smallint,
    iLineId int,
    iParentLineId int,
    iSubItemId int,
    iExpenseId smallint,
    dtCreated datetime,
    dtRepl datetime,
    iResItemId smallint,
    iHPIndex smallint,
    iRoomId smallint,
    bHasChilds bit,
    dtValue datetime,
    cInputAmount money,
    cAmountNoVat money,
    cVat money,
    cAmount money
);

CREATE TABLE tblJoins (
    iItemId smallint,
    iJoinType int,
    iLeftId int,
    iRightId int,
    bActive bit,
    sText nvarchar(4000) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE tblRemarks (
    iItemId smallint,
    iRefType smallint,
    iRefId int,
    sRemark nvarchar(4000) COLLATE NOCASE,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iRefType, iRefId)
);

CREATE TABLE tblSIRoomsNames (
    iItemId smallint,
    iSubItemId int,
    iRoomId smallint,
    sRoomName nvarchar(100) COLLATE NOCASE,
    iSort smallint,
    iBlockSort smallint,
    iCategories smallint DEFAULT 0,
    cPropertyOwnerPercent money,
    cManagementFee money,
    iSonRoomId smallint,
    iLineId int,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iRoomId)
);

CREATE TABLE tblStatus (
    iItemId smallint,
    sTblName nvarchar(100) COLLATE NOCASE,
    iStatusId smallint,
    sDesc nvarchar(100) COLLATE NOCASE,
    sLongDesc nvarchar(4000) COLLATE NOCASE,
    dtRepl datetime
);

CREATE TABLE tblTexts (
    iItemId smallint,
    iRefType smallint,
    iRefId int,
    sText nvarchar(4000) COLLATE NOCASE,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iRefType, iRefId)
);

CREATE TABLE Users (
    iItemId smallint,
    iUserId smallint,
    sFullName nvarchar(100) COLLATE NOCASE,
    sUserName nvarchar(100) COLLATE NOCASE,
    sUserPwd nvarchar(50) COLLATE NOCASE,
    iPermission smallint,
    bActive bit,
    sEMailAdd nvarchar(100) COLLATE NOCASE,
    iBranchItemId smallint,
    bMidaliaNewsLetter bit,
    sTel1 nvarchar(50) COLLATE NOCASE,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iUserId)
);

CREATE TABLE VoucherTypes (
    iItemId smallint,
    dtRepl datetime
);

CREATE TABLE WorkersScheduler (
    iItemId smallint,
    iLineId int,
    iWorkerId smallint,
    bActive bit,
    dtStart datetime,
    dtEnd datetime,
    dtRepl datetime,
    PRIMARY KEY (iItemId, iLineId)
);

CREATE TABLE tmpDeletedReservationLines (
    iItemId smallint,
    dtStart datetime,
    dtEnd datetime,
    dtRepl datetime
);

CREATE TABLE tmpInvoiceHeader (
    iItemId smallint,
    iInvoiceInternalKey int,
    iClientId int,
    iOrderId int,
    iResItemId smallint,
    bPrint bit,
    dtCreated datetime,
    dtValue datetime,
    iAttribution smallint,
    iHPIndex smallint,
    iInvoiceType smallint,
    iInvoiceId int,
    cAmount money,
    cVat money,
    cDiscount money,
    cAdvance money,
    iRoomId smallint,
    sRemark nvarchar(4000) COLLATE NOCASE,
    iCurrency smallint,
    cExchangeRate money,
    bClientNoVat bit,
    iTenderCurrency smallint,
    bPriceWithNoVat bit,
    bLocationHeadOffice bit,
    cNikuyMasBaMakor money,
    dtPayment datetime,
    sInvFixedDetails nvarchar(100) COLLATE NOCASE,
    iReservationsLineId int,
    iCashRegistrNo smallint,
    iUpdateBy int
);

CREATE TABLE tmpInvoiceLines (
    iItemId smallint,
    iInvoiceInternalKey int,
    iLineId int,
    iResItemId smallint,
    iRefType smallint,
    iRefId int,
    iBaseDocType smallint,
    iBaseDocId int,
    sDesc nvarchar(100) COLLATE NOCASE,
    cAmount money,
    iQty smallint,
    cUnitPrice money,
    cDiscount money,
    iRefId2 int,
    iTaxDealType smallint,
    iRefRoomId smallint,
    iItemInternalKey int,
    iCurrency smallint,
    cExchangeRate money,
    cVat money,
    iPriceLevel smallint
);

CREATE TABLE tmpInvoiceTender (
    iItemId smallint,
    iInvoiceInternalKey int,
    iLineId int,
    iDepositId smallint,
    dtRepl datetime,
    iTenderId smallint,
    cAmount money,
    sDetails nvarchar(4000) COLLATE NOCASE,
    iCurrency smallint,
    cExchangeRate money
);

CREATE TABLE tmpItemCalendar (
    dt datetime
);

CREATE TABLE tmpMailingList (
    iLineId INTEGER PRIMARY KEY,
    iItemId smallint,
    iId int,
    sFullName nvarchar(100) COLLATE NOCASE,
    sEmailAdd nvarchar(100) COLLATE NOCASE,
    iLang int,
    iEmailType int,
    iSubItemId int,
    iAgentId smallint,
    bSend bit DEFAULT 0
);

CREATE TABLE tmpMonthStatisticsGroupByOrder (
    iItemId smallint,
    iOrderId int,
    iLineType smallint,
    iCurrency smallint,
    cExchangeRate money,
    cPrice money,
    cPriceNoVat money
);

CREATE TABLE tmpNotices (
    iItemId smallint,
    iNoticeId int,
    iOrderId int,
    iOrderType smallint,
    iClientId int,
    iType smallint,
    iTypeValue int,
    dtDate datetime,
    sTime nvarchar(50) COLLATE NOCASE,
    sText nvarchar(4000) COLLATE NOCASE,
    bJumping bit,
    bJumped bit DEFAULT 0
);

CREATE TABLE tmpOrderIds (
    iItemId smallint,
    iOrderId int,
    iLineType smallint
);

CREATE TABLE tmpVacancyRpt (
    iItemId smallint,
    dtDate datetime,
    iSubItemId int,
    iQty smallint,
    iVacancy smallint
);

CREATE TABLE tmpTblSIRoomsNames (
    iItemId smallint,
    iRoomId smallint,
    iCategories smallint,
    sCategories nvarchar(100) COLLATE NOCASE
);

CREATE VIEW vwClients AS SELECT * FROM Clients;
