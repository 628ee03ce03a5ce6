/*
 * Converts a reservation held in the program's own types into the request types of two service
 * namespaces, localhost and solribex, through a set of overloaded Copy methods. Each overload
 * fills a destination object that the caller supplies, field by field, and returns that same
 * object, so the calls nest. The reservation-level Copy builds the header and each room, group-by
 * and extra line by calling the matching overload with a newly created destination. The compiler
 * picks the overload from the destination's static type, so the localhost and solribex chains
 * never mix. Nested lists are rebuilt as new typed arrays of new elements, while scalar and string
 * values are assigned as they are. The solribex chain copies a few extra fields, and its header
 * also sets a bSet_ companion flag beside most values.
 */
using System;

namespace LanvoVio
{

    /// <summary>
    /// Has no fields, so each Copy works only on its two arguments and the objects reachable from
    /// them.
    /// </summary>
    static class CopyResStruct
    {
        /// <summary>
        /// Copies a whole reservation into the localhost request type. Res, Res.Header, Res.aLines
        /// and Res.aLinesGroupBy must be non-null because they are read without checks. The three
        /// optional arrays below are guarded: when one is null in the source, the matching field of
        /// Res2 is not assigned and keeps whatever value it had. Returns Res2 itself, so a caller
        /// can pass a new object and use the result directly.
        /// </summary>
        public static localhost.wsCalrarexClientReservation_2 Copy(wsCalrarexClientReservation Res, localhost.wsCalrarexClientReservation_2 Res2)
        {
            // A new header object is passed each time, so any header already on Res2 is replaced,
            // not merged.
            Res2.Header = CopyResStruct.Copy(Res.Header, new localhost.wsRes_Header_2());

            // The untyped Array and the typed cast below refer to one single-dimensional,
            // zero-based array. Filling it through aLines therefore fills Res2.aLines too. An empty
            // source gives an empty array, not null.
            Array aLines = Array.CreateInstance(typeof(localhost.wsRes_Room), Res.aLines.Length);

            Res2.aLines = (localhost.wsRes_Room[])aLines;
            // Each source element is cast to wsRes_Room and copied into a new target room at the
            // same index. A null element would be dereferenced inside the room overload, so every
            // element must be non-null. Example: a source holding 3 rooms yields a 3-element
            // target array, where element 0 is the copy of source element 0, and so on.
            for (int i = 0; i < Res.aLines.Length; i++)
            {
                aLines.SetValue(CopyResStruct.Copy((wsRes_Room)Res.aLines.GetValue(i), new localhost.wsRes_Room()), i);
            }

            // Group-by lines follow the same pattern as the rooms: one target array sized from the
            // source, then one new target element per index. Res.aLinesGroupBy is read with no
            // null guard, so it must be at least an empty array.
            Array aLinesGroupBy = Array.CreateInstance(typeof(localhost.wsRes_RoomGroupBy), Res.aLinesGroupBy.Length);

            Res2.aLinesGroupBy = (localhost.wsRes_RoomGroupBy[])aLinesGroupBy;
            for (int i = 0; i < Res.aLinesGroupBy.Length; i++)
            {
                aLinesGroupBy.SetValue(CopyResStruct.Copy((wsRes_RoomGroupBy)Res.aLinesGroupBy.GetValue(i), new localhost.wsRes_RoomGroupBy()), i);
            }

            // Reservation extras, rooms to delete and extras to delete are optional. Each block
            // runs only when the source array exists, and an empty source array still produces an
            // empty, non-null target array.
            if (Res.aResExtras != null)
            {
                Array aResExtras = Array.CreateInstance(typeof(localhost.wsRes_Extra), Res.aResExtras.Length);
                Res2.aResExtras = (localhost.wsRes_Extra[])aResExtras;
                for (int i = 0; i < Res.aResExtras.Length; i++)
                {
                    aResExtras.SetValue(CopyResStruct.Copy((wsRes_Extra)Res.aResExtras.GetValue(i), new localhost.wsRes_Extra()), i);
                }
            }

            // Rooms marked for deletion go through the same full room overload as ordinary rooms,
            // so their nested extras, night prices and line records are copied too.
            if (Res.aRoomsToDelete != null)
            {
                Array aRoomsToDelete = Array.CreateInstance(typeof(localhost.wsRes_Room), Res.aRoomsToDelete.Length);
                Res2.aRoomsToDelete = (localhost.wsRes_Room[])aRoomsToDelete;
                for (int i = 0; i < Res.aRoomsToDelete.Length; i++)
                {
                    aRoomsToDelete.SetValue(CopyResStruct.Copy((wsRes_Room)Res.aRoomsToDelete.GetValue(i), new localhost.wsRes_Room()), i);
                }
            }

            // Extras to delete go through the full extra overload, which includes their meal
            // timings and activity lines.
            if (Res.aExtrasToDelete != null)
            {
                Array aExtrasToDelete = Array.CreateInstance(typeof(localhost.wsRes_Extra), Res.aExtrasToDelete.Length);
                Res2.aExtrasToDelete = (localhost.wsRes_Extra[])aExtrasToDelete;
                for (int i = 0; i < Res.aExtrasToDelete.Length; i++)
                {
                    aExtrasToDelete.SetValue(CopyResStruct.Copy((wsRes_Extra)Res.aExtrasToDelete.GetValue(i), new localhost.wsRes_Extra()), i);
                }
            }

            return Res2;
        }

