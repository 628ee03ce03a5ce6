/*
 * Holds base data classes for clients, price-list extras and other records. BCClient and BCExtra
 * keep their editable values behind properties whose setters also raise a matching bSet_ flag, so
 * a caller can tell which fields were given a value. BCClient.Fill writes a row straight into the
 * backing fields, so loading raises no flag. The remaining classes are plain field holders.
 * BC_CashRipo and BC_ItemCashRipo are abstract shapes for per-item caches that a subclass fills
 * in.
 */
using System;
using System.Data;

namespace EZCommon
{
    #region Client

    /// <summary>
    /// A client (Clients row). Setting a field raises its bSet_ flag, so a save sends only the
    /// fields that were set; Fill loads the row without raising any flag.
    /// </summary>
    public class BCClient
    {
        /// <summary>
        /// Set by Fill to the interface it read from. It is null until Fill runs.
        /// </summary>
        protected BCDBInterface _DBInterface;

        public short iItemId;
        /// <summary>
        /// The key fields have no flag. Fill sets them even when it then finds no client.
        /// </summary>
        public int iClientId;
        /// <summary>
        /// dtCreated, dtLastReservation, iPrevReservations, iPrevCancelations and sContactList are
        /// plain fields with no bSet_ flag. Of these, Fill reads only dtCreated.
        /// </summary>
        public DateTime dtCreated;
        public DateTime dtLastReservation;
        public int iPrevReservations;
        public int iPrevCancelations;
        /// <summary>Ids of the linked contacts, comma separated.</summary>
        public string sContactList;

        #region Fields with a bSet_ flag

        /// <summary>
        /// There is one flag per property below. Nothing in this class lowers a flag once raised,
        /// and Fill neither raises nor lowers any.
        /// </summary>
        public bool bSet_sFullName, bSet_sTel1, bSet_sTel2, bSet_sFax, bSet_sEmailAdd, bSet_sAddress, bSet_sAddress2,
            bSet_sZipCode, bSet_sRemark, bSet_sRemark2, bSet_sID, bSet_sCarPlateNo, bSet_sTitle, bSet_sHashClientId,
            bSet_iLang, bSet_iCountryId, bSet_iFlag, bSet_iStatus, bSet_iCreatedBy,
            bSet_bNoVat, bSet_bVIP, bSet_bActive, bSet_bBlackList, bSet_bNoNewsLetter,
            bSet_dtBirth, bSet_dtBirth2, bSet_dtMarriage, bSet_dtNoNewsLetter;

        /// <summary>
        /// Backing fields, which Fill assigns directly so that loading does not look like an edit.
        /// </summary>
        private string _sFullName, _sTel1, _sTel2, _sFax, _sEmailAdd, _sAddress, _sAddress2, _sZipCode, _sRemark, _sRemark2,
            _sID, _sCarPlateNo, _sTitle, _sHashClientId;
        private short _iLang, _iCountryId;
        private int _iFlag, _iStatus, _iCreatedBy;
        private bool _bNoVat, _bVIP, _bActive, _bBlackList, _bNoNewsLetter;
        private DateTime _dtBirth, _dtBirth2, _dtMarriage, _dtNoNewsLetter;

