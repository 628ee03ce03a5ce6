// Enums of the maker's EZCommon library that the code uses. Where the code compares an enum with
// data (a cast to short/int against a column or a parameter), the number is taken from the callers;
// the rest are numbered in order. Several enums carry more than one spelling for the same value
// because different files of the code use different spellings.

namespace EZCommon
{
    #region Orders and reservations

    /// <summary>
    /// Order line type as stored in Orders.iLineType / Reservations.iLineType. Reservation lines
    /// are iLineType = 0 throughout the SQL of the code, and the order header of a reservation
    /// shares that number. Unknown (-1) selects no specific type.
    /// </summary>
    public enum eOrderLineType_t
    {
        Unknown = -1,
        Reservation = 0,
        Res = Reservation,
        RESERVATION = Reservation,
        eorderReservation = Reservation,
        Header = Reservation,
        Vou = 1,
        Ins = 2
    }

    public enum eOrderStatus_t
    {
        /// <summary>Orders.iStatus of an active order (the SQL filters iStatus = 1).</summary>
        eActive = 1
    }

    /// <summary>
    /// Reservation line status; the built-in statuses are 1..4, other numbers come from the item's
    /// own RoomStatus table.
    /// </summary>
    public enum eResLineStatus_t
    {
        Reserved = 1,
        Confirmed = 2,
        CheckedIn = 3,
        CheckedOut = 4
    }

    /// <summary>
    /// Bit index of each reservation-line field in a "columns changed" mask (2^index). The order is
    /// the one CMdb.ResLine_ToString writes the fields in; eResLineChanges uses the same indexes.
    /// </summary>
    public enum eFieldTypes
    {
        iSubItemId = 0,
        dtStart = 1,
        dtEnd = 2,
        cPrice = 3,
        iAdults = 4,
        iChilds = 5,
        iInfants = 6,
        bCoupon = 7,
        iClientId = 8,
        cUnitPrice = 9,
        cDiscount = 10,
        iRoomId = 11,
        iRoomStatus = 12,
        sCheckInTime = 13,
        sCheckOutTime = 14
    }

    /// <summary>Same bit indexes as eFieldTypes, so a change mask built here decodes there.</summary>
    public enum eResLineChanges
    {
        eiSubItemId = eFieldTypes.iSubItemId,
        edtStart = eFieldTypes.dtStart,
        edtEnd = eFieldTypes.dtEnd,
        ecPrice = eFieldTypes.cPrice,
        eiAdults = eFieldTypes.iAdults,
        eiChilds = eFieldTypes.iChilds,
        eiInfants = eFieldTypes.iInfants,
        ebCoupon = eFieldTypes.bCoupon,
        ecUnitPrice = eFieldTypes.cUnitPrice,
        ecDiscount = eFieldTypes.cDiscount,
        eiRoomId = eFieldTypes.iRoomId,
        eiRoomStatus = eFieldTypes.iRoomStatus
    }

    /// <summary>ItemOverBooking.iStatus (cast straight from the table).</summary>
    public enum eOverBooking_t
    {
        None = 0,
        AutoApproval = 1,
        BelowMinimum = 2
    }

    /// <summary>RoomReceptionInfo.iLastAction.</summary>
    public enum eRoomReceptionStatus_t
    {
        Rooming_InHouse = 1,
        Rooming_CheckOut = 2,
        HK_RoomClean = 3,
        HK_RoomCleaned = 4,
        Rec_RoomReception = 5,
        Rec_RoomReceptioned = 6
    }

    public enum eResFill_t
    {
        ByRoom = 0
    }

    public enum eUpdResError_t
    {
        Success = 0,
        UnknownError = 1
    }

    public enum eActivitiesStatus
    {
        CANCEL = 0,
        NO_SHOW = 2
    }

    public enum eUserDecision_t
    {
        UNDECIDED = 0,
        YES = 1,
        REQUIRED = 2,
        NEVERMIND = 3
    }

    #endregion

    #region Items, station and application mode

    /// <summary>
    /// Language as stored in the iLang columns. Hebrew comes first: a language after English falls
    /// back to English when a translation is missing (CMdb.Translate).
    /// </summary>
    public enum eLang_t
    {
        Hebrew = 0,
        HE = Hebrew,
        English = 1,
        ENGLISH = English,
        eEnglish = English,
        english = English
    }

    /// <summary>
    /// Where the client works. The code uses two vocabularies for the same two modes (local
    /// database: OffLine/Local/Desktop; through the server: OnLine/Remote/CLOUD), so each pair
    /// shares a number; Convert.ToBoolean(eAppMode) is true when working through the server.
    /// </summary>
    public enum AppMode
    {
        OffLine = 0,
        Local = OffLine,
        Desktop = OffLine,
        OnLine = 1,
        Remote = OnLine,
        CLOUD = OnLine,
        OffLine_Full = 2,
        TEST_MODE = 3
    }

    /// <summary>Station kind, sent to the server as a number in the replication calls.</summary>
    public enum eStationMode_t
    {
        PMS = 0,
        ePMS = PMS,
        POS = 1,
        CashRegister = 2,
        Mobile = 3
    }