        /// <summary>
        /// Copies the header fields into the localhost header. Header.Flags must be non-null
        /// because its BitsFlag member is read directly. This chain has no bSet_ markers: each
        /// listed field is simply overwritten, and any field of Header2 not listed keeps its
        /// previous value.
        /// </summary>
        public static localhost.wsRes_Header_2 Copy(wsRes_Header Header, localhost.wsRes_Header_2 Header2)
        {
            // The copy is an explicit list of fields. A field added to both the source and target
            // header types is not carried over until a line for it is added here and in the
            // solribex header overload.
            Header2.bMonthly = Header.bMonthly;
            Header2.bPriceWithNoVat = Header.bPriceWithNoVat;
            Header2.bSaveHistory = Header.bSaveHistory;
            Header2.cAgent = Header.cAgent;
            Header2.cAgentFixed = Header.cAgentFixed;
            Header2.cCommission = Header.cCommission;
            Header2.cCPI = Header.cCPI;
            Header2.cDiscount = Header.cDiscount;
            Header2.cExchangeRate = Header.cExchangeRate;
            Header2.cPrice = Header.cPrice;
            Header2.cPropertyOwnerFixed = Header.cPropertyOwnerFixed;
            Header2.cTax_0 = Header.cTax_0;
            Header2.cTax_1 = Header.cTax_1;
            Header2.cTax_2 = Header.cTax_2;
            Header2.cVat = Header.cVat;
            Header2.dtCreated = Header.dtCreated;
            Header2.dtDate = Header.dtDate;

            // The two enum types are distinct, so the value passes through its underlying int. The
            // target therefore gets the member with the same number, not the same name. Example: a
            // source value numbered 3 becomes whatever localhost.eOrderLineType_t defines as 3, or
            // an unnamed value 3 if it defines none.
            Header2.eLineType = (localhost.eOrderLineType_t)(int)Header.eLineType;

            Header2.eOTH_HU = Header.eOTH_HU;
            Header2.eResMode = Header.eResMode;
            Header2.eTariffType = Header.eTariffType;
            Header2.iActiveDays = Header.iActiveDays;
            Header2.iAdvertiserId = Header.iAdvertiserId;
            Header2.iAgentContact = Header.iAgentContact;
            Header2.iAgentId = Header.iAgentId;
            Header2.iBoardBase = Header.iBoardBase;
            Header2.iCallCntr_ClientId = Header.iCallCntr_ClientId;
            Header2.iCallCntr_ItemId = Header.iCallCntr_ItemId;
            Header2.iCallCntr_ClerkId = Header.iCallCntr_ClerkId;
            Header2.iClerkId = Header.iClerkId;
            Header2.iContactId = Header.iContactId;
            Header2.iCurrency = Header.iCurrency;
            // Here the whole flag set travels as one integer: the source's BitsFlag value goes
            // into iFlag. The solribex header instead receives the individual flags as separate
            // members of a new ExtFlags object.
            Header2.iFlag = Header.Flags.BitsFlag;
            Header2.iItemClientId = Header.iItemClientId;
            Header2.iItemId = Header.iItemId;
            Header2.iMarketingLineId = Header.iMarketingLineId;
            Header2.iNights = Header.iNights;
            Header2.iOrderId = Header.iOrderId;
            Header2.iOTH_HU = Header.iOTH_HU;
            Header2.iPayClientId = Header.iPayClientId;
            Header2.iPriceLevel = Header.iPriceLevel;
            Header2.iRooms = Header.iRooms;
            Header2.iSalesSegment = Header.iSalesSegment;
            Header2.iSelfCustFld_0 = Header.iSelfCustFld_0;
            Header2.iSelfCustFld_1 = Header.iSelfCustFld_1;
            Header2.iSelfCustFld_2 = Header.iSelfCustFld_2;
            Header2.iStatus = Header.iStatus;
            Header2.iUserId = Header.iUserId;
            Header2.sAgentOrderId = Header.sAgentOrderId;
            Header2.sCheckinTime = Header.sCheckinTime;
            Header2.sGroupName = Header.sGroupName;
            Header2.sPrivateRemark = Header.sPrivateRemark;
            Header2.sRemark = Header.sRemark;


            Header2.iCompanyId = Header.iCompanyId;
            Header2.sCCard = Header.sCCard;
            return Header2;
        }