        /// <summary>
        /// The setter does not compare values, so assigning the value already held still raises the
        /// flag.
        /// </summary>
        public string sFullName { get { return _sFullName; } set { _sFullName = value; bSet_sFullName = true; } }
        public string sTel1 { get { return _sTel1; } set { _sTel1 = value; bSet_sTel1 = true; } }
        public string sTel2 { get { return _sTel2; } set { _sTel2 = value; bSet_sTel2 = true; } }
        public string sFax { get { return _sFax; } set { _sFax = value; bSet_sFax = true; } }
        public string sEmailAdd { get { return _sEmailAdd; } set { _sEmailAdd = value; bSet_sEmailAdd = true; } }
        public string sAddress { get { return _sAddress; } set { _sAddress = value; bSet_sAddress = true; } }
        public string sAddress2 { get { return _sAddress2; } set { _sAddress2 = value; bSet_sAddress2 = true; } }
        public string sZipCode { get { return _sZipCode; } set { _sZipCode = value; bSet_sZipCode = true; } }
        public string sRemark { get { return _sRemark; } set { _sRemark = value; bSet_sRemark = true; } }
        public string sRemark2 { get { return _sRemark2; } set { _sRemark2 = value; bSet_sRemark2 = true; } }
        public string sID { get { return _sID; } set { _sID = value; bSet_sID = true; } }
        public string sCarPlateNo { get { return _sCarPlateNo; } set { _sCarPlateNo = value; bSet_sCarPlateNo = true; } }
        public string sTitle { get { return _sTitle; } set { _sTitle = value; bSet_sTitle = true; } }
        public string sHashClientId { get { return _sHashClientId; } set { _sHashClientId = value; bSet_sHashClientId = true; } }
        public short iLang { get { return _iLang; } set { _iLang = value; bSet_iLang = true; } }
        public short iCountryId { get { return _iCountryId; } set { _iCountryId = value; bSet_iCountryId = true; } }
        public int iFlag { get { return _iFlag; } set { _iFlag = value; bSet_iFlag = true; } }
        public int iStatus { get { return _iStatus; } set { _iStatus = value; bSet_iStatus = true; } }
        public int iCreatedBy { get { return _iCreatedBy; } set { _iCreatedBy = value; bSet_iCreatedBy = true; } }
        public bool bNoVat { get { return _bNoVat; } set { _bNoVat = value; bSet_bNoVat = true; } }
        public bool bVIP { get { return _bVIP; } set { _bVIP = value; bSet_bVIP = true; } }
        public bool bActive { get { return _bActive; } set { _bActive = value; bSet_bActive = true; } }
        public bool bBlackList { get { return _bBlackList; } set { _bBlackList = value; bSet_bBlackList = true; } }
        public bool bNoNewsLetter { get { return _bNoNewsLetter; } set { _bNoNewsLetter = value; bSet_bNoNewsLetter = true; } }
        public DateTime dtBirth { get { return _dtBirth; } set { _dtBirth = value; bSet_dtBirth = true; } }
        public DateTime dtBirth2 { get { return _dtBirth2; } set { _dtBirth2 = value; bSet_dtBirth2 = true; } }
        public DateTime dtMarriage { get { return _dtMarriage; } set { _dtMarriage = value; bSet_dtMarriage = true; } }
        public DateTime dtNoNewsLetter { get { return _dtNoNewsLetter; } set { _dtNoNewsLetter = value; bSet_dtNoNewsLetter = true; } }

        #endregion