    /// <summary>Items.iItemType (2 = joint, CMdb.ReservationForm.cs).</summary>
    public enum eItemType_t
    {
        Single = 1,
        Joint = 2
    }

    public enum eItemsType_t
    {
        Accommodation = 0,
        Spa = 1
    }

    /// <summary>Department ids; also ItemExtrasPriceList.iExtraType.</summary>
    public enum eDepts_t
    {
        Rooms = 1,
        Meals = 2,
        Spa = 3,
        Restaurant = 4
    }

    public enum eTblType_t
    {
        PerItem = 0,
        SlaveUseParentData = 1
    }

    public enum eWhichDB_t
    {
        Mdb = 0
    }

    public enum eDBInterface_UserType_t
    {
        External = 0
    }

    /// <summary>Licence bits of CInfoToken.iLicenseType / CItem.iLicenseType.</summary>
    public enum eLicenseType_t
    {
        HasOverBooking = 2
    }

    /// <summary>Users with fixed names and no Users row.</summary>
    public enum eUserId_t
    {
        ChannelManager = -1,
        MidaliaExtranet = -2
    }

    public enum eAgentType_t
    {
    }

    public enum eInternalItemType_t
    {
    }

    #endregion

    #region Joins, texts and coupons

    /// <summary>tblJoins.iJoinType.</summary>
    public enum eJoinType_t
    {
        Client2Contact = 1,
        EXTRAS_AVAILABILITY = 2
    }

    /// <summary>tblJoins.iJoinType as used in the meals-code query.</summary>
    public enum eJoinsType_t
    {
        JoinsTypeItemExtraPriceList_To_MealsCode = 3
    }

    public enum etblTextRefType_t
    {
    }

    public enum eRefType_t
    {
    }

    public enum eFormCouponTypes_t
    {
        BCoupon = 1
    }

    public enum eCleanTimingType
    {
        eDays = 1,
        eNextDate = 2
    }

    #endregion

    #region Invoices and tenders

    public enum eInvoiceType_t
    {
        None = 0,
        Receipt = 2,
        InvoiceTypeReceipt = Receipt
    }

    public enum eInvoiceStatus_t
    {
        See2VeryEndOfscript = 0
    }

    public enum eTaxBaseDocType_t
    {
        NotSet = 0
    }

    public enum eTaxDealType_t
    {
        NotSet = 0
    }

    /// <summary>InvoiceTender.iTenderId; 2 is the cheque (CXmls.xmlDepositLines), so the card is not 2.</summary>
    public enum eTenderTypes
    {
        CreditCard = 3
    }

    public enum eTenderType_t
    {
        Visa = 3
    }

    public enum eKupaCreditTypes
    {
        Regul = 1,
        Shote = 2,
        Total = 3,
        Diners = 4
    }

    public enum eExpenseType_t
    {
        eExpenseType_InvoiceRelatedOnly = 1
    }

    #endregion

    #region Mail

    /// <summary>MailsLog.iMailType; the greetings follow the sections of ClientGreetingsList.</summary>
    public enum eMailType_t
    {
        WelcomeLetter = 1,
        ByeByeLetter = 2,
        BirthDayWish = 3,
        JewishHolidayGreeetings = 4,
        ChristianHolidayGreetings = 5,
        FreeTextMail = 6,
        WeddingAnniversary = 7,
        ReservationConfirmation = 8,
        OrderIsReady = 9,
        OrderIsCanceled = 10,
        InvoiceIsReady = 11
    }

    public enum eSendMailStatus_t
    {
    }

    #endregion

    #region Reports

    /// <summary>
    /// Which date the orders report filters on. The numbers are those of LanvoVio's own
    /// RptOrders_ByWhat_e (ParamsEnums.cs), which names the same choices By_dtStart.. .
    /// </summary>
    public enum RptOrders_ByWhat_e
    {
        ByDtStart = 1,
        ByDtEnd = 2,
        ByDtCreated = 3,
        BySpecificDate = 4,
        ByDtRange = 5
    }

    /// <summary>Same number as LanvoVio.RptAgents_ByWhat_e.By_dtCheckOut.</summary>
    public enum eRptAgents_ByWhat_t
    {
        ByCheckOut = 1
    }

    /// <summary>Compared as a number with the "AttrBoard_CalcPersonsBy" parameter.</summary>
    public enum eAttrBoard_CalcPersonsToOrderBy_t
    {
        MaxDept = 0,
        MaxDeptSum = 1
    }

    public enum cStat2_ReportType_e
    {
        Detailed = 0,
        eByDtStart = 1,
        eByDtDreated = 2,
        eByDtRange = 3
    }

    public enum eMealsRpt_Fill_t
    {
        Breakfast = 1,
        Lunch = 2,
        Dinner = 3,
        IceCream = 4,
        DetailedLunch = 5,
        DetailedDinner = 6
    }

    public enum eGroupBy_t
    {
    }

    #endregion
}