        /// <summary>
        /// Copies one room line into the localhost room type, then rebuilds its three optional
        /// nested lists. A null nested list in the source leaves the destination's list untouched.
        /// A non-null one is replaced by a new array of the same length.
        /// </summary>
        public static localhost.wsRes_Room Copy(wsRes_Room Line, localhost.wsRes_Room Line2)
        {
            Line2.bBlock = Line.bBlock;
            Line2.bCoupon = Line.bCoupon;
            Line2.bPaid = Line.bPaid;
            Line2.cDiscount = Line.cDiscount;
            Line2.cMidaliaCommission = Line.cMidaliaCommission;
            Line2.cPrice = Line.cPrice;
            Line2.cUnitPrice = Line.cUnitPrice;
            Line2.dtEnd = Line.dtEnd;
            Line2.dtStart = Line.dtStart;
            Line2.eBoardBase = Line.eBoardBase;
            Line2.iAdults = Line.iAdults;
            Line2.iChangeLevel = Line.iChangeLevel;
            Line2.iChilds = Line.iChilds;
            Line2.iClientId = Line.iClientId;
            Line2.iInfants = Line.iInfants;
            Line2.iLineId = Line.iLineId;
            Line2.iLineStatus = Line.iLineStatus;
            Line2.iPackageId = Line.iPackageId;
            Line2.iResLineId = Line.iResLineId;
            Line2.iRoomId = Line.iRoomId;
            Line2.iRoomStatus = Line.iRoomStatus;
            Line2.iSubItemId = Line.iSubItemId;
            Line2.sCheckInTime = Line.sCheckInTime;
            Line2.sCheckOutTime = Line.sCheckOutTime;
            Line2.sRemark = Line.sRemark;
            Line2.sOperationRemark = Line.sOperationRemark;

            // Room extras reuse the extra overload instead of copying inline, so any change to how
            // extras are copied applies here and at reservation level alike.
            if (Line.aRoomExtras != null)
            {
                Array aRoomExtras = Array.CreateInstance(typeof(localhost.wsRes_Extra), Line.aRoomExtras.Length);
                Line2.aRoomExtras = (localhost.wsRes_Extra[])aRoomExtras;
                for (int i = 0; i < Line.aRoomExtras.Length; i++)
                {
                    aRoomExtras.SetValue(CopyResStruct.Copy((wsRes_Extra)Line.aRoomExtras.GetValue(i), new localhost.wsRes_Extra()), i);
                }
            }

            // Night prices have no overload of their own and are copied inline. Each element
            // becomes a new target object with seven fields.
            if (Line.aNightPrices != null)
            {
                Array aNightPrices = Array.CreateInstance(typeof(localhost.wsRes_NightPrice), Line.aNightPrices.Length);
                Line2.aNightPrices = (localhost.wsRes_NightPrice[])aNightPrices;
                for (int i = 0; i < Line.aNightPrices.Length; i++)
                {
                    // The cast throws InvalidCastException if an element is not a
                    // wsRes_NightPrice. A null element makes the field reads below throw.
                    wsRes_NightPrice NightPrice = (wsRes_NightPrice)Line.aNightPrices.GetValue(i);
                    localhost.wsRes_NightPrice NightPrice2 = new localhost.wsRes_NightPrice();
                    // The element is stored in the array before its fields are set. This yields a
                    // filled element only while localhost.wsRes_NightPrice is a class. If it were
                    // a struct, SetValue would store a boxed blank copy and the assignments below
                    // would not reach the array.
                    aNightPrices.SetValue(NightPrice2, i);

                    NightPrice2.bActive = NightPrice.bActive;
                    NightPrice2.cPrice = NightPrice.cPrice;
                    NightPrice2.eBoardBase = NightPrice.eBoardBase;
                    NightPrice2.iAdults = NightPrice.iAdults;
                    NightPrice2.iChilds = NightPrice.iChilds;
                    NightPrice2.iInfants = NightPrice.iInfants;
                    NightPrice2.iIndex = NightPrice.iIndex;
                }
            }

            // Line records are copied inline with six fields each, using the same store-then-fill
            // order as the night prices.
            if (Line.aResLinesLines != null)
            {
                Array aResLinesLines = Array.CreateInstance(typeof(localhost.wsRes_ResLinesLines), Line.aResLinesLines.Length);
                Line2.aResLinesLines = (localhost.wsRes_ResLinesLines[])aResLinesLines;
                for (int i = 0; i < Line.aResLinesLines.Length; i++)
                {
                    wsRes_ResLinesLines ResLinesLine = (wsRes_ResLinesLines)Line.aResLinesLines.GetValue(i);
                    localhost.wsRes_ResLinesLines ResLinesLine2 = new localhost.wsRes_ResLinesLines();
                    aResLinesLines.SetValue(ResLinesLine2, i);

                    ResLinesLine2.iCouponItemId = ResLinesLine.iCouponItemId;
                    ResLinesLine2.iLineId = ResLinesLine.iLineId;
                    ResLinesLine2.iLineType = ResLinesLine.iLineType;
                    ResLinesLine2.iValue = ResLinesLine.iValue;
                    ResLinesLine2.sValue = ResLinesLine.sValue;
                    ResLinesLine2.sValue2 = ResLinesLine.sValue2;
                }
            }
            return Line2;
        }

        /// <summary>
        /// Copies the four fields of a group-by line. The type has no nested lists, so the copy is
        /// flat.
        /// </summary>
        public static localhost.wsRes_RoomGroupBy Copy(wsRes_RoomGroupBy Line, localhost.wsRes_RoomGroupBy Line2)
        {
            Line2.dtCheckIn = Line.dtCheckIn;
            Line2.dtCheckOut = Line.dtCheckOut;
            Line2.iRooms = Line.iRooms;
            Line2.iSubItemId = Line.iSubItemId;
            return Line2;
        }