        /// <summary>
        /// Loads the client from the data interface (dsClientDetails). Columns the row does not
        /// have keep their defaults. Returns false when the client is not found.
        /// </summary>
        public bool Fill(BCDBInterface DBInterface, short a_iItemId, int a_iClientId)
        {
            // The interface and ids are stored before the read, so they stay set even when Fill
            // returns false.
            _DBInterface = DBInterface;
            iItemId = a_iItemId;
            iClientId = a_iClientId;
            try
            {
                DataSet ds = DBInterface.dsClientDetails(a_iItemId, a_iClientId);
                // When there is no result, no table or no row, every other field keeps whatever it
                // held before the call.
                if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    return false;
                DataRow dr = ds.Tables[0].Rows[0];

                // Each string column goes through Str, so a missing column or DBNull gives "".
                // After a successful Fill, none of the fourteen string fields is null.
                _sFullName = Str(dr, "sFullName"); _sTel1 = Str(dr, "sTel1"); _sTel2 = Str(dr, "sTel2");
                _sFax = Str(dr, "sFax"); _sEmailAdd = Str(dr, "sEmailAdd"); _sAddress = Str(dr, "sAddress");
                _sAddress2 = Str(dr, "sAddress2"); _sZipCode = Str(dr, "sZipCode"); _sRemark = Str(dr, "sRemark");
                _sRemark2 = Str(dr, "sRemark2"); _sID = Str(dr, "sID"); _sCarPlateNo = Str(dr, "sCarPlateNo");
                _sTitle = Str(dr, "sTitle"); _sHashClientId = Str(dr, "sHashClientId");
                // Non-string fields change only when the column is present and not DBNull;
                // otherwise they keep their earlier value, or the type default on a new object. A
                // value out of range, such as iLang 40000, makes Convert.ToInt16 throw
                // OverflowException, which the catch below handles.
                if (Has(dr, "iLang")) _iLang = Convert.ToInt16(dr["iLang"]);
                if (Has(dr, "iCountryId")) _iCountryId = Convert.ToInt16(dr["iCountryId"]);
                if (Has(dr, "iFlag")) _iFlag = Convert.ToInt32(dr["iFlag"]);
                if (Has(dr, "iStatus")) _iStatus = Convert.ToInt32(dr["iStatus"]);
                if (Has(dr, "iCreatedBy")) _iCreatedBy = Convert.ToInt32(dr["iCreatedBy"]);
                if (Has(dr, "bNoVat")) _bNoVat = Convert.ToBoolean(dr["bNoVat"]);
                if (Has(dr, "bVIP")) _bVIP = Convert.ToBoolean(dr["bVIP"]);
                if (Has(dr, "bActive")) _bActive = Convert.ToBoolean(dr["bActive"]);
                if (Has(dr, "bBlackList")) _bBlackList = Convert.ToBoolean(dr["bBlackList"]);
                if (Has(dr, "bNoNewsLetter")) _bNoNewsLetter = Convert.ToBoolean(dr["bNoNewsLetter"]);
                if (Has(dr, "dtBirth")) _dtBirth = Convert.ToDateTime(dr["dtBirth"]);
                if (Has(dr, "dtBirth2")) _dtBirth2 = Convert.ToDateTime(dr["dtBirth2"]);
                if (Has(dr, "dtMarriage")) _dtMarriage = Convert.ToDateTime(dr["dtMarriage"]);
                if (Has(dr, "dtNoNewsLetter")) _dtNoNewsLetter = Convert.ToDateTime(dr["dtNoNewsLetter"]);
                // dtCreated is a plain field, so it is loaded without any flag, like the rest.
                if (Has(dr, "dtCreated")) dtCreated = Convert.ToDateTime(dr["dtCreated"]);
                return true;
            }
            catch (Exception ex)
            {
                // Any read or conversion error is logged with the item and client ids and reported
                // as false. Fields assigned before the failing column keep their new values, so
                // the object can be half loaded.
                CLogger.LogErr("BCClient.Fill " + a_iItemId.ToString() + ", " + a_iClientId.ToString(), ex);
                return false;
            }
        }

        private static bool Has(DataRow dr, string sColumn)
        {
            // A column counts only when the row's table has it and its value is not DBNull. This
            // lets Fill accept query results that return fewer columns.
            return dr.Table.Columns.Contains(sColumn) && !dr.IsNull(sColumn);
        }

        private static string Str(DataRow dr, string sColumn)
        {
            // ToString gives the text form of a non-string column; for example, an int 42 becomes
            // "42".
            return Has(dr, sColumn) ? dr[sColumn].ToString() : "";
        }
    }

    #endregion

    #region Extra

    /// <summary>
    /// An extra of an item's price list (ItemExtrasPriceList row). Setting a field raises its
    /// bSet_ flag, so an update writes only the fields that were set.
    /// </summary>
    public class BCExtra
    {
        public short iItemId;
        /// <summary>
        /// The key fields have no flag, as an update uses them to pick the row rather than to write
        /// it.
        /// </summary>
        public short iExtraId;

        /// <summary>
        /// The flags are named after the table columns, not after the properties. For example,
        /// setting cBasePrice raises bSet_cPrice and setting cBaseChildPrice raises
        /// bSet_cChildPrice.
        /// </summary>
        public bool bSet_bActive, bSet_bByCouponOnly, bSet_bCPI, bSet_bCostOnly, bSet_bFixedMenu, bSet_bIsActivity,
            bSet_bNoCommissionToClerk, bSet_bPackageWithRoom, bSet_bProfitCenters, bSet_bTiming, bSet_bTuristNoVat,
            bSet_cChildPrice, bSet_cCost, bSet_cPrice, bSet_cPrice_PackageLines, bSet_cPropertyOwnerPercent,
            bSet_cWeekendDiff, bSet_eDebitType, bSet_eExtraType, bSet_iActivityDefaultDuiration, bSet_iBonType,
            bSet_iDefaultQty, bSet_iDeptId, bSet_iFlag, bSet_iMaxAge, bSet_iPack_ExtraId, bSet_iPack_Qty,
            bSet_iPackageId, bSet_iSort, bSet_iSubDeptId, bSet_iSurveyId, bSet_sBarcode, bSet_sBonCookOptions,
            bSet_sDesc, bSet_sRemark, bSet_sSubDeptDesc;

