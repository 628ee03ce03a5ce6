/*
 * Declares the data shapes exchanged with the web service to create or update a reservation.
 * wsCalrarexClientReservation is the request: a header, room lines that each carry extras, night
 * prices and sub-lines, grouped room counts, order-level extras, lists of rooms and extras to
 * delete, and callbox details. wsInsUpdRes_response carries back the item and order ids, an error
 * code, result datasets and a message. Only wsRes_ActivityLine contains logic, a status derived
 * from its own fields.
 */
using System;
using EZCommon;

namespace LanvoVio
{
    public class CallBox
    {
        public String Contact { get; set; }
        public String Amount { get; set; }
        public String Account { get; set; }
        public String Tel { get; set; }
        public bool IncAgentReservations { get; set; }
        public short Lang { get; set; }
    }

    public class wsCalrarexClientReservation
    {
        public wsRes_Header Header;
        /// <summary>
        /// Room lines to save; each can carry its own extras, night prices and sub-lines.
        /// </summary>
        public wsRes_Room[] aLines;

        //Grouping rooms by dt-range and extras of the parent line
        public wsRes_RoomGroupBy[] aLinesGroupBy;
        /// <summary>
        /// Extras for the whole order, as opposed to the aRoomExtras attached to a single room.
        /// </summary>
        public wsRes_Extra[] aResExtras;
        public wsRes_Room[] aRoomsToDelete;
        //Delete extras as well
        public wsRes_Extra[] aExtrasToDelete;
        public CallBox Callbox;
    }

    public class wsInsUpdRes_response
    {
        public short iItemId;
        public int iOrderId;
        public short iLineType;
        public eUpdResError_t eUpdResError;
        /// <summary>
        /// Result tables returned to the caller alongside the error code.
        /// </summary>
        public System.Data.DataSet[] dsResults;
        public string sErrMessage = "";
    }
    
    public class wsRes_Header
    {
        public short iItemId;
        public int iOrderId;
        public eOrderLineType_t eLineType;
        public int iUserId;
        public short iStatus;
        public DateTime dtCreated;
        public int iItemClientId;
        public int iPayClientId;
        public Decimal cPrice;
        public Decimal cVat;
        public Decimal cCommission;
        public Decimal cDiscount;
        public DateTime dtDate;
        public short iRooms;
        public String sRemark;
        public short iPriceLevel;
        public short iAgentId;
        public short iClerkId;
        public Decimal cAgent;
        public Decimal cTax_0;
        public Decimal cTax_1;
        public Decimal cTax_2;
        public bool bMonthly;
        public short iOTH_HU;
        /// <summary>
        /// Starts empty rather than null, as do sSeats and the response's sErrMessage.
        /// </summary>
        public String sCCard="";
        public short iCurrency;
        public Decimal cExchangeRate;
        public bool bPriceWithNoVat;
        public String sPrivateRemark;
        public short iAdvertiserId;
        public bool bSaveHistory;
        public short iNights;
        /// <summary>
        /// Several mode and type values here, such as eResMode, eOTH_HU and eTariffType, travel as
        /// short rather than as enum types.
        /// </summary>
        public short eResMode;
        public string sCheckinTime;
        public string sAgentOrderId;
        public int iAgentContact;
        public short eOTH_HU;
        public short eTariffType;
        public short iActiveDays;
        public int iContactId;
        public int iMarketingLineId;
        public int iSelfCustFld_0;
        public int iSelfCustFld_1;
        public int iSelfCustFld_2;
        public short iSalesSegment;
        public short iBoardBase;
        public Decimal cPropertyOwnerFixed;
        public Decimal cAgentFixed;
        public String sSeats = "";
        public short iCallCntr_ItemId;
        public int iCallCntr_ClientId;
        public short iCallCntr_ClerkId;
        public Decimal cCPI;
        public ExtFlags Flags;
        public string sGroupName;
        public int iCompanyId;
    }

    public class wsRes_Room
    {        
        public int iLineId;
        public int iSubItemId;       
        public System.DateTime dtStart;
        public System.DateTime dtEnd;
        public Decimal cPrice;
        public short iAdults;
        public short iChilds;
        public short iInfants;
        public bool bCoupon;
        public short iLineStatus;
        public decimal cMidaliaCommission;
        public short iResLineId;
        public int iClientId;        
        public string sRemark;
        public string sOperationRemark;
        public decimal cUnitPrice;
        public decimal cDiscount;
        public short iRoomId;
        public bool bPaid;
        public short iChangeLevel;
        public short iRoomStatus;
        public string sCheckInTime;
        public string sCheckOutTime;
        public short iPackageId;
        public bool bBlock;
        public short eBoardBase;
        public string sSeats;