        /// <summary>
        /// Copies one extra line into the localhost type, then rebuilds its meal timings and
        /// activity lines when the source has them. The reservation-level Copy calls it for
        /// reservation extras and extras to delete, and the room overload calls it for room extras.
        /// </summary>
        public static localhost.wsRes_Extra Copy(wsRes_Extra Line, localhost.wsRes_Extra Line2)
        {
            Line2.bCoupon = Line.bCoupon;
            Line2.bIsPackageHeader = Line.bIsPackageHeader;
            Line2.bSaveHistory = Line.bSaveHistory;
            Line2.cDiscount = Line.cDiscount;
            Line2.cPrice = Line.cPrice;
            Line2.cUnitPrice = Line.cUnitPrice;
            Line2.cUnitPrice_Adult = Line.cUnitPrice_Adult;
            Line2.cUnitPrice_Child = Line.cUnitPrice_Child;
            Line2.dtValue = Line.dtValue;
            Line2.iChangeLevel = Line.iChangeLevel;
            Line2.iCouponId = Line.iCouponId;
            Line2.iCouponItemId = Line.iCouponItemId;
            Line2.iCurrency = Line.iCurrency;
            Line2.iDebitType = Line.iDebitType;
            Line2.iExtraId = Line.iExtraId;
            Line2.iItemId = Line.iItemId;
            Line2.iLineId = Line.iLineId;
            Line2.iLineStatus = Line.iLineStatus;
            Line2.iLineType = Line.iLineType;
            Line2.iOrderId = Line.iOrderId;
            Line2.iPackageId = Line.iPackageId;
            Line2.iPackageParentLineId = Line.iPackageParentLineId;
            Line2.iQty = Line.iQty;
            Line2.iQty_Adult = Line.iQty_Adult;
            Line2.iQty_Child = Line.iQty_Child;
            Line2.iReservationLineId = Line.iReservationLineId;
            Line2.iResLineId = Line.iResLineId;
            Line2.iRoomId = Line.iRoomId;
            Line2.iSubItemId = Line.iSubItemId;
            Line2.iUpdateBy = Line.iUpdateBy;
            Line2.sCouponNo = Line.sCouponNo;
            Line2.sDesc = Line.sDesc;
            Line2.sRemark = Line.sRemark;

            // Meal timings are copied inline with three fields each. A null source list leaves the
            // destination's list as it was.
            if (Line.aMealTiming != null)
            {
                Array aMealTiming = Array.CreateInstance(typeof(localhost.wsRes_MealTimingLine), Line.aMealTiming.Length);
                Line2.aMealTiming = (localhost.wsRes_MealTimingLine[])aMealTiming;
                for (int i = 0; i < Line.aMealTiming.Length; i++)
                {
                    wsRes_MealTimingLine MealTiming = (wsRes_MealTimingLine)Line.aMealTiming.GetValue(i);
                    localhost.wsRes_MealTimingLine MealTiming2 = new localhost.wsRes_MealTimingLine();
                    // Writes through Line2.aMealTiming, which is the same array object as aMealTiming.
                    Line2.aMealTiming.SetValue(MealTiming2, i);

                    MealTiming2.dtDate = MealTiming.dtDate;
                    MealTiming2.iAdults = MealTiming.iAdults;
                    MealTiming2.iChilds = MealTiming.iChilds;
                }
            }

            // Activity lines are copied inline, one new target element per source element, with
            // thirteen fields each in this chain.
            if (Line.aActivityLines != null)
            {
                Array aActivityLines = Array.CreateInstance(typeof(localhost.wsRes_ActivityLine), Line.aActivityLines.Length);
                Line2.aActivityLines = (localhost.wsRes_ActivityLine[])aActivityLines;
                for (int i = 0; i < Line.aActivityLines.Length; i++)
                {
                    wsRes_ActivityLine ActivityLine = (wsRes_ActivityLine)Line.aActivityLines.GetValue(i);
                    localhost.wsRes_ActivityLine ActivityLine2 = new localhost.wsRes_ActivityLine();
                    Line2.aActivityLines.SetValue(ActivityLine2, i);

                    ActivityLine2.dtEnd = ActivityLine.dtEnd;
                    ActivityLine2.dtStart = ActivityLine.dtStart;
                    ActivityLine2.iActivityId = ActivityLine.iActivityId;
                    ActivityLine2.iActivityItemId = ActivityLine.iActivityItemId;
                    ActivityLine2.iChangeLevel = ActivityLine.iChangeLevel;
                    ActivityLine2.iExtraId = ActivityLine.iExtraId;
                    ActivityLine2.iIndex = ActivityLine.iIndex;
                    ActivityLine2.iQty = ActivityLine.iQty;
                    ActivityLine2.iRoomStatus = ActivityLine.iRoomStatus;

                    // The explicit (Int32) cast converts the source iTreatId to the target's
                    // field. If the source type is an enum, the target receives its underlying
                    // number.
                    ActivityLine2.iTreatId = (Int32)ActivityLine.iTreatId;

                    ActivityLine2.iWorkerId = ActivityLine.iWorkerId;
                    ActivityLine2.sRemark = ActivityLine.sRemark;
                    ActivityLine2.sGuestName = ActivityLine.sGuestName;
                }
            }
            return Line2;
        }

