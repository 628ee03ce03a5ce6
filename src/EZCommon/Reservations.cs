/*
 * Plain data holders for reservation lines, rooming-list lines, night prices, meal plans, joins,
 * order keys, order flags and orders-report lines. CResNightPriceList, CMealsPlan and CtblJoinLine
 * write themselves through a BCDBInterface: the first and last receive it in their constructor,
 * while CMealsPlan's must be assigned to its public field before InsUpd runs. Night prices travel
 * as text. CResNightPrice.ToString joins one night's fields with '|', and
 * CResNightPriceList.FromString splits nights on '~' and then fields on '|' in the same order, so
 * the two must change together. ExtFlags turns nullable booleans into the bit mask an order's
 * iFlag holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace EZCommon
{
    #region Reservation lines

    /// <summary>A reservation line (Reservations row) as the data interface writes it.</summary>
    public class CSubItem
    {
        public short iItemId;
        public int iLineId;
        public int iSubItemId;
        public int iClientId;
        public short iResLineId;
        public short iRoomId;
        public short iRoomStatus;
        public short iLineStatus;
        public short iAdults;
        public short iChilds;
        public short iInfants;
        public short iPackageId;
        public short iChangeLevel;
        public short eBoardBase;
        public DateTime dtStart;
        public DateTime dtEnd;
        public decimal cPrice;
        public decimal cUnitPrice;
        public decimal cDiscount;
        public decimal cMidaliaCommission;
        public bool bCoupon;
        public bool bBlock;
        public string sRemark;
        public string sOperationRemark;
        public string sCheckInTime;
        public string sCheckOutTime;
        public string sSeats;
        /// <summary>
        /// ResNightPriceList and MealsPlan start as null, and a caller must create and fill them
        /// before using this line's night prices or meal plan.
        /// </summary>
        public CResNightPriceList ResNightPriceList;
        public CMealsPlan MealsPlan;
    }

    /// <summary>A rooming-list line as the reservation form hands it to the data interface.</summary>
    public class CRoomingListLine
    {
        public short iItemId;
        public int iReservationsLineId;
        public int iSubItemId;
        public int iClientId;
        public short iResLineId;
        public short iRoomId;
        public short iRoomStatus;
        public short iLineStatus;
        public short iAdults;
        public short iChilds;
        public short iInfants;
        public short eBoardBase;
        public short eNoVat;
        public DateTime dtStart;
        public DateTime dtEnd;
        public decimal cPrice;
        public decimal cUnitPrice;
        public decimal cDiscount;
        public bool bCoupon;
        public bool bBlock;
        public bool bStaff;
        public bool bResNeedUpdate;
        public bool bRoomingListNeedUpdate;
        public bool bNightPrice;
        public string sClientName;
        public string sRemark;
        public string sOperationRemark;
        public string sCheckInTime;
        public string sCheckOutTime;
        public string sSeats;
        /// <summary>The night prices in CResNightPriceList's string form.</summary>
        public string sNightPrice;
    }

    /// <summary>What the data interface calls back on the screen that saves reservation lines.</summary>
    public interface IRoomingListLine
    {
        bool ResLinesHistory_InsertBaseLine(short iItemId, int iReservationsLineId);
        bool ResLinesHistory_Log(short iItemId, int iReservationsLineId, int iEditType, string sValue);
        void ShowFatalError();
    }

    public class CSubItemDetails
    {
        public short iItemId;
        public int iSubItemId;
        public short iItemBranchId;
        public short iQty;
        public short iMaxAdults;
        public short iMaxChilds;
        public short iMaxInfants;
        public short iMaxPersons;
        public short iStandardPersons;
        public short iResFormDefaultAdults;
        public short iSort;
        public int iFlag;
        public bool bAllowOverBooking;
        public bool bDorm;
        public bool bHide;
        public bool bMngByBed;
        public bool bExcStat;
        public decimal cPropertyOwnerPercent;
        public string sName;
        public string sName_1;
        public string sResFormName;
        public string sColor;
        public string sDesc;
    }

    #endregion

    #region Night prices and meal plans

    /// <summary>
    /// One night of a reservation line (ResNightPrice row). ToString gives the form the server
    /// takes (fields joined by '|'; a list joins nights with '~').
    /// </summary>
    public class CResNightPrice
    {
        /// <summary>
        /// ToString writes with this separator and FromString splits on it, so changing it changes
        /// both the written and the parsed form.
        /// </summary>
        public const char cFieldSeparator = '|';

        public short iItemId;
        public int iReservationsLineId;
        public int iOrderId;
        public short iResLineId;
        public int iIndex;
        public short iAdults;
        public short iChilds;
        public short iInfants;
        public decimal cPrice;
        public bool bActive;
        public short eBoardBase;
        public string sSeats;

        public override string ToString()
        {
            return string.Join(cFieldSeparator.ToString(),
                iItemId.ToString(), iReservationsLineId.ToString(), iOrderId.ToString(), iResLineId.ToString(),
                iIndex.ToString(), iAdults.ToString(), iChilds.ToString(), iInfants.ToString(),
                cPrice.ToString(CultureInfo.InvariantCulture), bActive ? "1" : "0", eBoardBase.ToString(), sSeats ?? "");
        }
    }

    /// <summary>The night prices of one reservation line.</summary>
    public class CResNightPriceList
    {
        private BCDBInterface _DBInterface;

        /// <summary>CResNightPrice items.</summary>
        public ArrayList lst = new ArrayList();

        public CResNightPriceList(BCDBInterface DBInterface)
        {
            _DBInterface = DBInterface;
        }

        /// <summary>Reads the list from its string form: nights separated by '~', see CResNightPrice.ToString.</summary>
        public void FromString(string sNightPrices)
        {
            // Clearing first means the list holds only the nights of this string; calling
            // FromString twice does not accumulate nights.
            lst.Clear();
            // sNightPrices must not be null, since Split is called on it directly; an empty string
            // yields no nights.
            foreach (string sNight in sNightPrices.Split('~'))
            {
                // Empty segments, such as the one after a trailing '~', are skipped rather than
                // parsed as a night.
                if (sNight.Length == 0)
                    continue;
                // Each night needs at least eleven fields; fewer throws IndexOutOfRangeException,
                // and a non-numeric field throws FormatException, leaving the list with the nights
                // parsed before it.
                string[] s = sNight.Split(CResNightPrice.cFieldSeparator);
                // i advances once per field, so the reads below must stay in ToString's field
                // order.
                int i = 0;
                CResNightPrice NP = new CResNightPrice();
                NP.iItemId = Convert.ToInt16(s[i++]);
                NP.iReservationsLineId = Convert.ToInt32(s[i++]);
                NP.iOrderId = Convert.ToInt32(s[i++]);
                NP.iResLineId = Convert.ToInt16(s[i++]);
                NP.iIndex = Convert.ToInt32(s[i++]);
                NP.iAdults = Convert.ToInt16(s[i++]);
                NP.iChilds = Convert.ToInt16(s[i++]);
                NP.iInfants = Convert.ToInt16(s[i++]);
                // Parsed with the invariant culture to match ToString, so "450.5" reads as 450.5
                // whatever the current culture.
                NP.cPrice = Convert.ToDecimal(s[i++], CultureInfo.InvariantCulture);
                // Only the exact text "1" counts as active; "0", "true" or anything else reads as
                // false.
                NP.bActive = s[i++] == "1";
                NP.eBoardBase = Convert.ToInt16(s[i++]);
                // The seats field is optional: a night with eleven fields gets an empty string,
                // which is also what ToString writes for null seats.
                NP.sSeats = i < s.Length ? s[i] : "";
                lst.Add(NP);
            }
        }

        /// <summary>Saves the nights of the reservation line through the data interface.</summary>
        public bool UpdateDB(short iItemId, int iReservationsLineId, int iOrderId, short iResLineId)
        {
            // The list is handed over as it stands, so it must be filled (by FromString or by
            // adding CResNightPrice items) first; the result is whatever InsUpd_ResNightPrice
            // returns.
            return _DBInterface.InsUpd_ResNightPrice(iItemId, iReservationsLineId, iOrderId, iResLineId, lst);
        }
    }

    /// <summary>A meal-plan line (MealsPlan row).</summary>
    public class CMealPlanLine
    {
        public short iItemId;
        public int iReservationsLineId;
        public short iIndex;
        public int iMeals;
        public bool bActive;
    }

    /// <summary>The meal plan of one reservation line; InsUpd saves its lines.</summary>
    public class CMealsPlan
    {
        /// <summary>
        /// No constructor sets this; InsUpd uses it for every line, so it must be assigned before
        /// InsUpd when lst has lines.
        /// </summary>
        public BCDBInterface DBInterface;
        public short iItemId;
        public int iReservationsLineId;
        public List<CMealPlanLine> lst = new List<CMealPlanLine>();

        /// <summary>
        /// Stamps each line with the plan's iItemId and iReservationsLineId before writing, so
        /// lines added without keys are saved under this plan's reservation line.
        /// </summary>
        public bool InsUpd()
        {
            // An empty plan writes nothing and reports success.
            bool bOK = true;
            foreach (CMealPlanLine Line in lst)
            {
                Line.iItemId = iItemId;
                Line.iReservationsLineId = iReservationsLineId;
                // The call is on the left of &&, so every line is written even after a failure;
                // bOK ends false if any call returned 0 or less. Example: results 1, 0, 1 give bOK
                // true, false, false.
                bOK = DBInterface.InsUpdMealsPlan(iItemId, Line) > 0 && bOK;
            }
            return bOK;
        }
    }

    public class BCMealTimingLine
    {
        public short iItemId;
        public int iAddsLineId;
        public DateTime dtDate;
        public short iAdults;
        public short iChilds;
        public short iSeat;
    }

    #endregion

    #region Joins, orders, activities

    /// <summary>A tblJoins row; InsUpd writes it through the data interface it came from.</summary>
    public class CtblJoinLine
    {
        private BCDBInterface _DBInterface;

        public short iItemId;
        public eJoinType_t eJoinType;
        public int iLeftId;
        public int iRightId;
        public string sText;
        public bool bActive;

        public CtblJoinLine(BCDBInterface DBInterface)
        {
            _DBInterface = DBInterface;
        }

        public bool InsUpd()
        {
            // Writes the fields as currently set and returns the data interface's result; the
            // interface is the one given to the constructor.
            return _DBInterface.tblJoinLine_InsUpd(iItemId, eJoinType, iLeftId, iRightId, sText, bActive);
        }
    }

    /// <summary>Key of an order: item, order id and line type.</summary>
    public class COrderKey
    {
        public short iItemId;
        public int iOrderId;
        public eOrderLineType_t eOrderLineType;

        /// <summary>
        /// eOrderLineType is left at its default 0, which is Reservation (also Header), not
        /// Unknown.
        /// </summary>
        public COrderKey()
        {
        }

        /// <summary>
        /// Also leaves eOrderLineType as Reservation; callers keying other line types must set it
        /// afterwards.
        /// </summary>
        public COrderKey(short a_iItemId, int a_iOrderId)
        {
            iItemId = a_iItemId;
            iOrderId = a_iOrderId;
        }

        public string sKey
        {
            // The line type is written as its number, so Vou and Ins orders with the same id get
            // different keys. Example: item 3, order 1024, Vou gives "3_1024_1", while Res, Header
            // and Reservation all give "3_1024_0".
            get { return iItemId.ToString() + "_" + iOrderId.ToString() + "_" + ((int)eOrderLineType).ToString(); }
        }
    }

    /// <summary>
    /// Order flags as named booleans (null = not set). BitsFlag is the same set as the order's
    /// iFlag integer: bit n for the flag whose LanvoVio.eOrderFlag value is n.
    /// </summary>
    public class ExtFlags
    {
        public bool? ClientConfirmed;
        public bool? MadeByCashRegister;
        public bool? NeedSendConfirmLink;
        public bool? NotRefundable;
        public bool? PayOnOtherSystem;

        /// <summary>
        /// Only a flag that is true sets its bit; null and false both leave it clear, so BitsFlag
        /// cannot tell "not set" from "false". Each bit is 1 shifted left by the flag's eOrderFlag
        /// value, and flags are ORed, so their order here does not matter.
        /// </summary>
        public int BitsFlag
        {
            get
            {
                int iFlag = 0;
                if (NeedSendConfirmLink == true) iFlag |= 1 << (int)LanvoVio.eOrderFlag.NeedSendConfirmLink;
                if (ClientConfirmed == true) iFlag |= 1 << (int)LanvoVio.eOrderFlag.ClientConfirmed;
                if (MadeByCashRegister == true) iFlag |= 1 << (int)LanvoVio.eOrderFlag.MadeByCashRegister;
                if (PayOnOtherSystem == true) iFlag |= 1 << (int)LanvoVio.eOrderFlag.PayOnOtherSystem;
                if (NotRefundable == true) iFlag |= 1 << (int)LanvoVio.eOrderFlag.NotRefundable;
                return iFlag;
            }
        }
    }

    public class BCActivityLine
    {
        public short iIndex;
        public short iActivityId;
        public short iActivityItemId;
        public short iExtraId;
        public short iWorkerId;
        public short iQty;
        public short iRoomStatus;
        public short iChangeLevel;
        public byte iGender;
        public long iTreatId;
        public DateTime dtStart;
        public DateTime dtEnd;
        public string sGuestName;
        public string sRemark;
    }

    public class BCWorkerSchudelerLine
    {
        public short iItemId;
        public int iLineId;
        public int iWorkerId;
        public DateTime dtStart;
        public DateTime dtEnd;
        public bool bActive;
    }

    /// <summary>The three statements replication uses for one table: exists, insert, update.</summary>
    public class CInsUpd
    {
        /// <summary>
        /// The exists statement decides whether replication runs the insert or the update statement
        /// for a row.
        /// </summary>
        public string sExists;
        public string sIns;
        public string sUpd;
        public bool bUpdateOnly;
        public int iLineVer;
    }

    /// <summary>One line of the orders report (copied into the report's DataTable).</summary>
    public class CRptOrders_Line
    {
        public short i1Lina7NoLina;
        public short iAdults;
        public short iAdvertiserId;
        public short iAgentId;
        public short iBoardBase;
        public short iChilds;
        public short iClerkId;
        public short iCurrency;
        public short iInfants;
        public short iItemId;
        public short iLineType;
        public short iMaxBoardBase;
        public short iNights;
        public short iPersons;
        public short iResMode;
        public short iRoomStatus;
        public short iRooms;
        public short iSalesSegment;
        public short iStatus;
        public int iClientId;
        public int iFlag;
        public int iOrderId;
        public decimal cDownPayment;
        public decimal cExchangeRate;
        public decimal cPaid;
        public decimal cPrice;
        public decimal cPrice_CountryCurrency;
        public DateTime R_dtStart;
        public DateTime dtCheckOut;
        public DateTime dtUpdate;
        public bool bPaid;
        public string sExceptional;
        public string sAgent;
        public string sCancelReason;
        public string sClerkName;
        public string sFullName;
        public string sItemName;
        public string sRoomStatus;
        public string sStatus;
        public string sdtCreated;
        public string sdtStart;
    }

    #endregion
}