        private bool _bActive, _bByCouponOnly, _bCPI, _bCostOnly, _bFixedMenu, _bNoCommissionToClerk, _bTiming, _bTuristNoVat;
        /// <summary>
        /// _cBasePrice and _cBaseChildPrice are the values that GetPrice and GetChildPrice return.
        /// </summary>
        private decimal _cBasePrice, _cBaseChildPrice, _cCost, _cPropertyOwnerPercent;
        private short _eDebitType, _eExtraType, _iActivityDefaultDuiration, _iDefaultQty, _iDeptId, _iMaxAge,
            _iPack_ExtraId, _iPack_Qty, _iSort, _iSubDeptId, _iSurveyId;
        private int _iFlag;
        private string _sBarcode, _sBonCookOptions, _sDesc, _sRemark;

        /// <summary>Weekend price difference (the value behind cWeekendDiff).</summary>
        public decimal _cWeekendDiff;

        public bool bActive { get { return _bActive; } set { _bActive = value; bSet_bActive = true; } }
        public bool bByCouponOnly { get { return _bByCouponOnly; } set { _bByCouponOnly = value; bSet_bByCouponOnly = true; } }
        public bool bCPI { get { return _bCPI; } set { _bCPI = value; bSet_bCPI = true; } }
        public bool bCostOnly { get { return _bCostOnly; } set { _bCostOnly = value; bSet_bCostOnly = true; } }
        public bool bFixedMenu { get { return _bFixedMenu; } set { _bFixedMenu = value; bSet_bFixedMenu = true; } }
        public bool bNoCommissionToClerk { get { return _bNoCommissionToClerk; } set { _bNoCommissionToClerk = value; bSet_bNoCommissionToClerk = true; } }
        public bool bTiming { get { return _bTiming; } set { _bTiming = value; bSet_bTiming = true; } }
        public bool bTuristNoVat { get { return _bTuristNoVat; } set { _bTuristNoVat = value; bSet_bTuristNoVat = true; } }
        /// <summary>Adult price (ItemExtrasPriceList.cPrice).</summary>
        public decimal cBasePrice { get { return _cBasePrice; } set { _cBasePrice = value; bSet_cPrice = true; } }
        /// <summary>Child price (ItemExtrasPriceList.cChildPrice).</summary>
        public decimal cBaseChildPrice { get { return _cBaseChildPrice; } set { _cBaseChildPrice = value; bSet_cChildPrice = true; } }
        /// <summary>
        /// Only this setter raises bSet_cWeekendDiff. Writing the public _cWeekendDiff field
        /// directly changes the value with the flag left as it was.
        /// </summary>
        public decimal cWeekendDiff { get { return _cWeekendDiff; } set { _cWeekendDiff = value; bSet_cWeekendDiff = true; } }
        public decimal cCost { get { return _cCost; } set { _cCost = value; bSet_cCost = true; } }
        public decimal cPropertyOwnerPercent { get { return _cPropertyOwnerPercent; } set { _cPropertyOwnerPercent = value; bSet_cPropertyOwnerPercent = true; } }
        public short eDebitType { get { return _eDebitType; } set { _eDebitType = value; bSet_eDebitType = true; } }
        public short eExtraType { get { return _eExtraType; } set { _eExtraType = value; bSet_eExtraType = true; } }
        public short iActivityDefaultDuiration { get { return _iActivityDefaultDuiration; } set { _iActivityDefaultDuiration = value; bSet_iActivityDefaultDuiration = true; } }
        public short iDefaultQty { get { return _iDefaultQty; } set { _iDefaultQty = value; bSet_iDefaultQty = true; } }
        public short iDeptId { get { return _iDeptId; } set { _iDeptId = value; bSet_iDeptId = true; } }
        public short iMaxAge { get { return _iMaxAge; } set { _iMaxAge = value; bSet_iMaxAge = true; } }
        public short iPack_ExtraId { get { return _iPack_ExtraId; } set { _iPack_ExtraId = value; bSet_iPack_ExtraId = true; } }
        public short iPack_Qty { get { return _iPack_Qty; } set { _iPack_Qty = value; bSet_iPack_Qty = true; } }
        public short iSort { get { return _iSort; } set { _iSort = value; bSet_iSort = true; } }
        public short iSubDeptId { get { return _iSubDeptId; } set { _iSubDeptId = value; bSet_iSubDeptId = true; } }
        public short iSurveyId { get { return _iSurveyId; } set { _iSurveyId = value; bSet_iSurveyId = true; } }
        public int iFlag { get { return _iFlag; } set { _iFlag = value; bSet_iFlag = true; } }
        public string sBarcode { get { return _sBarcode; } set { _sBarcode = value; bSet_sBarcode = true; } }
        public string sBonCookOptions { get { return _sBonCookOptions; } set { _sBonCookOptions = value; bSet_sBonCookOptions = true; } }
        public string sDesc { get { return _sDesc; } set { _sDesc = value; bSet_sDesc = true; } }
        public string sRemark { get { return _sRemark; } set { _sRemark = value; bSet_sRemark = true; } }