        /// <summary>
        /// Copies a whole reservation into the solribex request type. It follows the localhost
        /// version step for step and has the same preconditions: Res, its Header, aLines and
        /// aLinesGroupBy must all be non-null. It also copies the optional Callbox block. Each
        /// nested call passes a new solribex object, which routes it to the solribex overloads.
        /// </summary>
        public static solribex.wsCalrarexClientReservation_2 Copy(wsCalrarexClientReservation Res, solribex.wsCalrarexClientReservation_2 Res2)
        {
            // Passing a solribex header selects the overload that also sets the bSet_ markers and
            // rebuilds Flags as an ExtFlags object.
            Res2.Header = CopyResStruct.Copy(Res.Header, new solribex.wsRes_Header_2());

            Array aLines = Array.CreateInstance(typeof(solribex.wsRes_Room), Res.aLines.Length);

            Res2.aLines = (solribex.wsRes_Room[])aLines;
            for (int i = 0; i < Res.aLines.Length; i++)
            {
                aLines.SetValue(CopyResStruct.Copy((wsRes_Room)Res.aLines.GetValue(i), new solribex.wsRes_Room()), i);
            }

            Array aLinesGroupBy = Array.CreateInstance(typeof(solribex.wsRes_RoomGroupBy), Res.aLinesGroupBy.Length);

            Res2.aLinesGroupBy = (solribex.wsRes_RoomGroupBy[])aLinesGroupBy;
            for (int i = 0; i < Res.aLinesGroupBy.Length; i++)
            {
                aLinesGroupBy.SetValue(CopyResStruct.Copy((wsRes_RoomGroupBy)Res.aLinesGroupBy.GetValue(i), new solribex.wsRes_RoomGroupBy()), i);
            }

            if (Res.aResExtras != null)
            {
                Array aResExtras = Array.CreateInstance(typeof(solribex.wsRes_Extra), Res.aResExtras.Length);
                Res2.aResExtras = (solribex.wsRes_Extra[])aResExtras;
                for (int i = 0; i < Res.aResExtras.Length; i++)
                {
                    aResExtras.SetValue(CopyResStruct.Copy((wsRes_Extra)Res.aResExtras.GetValue(i), new solribex.wsRes_Extra()), i);
                }
            }

            if (Res.aRoomsToDelete != null)
            {
                Array aRoomsToDelete = Array.CreateInstance(typeof(solribex.wsRes_Room), Res.aRoomsToDelete.Length);
                Res2.aRoomsToDelete = (solribex.wsRes_Room[])aRoomsToDelete;
                for (int i = 0; i < Res.aRoomsToDelete.Length; i++)
                {
                    aRoomsToDelete.SetValue(CopyResStruct.Copy((wsRes_Room)Res.aRoomsToDelete.GetValue(i), new solribex.wsRes_Room()), i);
                }
            }

            if (Res.aExtrasToDelete != null)
            {
                Array aExtrasToDelete = Array.CreateInstance(typeof(solribex.wsRes_Extra), Res.aExtrasToDelete.Length);
                Res2.aExtrasToDelete = (solribex.wsRes_Extra[])aExtrasToDelete;
                for (int i = 0; i < Res.aExtrasToDelete.Length; i++)
                {
                    aExtrasToDelete.SetValue(CopyResStruct.Copy((wsRes_Extra)Res.aExtrasToDelete.GetValue(i), new solribex.wsRes_Extra()), i);
                }
            }

            // The call-box data is optional: when the source has none, Res2.Callbox is not
            // assigned. When it is present, a new Callbox is created and its six fields are
            // copied.
            if (Res.Callbox != null)
            {
                Res2.Callbox = new solribex.Callbox();
                Res2.Callbox.Account = Res.Callbox.Account;
                Res2.Callbox.Amount = Res.Callbox.Amount;
                Res2.Callbox.Contact = Res.Callbox.Contact;
                Res2.Callbox.IncAgentReservations = Res.Callbox.IncAgentReservations;
                Res2.Callbox.Tel = Res.Callbox.Tel;
                Res2.Callbox.Lang = Res.Callbox.Lang;
            }
            return Res2;
        }