        /// <summary>
        /// Extras that belong to this room only.
        /// </summary>
        public wsRes_Extra[] aRoomExtras;
        public wsRes_NightPrice[] aNightPrices;
        public wsRes_ResLinesLines[] aResLinesLines;
    }

    //Grouping rooms by dt-range and extras of the parent line
    public class wsRes_RoomGroupBy
    {
        public int iSubItemId; //for grouping by check-in check-out
        public System.DateTime dtCheckIn; //for grouping by check-in check-out
        public System.DateTime dtCheckOut; //for grouping by check-in check-out           
        /// <summary>
        /// Number of rooms sharing the sub-item and check-in and check-out dates above.
        /// </summary>
        public Int16 iRooms;
    }
    
    public class wsRes_NightPrice
    {
        public Int16 iAdults;
        public Int16 iChilds;
        public Int16 iInfants;
        public Decimal cPrice;
        public short eBoardBase;
        /// <summary>
        /// Defaults to -1 with bActive true, so a new night price starts with no index and counts
        /// as active.
        /// </summary>
        public Int16 iIndex = -1;
        public bool bActive=true;
        public string sSeats="";
    }
    
    public class wsRes_Extra
    {
        public short iUpdateBy;
        public short iItemId;        
        public short iChangeLevel;
        public bool bSaveHistory;
        public int iOrderId;
        
        public short iLineType; 
        public short iResLineId;
        /// <summary>
        /// Both the short iResLineId and the int iReservationLineId are carried, so callers fill
        /// whichever key the receiving side reads.
        /// </summary>
        public int iReservationLineId;
        public Int16 iExtraId;

        public int iLineId;        
        public string sDesc;        
        public decimal cPrice;
        public Int16 iQty;
        public decimal cUnitPrice;
        public decimal cDiscount;
        public Int16 iLineStatus;
        public Int16 iQty_Adult;
        public decimal cUnitPrice_Adult;
        public Int16 iQty_Child;
        public decimal cUnitPrice_Child;
        public Int16 iDebitType;
        public short iCurrency;
        public DateTime dtValue;
        public String sRemark;
        public bool bCoupon;
        public Int16 iCouponItemId;
        public Int16 iCouponId;
        public String sCouponNo;
        public bool bIsPackageHeader;
        public short iPackageId;

        public int iPackageParentLineId;
        public short iPriceCategory;   
        public int iSubItemId;
        public short iRoomId;

        public int iClientId;
        public Int16 iChildIndex;

        /// <summary>
        /// Meal timings for this extra, each giving adults, children and a seat for one date.
        /// </summary>
        public wsRes_MealTimingLine[] aMealTiming;

        public wsRes_ActivityLine[] aActivityLines;
    }

    public class wsRes_MealTimingLine
    {
        public Int16 iAdults=0;
        public Int16 iChilds=0;	
        public DateTime dtDate;
        public Int16 iSeat=0;
    }

    public class wsRes_ActivityLine
    {        
        /// <summary>
        /// Read-only, so XmlSerializer leaves it out. A line with equal start and end, a zero
        /// quantity or no activity reports CANCEL; any other line reports NO_SHOW.
        /// </summary>
        public short iStatus
        {
            get
            {
                if (dtStart == dtEnd || iQty == 0 || iActivityId == 0)
                {
                    return (short)EZCommon.eActivitiesStatus.CANCEL;
                }
                else
                {
                    return (short)EZCommon.eActivitiesStatus.NO_SHOW;
                }
            }
        }

        /// <summary>
        /// Defaults to 1 so a new line does not report CANCEL because of its quantity alone.
        /// </summary>
        public Int16 iQty=1;
        public String sRemark = "";

        public short iIndex;
        public short iActivityItemId;
        public short iActivityId;
        public Int16 iExtraId;
        public Int64 iTreatId;
        public short iWorkerId;
        public Int16 iChangeLevel;
        public DateTime dtStart;
        public DateTime dtEnd;        
        public string sGuestName = "";

        public short iRoomStatus;

        public byte iGender;
    }

    public class wsRes_ResLinesLines
    {
        public short iLineId;
        public short iLineType;
        /// <summary>
        /// Each sub-line can hold an integer value, two text values and a coupon item id.
        /// </summary>
        public Int32 iValue;
        public String sValue;
        public Int16 iCouponItemId;
        public string sValue2;
    }
}