        /// <summary>
        /// Adult price of the extra. The base class keeps one price per extra, so the arguments
        /// (the only caller passes zeros and 2001-01-01) do not change it.
        /// </summary>
        public decimal GetPrice(short iAdults, short iChilds, DateTime dtDate, int iDate_Q)
        {
            // Reading the price goes through the getter, so it raises no flag. With cBasePrice
            // 100, GetPrice(2, 1, any date, any number) returns 100.
            return cBasePrice;
        }

        /// <summary>Child price of the extra, as GetPrice.</summary>
        public decimal GetChildPrice(short iAdults, short iChilds, DateTime dtDate, int iDate_Q)
        {
            // The child price is returned whatever the counts, so even GetChildPrice(2, 0, ...)
            // returns cBaseChildPrice.
            return cBaseChildPrice;
        }
    }

    #endregion

    #region Other base classes

    /// <summary>
    /// A plain holder with public fields, no flags and no loading code. A caller fills it and reads
    /// it directly.
    /// </summary>
    public class CActivityTypeBase
    {
        public short iActivityId;
        public short iActivityItemId;
        public short iActivityType;
        public short iDefaultCleanId;
        public short iDeptId;
        public short iQty;
        public short iSort;
        public bool bActive;
        public string sDesc;
    }

    /// <summary>
    /// A plain holder for one cleaning line. Its keys and timing values are public fields with no
    /// change tracking.
    /// </summary>
    public class BCCleaningLine
    {
        public short iItemId;
        public int iCleaningId;
        public short iCleanId;
        public short iRoomId;
        public int iOrderId;
        public int iRefLineId;
        public int iTimingType;
        public int iTimingTypeValue;
        public DateTime dtDate;
    }

    /// <summary>
    /// A plain holder for one bill line. cAmount is decimal, so sums of amounts keep exact cents.
    /// </summary>
    public class BCOrderBillLine
    {
        public short iItemId;
        public int iLineId;
        public int iOrderId;
        public short iBillId;
        public short iRoomId;
        public short iWhoPays;
        public decimal cAmount;
    }

    /// <summary>The client's per-item caches, by item id.</summary>
    public abstract class BC_CashRipo
    {
        /// <summary>
        /// Gives the cache of one item. What an unknown item id returns is decided by the subclass.
        /// </summary>
        public abstract BC_ItemCashRipo this[short iItemId] { get; }

        /// <summary>
        /// Every subclass must say how the extras lists of its cached items are read again.
        /// </summary>
        public abstract void RefreshExtrasList();
    }

    /// <summary>One item's cache.</summary>
    public abstract class BC_ItemCashRipo
    {
    }

    #endregion
}