        /// <summary>
        /// Copies the header fields into the solribex header and, after most values, sets the
        /// matching bSet_ flag to true. The flag does not depend on the value. Example: iRooms 0 is
        /// copied as 0 with bSet_iRooms true, so a default value is still marked as set. eLineType,
        /// iItemId and iOrderId are assigned with no bSet_ line beside them, and Flags is replaced
        /// by a new object.
        /// </summary>
        public static solribex.wsRes_Header_2 Copy(wsRes_Header Header, solribex.wsRes_Header_2 Header2)
        {
            Header2.bMonthly = Header.bMonthly;
            Header2.bSet_bMonthly = true;
            Header2.bPriceWithNoVat = Header.bPriceWithNoVat;
            Header2.bSet_bPriceWithNoVat = true;
            Header2.bSaveHistory = Header.bSaveHistory;
            Header2.bSet_bSaveHistory = true;
            Header2.cAgent = Header.cAgent;
            Header2.bSet_cAgent = true;
            Header2.cAgentFixed = Header.cAgentFixed;
            Header2.bSet_cAgentFixed = true;
            Header2.cCommission = Header.cCommission;
            Header2.bSet_cCommission = true;
            Header2.cCPI = Header.cCPI;
            Header2.bSet_cCPI = true;
            Header2.cDiscount = Header.cDiscount;
            Header2.bSet_cDiscount = true;
            Header2.cExchangeRate = Header.cExchangeRate;
            Header2.bSet_cExchangeRate = true;
            Header2.cPrice = Header.cPrice;
            Header2.bSet_cPrice = true;
            Header2.cPropertyOwnerFixed = Header.cPropertyOwnerFixed;
            Header2.bSet_cPropertyOwnerFixed = true;
            Header2.cTax_0 = Header.cTax_0;
            Header2.bSet_cTax_0 = true;
            Header2.cTax_1 = Header.cTax_1;
            Header2.bSet_cTax_1 = true;
            Header2.cTax_2 = Header.cTax_2;
            Header2.bSet_cTax_2 = true;
            Header2.cVat = Header.cVat;
            Header2.bSet_cVat = true;
            Header2.dtCreated = Header.dtCreated;
            Header2.bSet_dtCreated = true;
            Header2.dtDate = Header.dtDate;
            Header2.bSet_dtDate = true;

            // As in the localhost header, the line type crosses between two enum types through its
            // int value, so the numbering of solribex.eOrderLineType_t must match the source's
            // numbering.
            Header2.eLineType = (solribex.eOrderLineType_t)(int)Header.eLineType;

            Header2.eOTH_HU = Header.eOTH_HU;
            Header2.bSet_eOTH_HU = true;
            Header2.eResMode = Header.eResMode;
            Header2.bSet_eResMode = true;
            Header2.eTariffType = Header.eTariffType;
            Header2.bSet_eTariffType = true;
            Header2.iActiveDays = Header.iActiveDays;
            Header2.bSet_iActiveDays = true;
            Header2.iAdvertiserId = Header.iAdvertiserId;
            Header2.bSet_iAdvertiserId = true;
            Header2.iAgentContact = Header.iAgentContact;
            Header2.bSet_iAgentContact = true;
            Header2.iAgentId = Header.iAgentId;
            Header2.bSet_iAgentId = true;
            Header2.iBoardBase = Header.iBoardBase;
            Header2.bSet_iBoardBase = true;
            Header2.iCallCntr_ClientId = Header.iCallCntr_ClientId;
            Header2.bSet_iCallCntr_ClientId = true;
            Header2.iCallCntr_ItemId = Header.iCallCntr_ItemId;
            Header2.bSet_iCallCntr_ItemId = true;
            Header2.iCallCntr_ClerkId = Header.iCallCntr_ClerkId;
            Header2.bSet_iCallCntr_ClerkId = true;
            Header2.iClerkId = Header.iClerkId;
            Header2.bSet_iClerkId = true;
            Header2.iContactId = Header.iContactId;
            Header2.bSet_iContactId = true;
            Header2.iCurrency = Header.iCurrency;
            Header2.bSet_iCurrency = true;
            // A new ExtFlags replaces any Flags already on Header2, and five named flags are
            // copied one by one. Any other member of ExtFlags keeps its default. Header.Flags must
            // be non-null because it is read directly.
            Header2.Flags = new solribex.ExtFlags();
            Header2.Flags.ClientConfirmed = Header.Flags.ClientConfirmed;
            Header2.Flags.MadeByCashRegister = Header.Flags.MadeByCashRegister;
            Header2.Flags.NeedSendConfirmLink = Header.Flags.NeedSendConfirmLink;
            Header2.Flags.NotRefundable = Header.Flags.NotRefundable;
            Header2.Flags.PayOnOtherSystem = Header.Flags.PayOnOtherSystem;
            Header2.iItemClientId = Header.iItemClientId;
            Header2.bSet_iItemClientId = true;
            Header2.iItemId = Header.iItemId;
            Header2.iMarketingLineId = Header.iMarketingLineId;
            Header2.bSet_iMarketingLineId = true;
            Header2.iNights = Header.iNights;
            Header2.bSet_iNights = true;
            Header2.iOrderId = Header.iOrderId;
            Header2.iOTH_HU = Header.iOTH_HU;
            Header2.bSet_iOTH_HU = true;
            Header2.iPayClientId = Header.iPayClientId;
            Header2.bSet_iPayClientId = true;
            Header2.iPriceLevel = Header.iPriceLevel;
            Header2.bSet_iPriceLevel = true;
            Header2.iRooms = Header.iRooms;
            Header2.bSet_iRooms = true;
            Header2.iSalesSegment = Header.iSalesSegment;
            Header2.bSet_iSalesSegment = true;
            Header2.iSelfCustFld_0 = Header.iSelfCustFld_0;
            Header2.bSet_iSelfCustFld_0 = true;
            Header2.iSelfCustFld_1 = Header.iSelfCustFld_1;
            Header2.bSet_iSelfCustFld_1 = true;
            Header2.iSelfCustFld_2 = Header.iSelfCustFld_2;
            Header2.bSet_iSelfCustFld_2 = true;
            Header2.iStatus = Header.iStatus;
            Header2.bSet_iStatus = true;
            Header2.iUserId = Header.iUserId;
            Header2.bSet_iUserId = true;
            Header2.sAgentOrderId = Header.sAgentOrderId;
            Header2.bSet_sAgentOrderId = true;
            Header2.sCheckinTime = Header.sCheckinTime;
            Header2.bSet_sCheckinTime = true;
            Header2.sGroupName = Header.sGroupName;
            Header2.bSet_sGroupName = true;
            Header2.sPrivateRemark = Header.sPrivateRemark;
            Header2.bSet_sPrivateRemark = true;
            Header2.sRemark = Header.sRemark;
            Header2.bSet_sRemark = true;
            Header2.iCompanyId = Header.iCompanyId;
            Header2.bSet_iCompanyId = true;
            Header2.sCCard = Header.sCCard;
            Header2.bSet_sCCard = true;
            // sSeats is copied only in the solribex chain; the localhost header receives no seat
            // value.
            Header2.sSeats = Header.sSeats;
            Header2.bSet_sSeats = true;
            return Header2;
        }
        /// <summary>
        /// Copies one room into the solribex type: the same fields as the localhost room plus
        /// sSeats, and the same three optional nested lists handled the same way.
        /// </summary>
        public static solribex.wsRes_Room Copy(wsRes_Room Line, solribex.wsRes_Room Line2)
        {
            Line2.bBlock = Line.bBlock;
            Line2.bCoupon = Line.bCoupon;
            Line2.bPaid = Line.bPaid;
            Line2.cDiscount = Line.cDiscount;
            Line2.cMidaliaCommission = Line.cMidaliaCommission;
            Line2.cPrice = Line.cPrice;
            Line2.cUnitPrice = Line.cUnitPrice;
            Line2.dtEnd = Line.dtEnd;
            Line2.dtStart = Line.dtStart;
            Line2.eBoardBase = Line.eBoardBase;
            Line2.iAdults = Line.iAdults;
            Line2.iChangeLevel = Line.iChangeLevel;
            Line2.iChilds = Line.iChilds;
            Line2.iClientId = Line.iClientId;
            Line2.iInfants = Line.iInfants;
            Line2.iLineId = Line.iLineId;
            Line2.iLineStatus = Line.iLineStatus;
            Line2.iPackageId = Line.iPackageId;
            Line2.iResLineId = Line.iResLineId;
            Line2.iRoomId = Line.iRoomId;
            Line2.iRoomStatus = Line.iRoomStatus;
            Line2.iSubItemId = Line.iSubItemId;
            Line2.sCheckInTime = Line.sCheckInTime;
            Line2.sCheckOutTime = Line.sCheckOutTime;
            Line2.sRemark = Line.sRemark;
            Line2.sOperationRemark = Line.sOperationRemark;
            Line2.sSeats = Line.sSeats;

            if (Line.aRoomExtras != null)
            {
                Array aRoomExtras = Array.CreateInstance(typeof(solribex.wsRes_Extra), Line.aRoomExtras.Length);
                Line2.aRoomExtras = (solribex.wsRes_Extra[])aRoomExtras;
                for (int i = 0; i < Line.aRoomExtras.Length; i++)
                {
                    // Nested extras go through the solribex extra overload, which copies its own
                    // nested lists.
                    aRoomExtras.SetValue(CopyResStruct.Copy((wsRes_Extra)Line.aRoomExtras.GetValue(i), new solribex.wsRes_Extra()), i);
                }
            }

            // Night prices carry eight fields here, one more than in the localhost chain: sSeats.
            if (Line.aNightPrices != null)
            {
                Array aNightPrices = Array.CreateInstance(typeof(solribex.wsRes_NightPrice), Line.aNightPrices.Length);
                Line2.aNightPrices = (solribex.wsRes_NightPrice[])aNightPrices;
                for (int i = 0; i < Line.aNightPrices.Length; i++)
                {
                    wsRes_NightPrice NightPrice = (wsRes_NightPrice)Line.aNightPrices.GetValue(i);
                    solribex.wsRes_NightPrice NightPrice2 = new solribex.wsRes_NightPrice();
                    // Same store-then-fill order as in the localhost chain. The element must be a
                    // reference type for the assignments below to reach the array.
                    aNightPrices.SetValue(NightPrice2, i);

                    NightPrice2.bActive = NightPrice.bActive;
                    NightPrice2.cPrice = NightPrice.cPrice;
                    NightPrice2.eBoardBase = NightPrice.eBoardBase;
                    NightPrice2.iAdults = NightPrice.iAdults;
                    NightPrice2.iChilds = NightPrice.iChilds;
                    NightPrice2.iInfants = NightPrice.iInfants;
                    NightPrice2.iIndex = NightPrice.iIndex;
                    NightPrice2.sSeats = NightPrice.sSeats;
                }
            }

            // Line records copy the same six fields as in the localhost chain.
            if (Line.aResLinesLines != null)
            {
                Array aResLinesLines = Array.CreateInstance(typeof(solribex.wsRes_ResLinesLines), Line.aResLinesLines.Length);
                Line2.aResLinesLines = (solribex.wsRes_ResLinesLines[])aResLinesLines;
                for (int i = 0; i < Line.aResLinesLines.Length; i++)
                {
                    wsRes_ResLinesLines ResLinesLine = (wsRes_ResLinesLines)Line.aResLinesLines.GetValue(i);
                    solribex.wsRes_ResLinesLines ResLinesLine2 = new solribex.wsRes_ResLinesLines();
                    aResLinesLines.SetValue(ResLinesLine2, i);

                    ResLinesLine2.iCouponItemId = ResLinesLine.iCouponItemId;
                    ResLinesLine2.iLineId = ResLinesLine.iLineId;
                    ResLinesLine2.iLineType = ResLinesLine.iLineType;
                    ResLinesLine2.iValue = ResLinesLine.iValue;
                    ResLinesLine2.sValue = ResLinesLine.sValue;
                    ResLinesLine2.sValue2 = ResLinesLine.sValue2;
                }
            }
            return Line2;
        }

        /// <summary>
        /// Copies the same four fields as the localhost group-by overload.
        /// </summary>
        public static solribex.wsRes_RoomGroupBy Copy(wsRes_RoomGroupBy Line, solribex.wsRes_RoomGroupBy Line2)
        {
            Line2.dtCheckIn = Line.dtCheckIn;
            Line2.dtCheckOut = Line.dtCheckOut;
            Line2.iRooms = Line.iRooms;
            Line2.iSubItemId = Line.iSubItemId;
            return Line2;
        }

        /// <summary>
        /// Copies one extra into the solribex type. Besides the localhost fields, it copies
        /// iPriceCategory, iClientId and iChildIndex, plus iSeat on meal timings and iGender on
        /// activity lines.
        /// </summary>
        public static solribex.wsRes_Extra Copy(wsRes_Extra Line, solribex.wsRes_Extra Line2)
        {
            Line2.bCoupon = Line.bCoupon;
            Line2.bIsPackageHeader = Line.bIsPackageHeader;
            Line2.bSaveHistory = Line.bSaveHistory;
            Line2.cDiscount = Line.cDiscount;
            Line2.cPrice = Line.cPrice;
            Line2.cUnitPrice = Line.cUnitPrice;
            Line2.cUnitPrice_Adult = Line.cUnitPrice_Adult;
            Line2.cUnitPrice_Child = Line.cUnitPrice_Child;
            Line2.dtValue = Line.dtValue;
            Line2.iChangeLevel = Line.iChangeLevel;
            Line2.iCouponId = Line.iCouponId;
            Line2.iCouponItemId = Line.iCouponItemId;
            Line2.iCurrency = Line.iCurrency;
            Line2.iDebitType = Line.iDebitType;
            Line2.iExtraId = Line.iExtraId;
            Line2.iItemId = Line.iItemId;
            Line2.iLineId = Line.iLineId;
            Line2.iLineStatus = Line.iLineStatus;
            Line2.iLineType = Line.iLineType;
            Line2.iOrderId = Line.iOrderId;
            Line2.iPackageId = Line.iPackageId;
            Line2.iPackageParentLineId = Line.iPackageParentLineId;
            Line2.iPriceCategory = Line.iPriceCategory;
            Line2.iQty = Line.iQty;
            Line2.iQty_Adult = Line.iQty_Adult;
            Line2.iQty_Child = Line.iQty_Child;
            Line2.iReservationLineId = Line.iReservationLineId;
            Line2.iResLineId = Line.iResLineId;
            Line2.iRoomId = Line.iRoomId;
            Line2.iSubItemId = Line.iSubItemId;
            Line2.iUpdateBy = Line.iUpdateBy;
            Line2.sCouponNo = Line.sCouponNo;
            Line2.sDesc = Line.sDesc;
            Line2.sRemark = Line.sRemark;

            Line2.iClientId = Line.iClientId;
            Line2.iChildIndex = Line.iChildIndex;
            // A null meal-timing list in the source leaves Line2.aMealTiming as it was. Otherwise
            // the list is replaced by a new array that is filled element by element.
            if (Line.aMealTiming != null)
            {
                Array aMealTiming = Array.CreateInstance(typeof(solribex.wsRes_MealTimingLine), Line.aMealTiming.Length);
                Line2.aMealTiming = (solribex.wsRes_MealTimingLine[])aMealTiming;
                for (int i = 0; i < Line.aMealTiming.Length; i++)
                {
                    wsRes_MealTimingLine MealTiming = (wsRes_MealTimingLine)Line.aMealTiming.GetValue(i);
                    solribex.wsRes_MealTimingLine MealTiming2 = new solribex.wsRes_MealTimingLine();
                    Line2.aMealTiming.SetValue(MealTiming2, i);

                    MealTiming2.dtDate = MealTiming.dtDate;
                    MealTiming2.iAdults = MealTiming.iAdults;
                    MealTiming2.iChilds = MealTiming.iChilds;
                    MealTiming2.iSeat = MealTiming.iSeat;

                }
            }

            if (Line.aActivityLines != null)
            {
                Array aActivityLines = Array.CreateInstance(typeof(solribex.wsRes_ActivityLine), Line.aActivityLines.Length);
                Line2.aActivityLines = (solribex.wsRes_ActivityLine[])aActivityLines;
                for (int i = 0; i < Line.aActivityLines.Length; i++)
                {
                    wsRes_ActivityLine ActivityLine = (wsRes_ActivityLine)Line.aActivityLines.GetValue(i);
                    solribex.wsRes_ActivityLine ActivityLine2 = new solribex.wsRes_ActivityLine();
                    Line2.aActivityLines.SetValue(ActivityLine2, i);

                    ActivityLine2.dtEnd = ActivityLine.dtEnd;
                    ActivityLine2.dtStart = ActivityLine.dtStart;
                    ActivityLine2.iActivityId = ActivityLine.iActivityId;
                    ActivityLine2.iActivityItemId = ActivityLine.iActivityItemId;
                    ActivityLine2.iChangeLevel = ActivityLine.iChangeLevel;
                    ActivityLine2.iExtraId = ActivityLine.iExtraId;
                    ActivityLine2.iIndex = ActivityLine.iIndex;
                    ActivityLine2.iQty = ActivityLine.iQty;
                    ActivityLine2.iRoomStatus = ActivityLine.iRoomStatus;

                    // Same Int32 conversion of iTreatId as in the localhost chain.
                    ActivityLine2.iTreatId = (Int32)ActivityLine.iTreatId;

                    ActivityLine2.iWorkerId = ActivityLine.iWorkerId;
                    ActivityLine2.sRemark = ActivityLine.sRemark;
                    ActivityLine2.sGuestName = ActivityLine.sGuestName;
                    ActivityLine2.iGender = ActivityLine.iGender;
                }
            }
            return Line2;
        }
    }
}
