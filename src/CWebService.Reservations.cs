/*
 * Forwards reservation, invoice, room and language write operations to one of two remote service
 * proxies and returns their integer results. Every method takes the same path. If _Service and its
 * Proxy both exist, it first switches off the HTTP Expect: 100-continue handshake for the whole
 * process. Then _bOnLineService chooses between _Service and _LocalHostService. Each call carries
 * _bLocalHost, _iItemId and a fresh token from CSecretCode.CreateToken, built from the stored item
 * id, app mode, user name, password and an operation name string. Any exception is logged through
 * CLogger.LogErr and becomes a return of 0. Only UpdResHeader reshapes its argument, copying the
 * online header type into the local proxy's header type before calling the local service.
 */
namespace LanvoVio
{
    using System;
    using EZCommon;

    public partial class CWebService
    {
        /// <summary>
        /// Sends an invoice's type, id, internal key, status and print flags, the temp line id, and
        /// its line and tender counts to the remote InsInvoice_OffLineToOnLine operation. The item
        /// id sent to the service is the stored _iItemId. The operation name given to the token is
        /// "InsInvoice", which differs from the method name, and changing that string changes the
        /// token produced.
        /// </summary>
        public int InsInvoice_OffLineToOnLine(short iItemId, short iInvoiceType, int iInvoiceId, int iInvoiceInternalKey, bool bStatus, bool bPrint, int iIHLineId_OnTemp, short iInvoiceLinesCount, short iInvoiceTenderCount)
        {
            try
            {
                // Expect100Continue is a static, process-wide setting on ServicePointManager. Once
                // it is false, later HTTP requests send their body at once instead of waiting for
                // a 100 Continue reply, and that includes requests to the local service. It is set
                // only when _Service and its Proxy are both non-null, so without a proxy the
                // default stays as it was.
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                // _bOnLineService picks the target: false sends the call to _LocalHostService, and
                // true falls through to _Service. Both calls pass the same arguments in the same
                // order, so a parameter added to one call has to be added to the other as well.
                if (!this._bOnLineService)
                {
                    // The token is built anew on every call and never cached. It combines
                    // _iItemId, _eAppMode passed through Convert.ToBoolean, the stored _sUsrName
                    // and _sPwd, and the operation name string.
                    return this._LocalHostService.InsInvoice_OffLineToOnLine(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsInvoice"), iInvoiceType, iInvoiceId, iInvoiceInternalKey, bStatus, bPrint, iIHLineId_OnTemp, iInvoiceLinesCount, iInvoiceTenderCount);
                }
                // If _Service is null on this path, the call throws NullReferenceException. The
                // catch below logs it and returns 0, exactly as it does for a network or service
                // fault.
                return this._Service.InsInvoice_OffLineToOnLine(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsInvoice"), iInvoiceType, iInvoiceId, iInvoiceInternalKey, bStatus, bPrint, iIHLineId_OnTemp, iInvoiceLinesCount, iInvoiceTenderCount);
            }
            catch (Exception exception)
            {
                // Every Exception type is caught, so callers never see a throw from here. The
                // label logged is the bare method name, while most other methods prefix theirs
                // with "Service Failed:".
                EZCommon.CLogger.LogErr("InsInvoice_OffLineToOnLine", exception);
                // A return of 0 means either a caught failure or a service that itself answered 0.
                // The value alone does not tell these apart, so the log is where a failure shows
                // up.
                return 0;
            }
        }

        /// <summary>
        /// Forwards one extras record to the remote InsUpd_ReservationExtras300 operation: its ids,
        /// the string and amount sAdds and cAdds, quantity, unit price, discount, paid flag,
        /// separate adult and child quantities and prices, debit type, extra id, change level,
        /// currency and coupon details. The 000 suffix on this wrapper does not match the remote
        /// name. The token's operation name, "InsUpd_ReservationExtras", carries neither suffix.
        /// </summary>
        public int InsUpd_ReservationExtras000(short iResItemId, int iHeaderLineId, int iReaLineId, int iOrderId, short iResLineId, string sAdds, decimal cAdds, short iQty, decimal cUnitPrice, decimal cDiscount, bool bPaid, short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child, short iDebitType, short iExtraId, short iChangeLevel, short iCurrency, bool bCoupon, short iCouponId, string sCouponNo)
        {
            try
            {
                // The same process-wide Expect100Continue switch as in every method here. It
                // depends only on _Service and its Proxy, not on which service is picked next.
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // All twenty-two caller arguments go through unchanged. No quantity, price or
                    // discount is checked or computed here, so negative or zero values reach the
                    // service exactly as given.
                    return this._LocalHostService.InsUpd_ReservationExtras300(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_ReservationExtras"), iResItemId, iHeaderLineId, iReaLineId, iOrderId, iResLineId, sAdds, cAdds, iQty, cUnitPrice, cDiscount, bPaid, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child, iDebitType, iExtraId, iChangeLevel, iCurrency, bCoupon, iCouponId, sCouponNo);
                }
                return this._Service.InsUpd_ReservationExtras300(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_ReservationExtras"), iResItemId, iHeaderLineId, iReaLineId, iOrderId, iResLineId, sAdds, cAdds, iQty, cUnitPrice, cDiscount, bPaid, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child, iDebitType, iExtraId, iChangeLevel, iCurrency, bCoupon, iCouponId, sCouponNo);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpd_ReservationExtras", exception);
                // A caught exception yields 0. A caller treating 0 as "nothing written" gets the
                // same value whether the service refused or the call never completed.
                return 0;
            }
        }

        /// <summary>
        /// Sends a reservation save request to the remote InsUpd_Reservation212 operation. It
        /// carries the user and header line ids, counts of reservation lines, extras, group-bys and
        /// deleted lines and extras, and three switches for history, overbooking and coordinated
        /// monthly payments. The counts are forwarded as given and nothing here checks them against
        /// other calls made through this class.
        /// </summary>
        public int InsUpd_Reservation000(short iResItemId, int iUserId, int iHeaderLineId, short iResLines, short iResExtras, short iGroupBys, short iDelLines, short iDelExtras, bool bSaveHistory, bool bOverBookingEnabled, bool bMnthlyPay_CoordinatePayments)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // The token's operation name is "InsUpd_Reservation" on both paths,
                    // independent of the 212 suffix on the remote method.
                    return this._LocalHostService.InsUpd_Reservation212(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_Reservation"), iResItemId, iUserId, iHeaderLineId, iResLines, iResExtras, iGroupBys, iDelLines, iDelExtras, bSaveHistory, bOverBookingEnabled, bMnthlyPay_CoordinatePayments);
                }
                return this._Service.InsUpd_Reservation212(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_Reservation"), iResItemId, iUserId, iHeaderLineId, iResLines, iResExtras, iGroupBys, iDelLines, iDelExtras, bSaveHistory, bOverBookingEnabled, bMnthlyPay_CoordinatePayments);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpd_Reservation", exception);
                return 0;
            }
        }

        /// <summary>
        /// Forwards reservation header fields to the remote InsUpd_ReservationHeader13211
        /// operation. The only value transformed on the way is eLineType. Everything else,
        /// including both DateTime values, the three tax amounts, the currency and the exchange
        /// rate, goes through untouched.
        /// </summary>
        public int InsUpd_ReservationHeader000(short iResItemId, int iOrderId, EZCommon.eOrderLineType_t eLineType, int iUserId, short iStatus, DateTime dtCreated, int iUpdateBy, int iItemClientId, int iPayItemClientId, decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, bool bIsManualOrder, DateTime dtStart, short iRooms, string sRemark, short iPriceLevel, int iAgentId, short iClerkId, decimal cAgent, decimal cTax_0, decimal cTax_1, decimal cTax_2, bool bMonthly, short iResMode, short iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, string sPrivateRemark, short iAdvertiserId)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // Convert.ToInt16 turns the eOrderLineType_t enum into its underlying number,
                    // so a member whose value is 2 is sent as 2. An underlying value outside the
                    // short range raises OverflowException, which the catch turns into 0.
                    return this._LocalHostService.InsUpd_ReservationHeader13211(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_ReservationHeader"), iResItemId, iOrderId, Convert.ToInt16(eLineType), iUserId, iStatus, dtCreated, iUpdateBy, iItemClientId, iPayItemClientId, cPrice, cVat, cCommission, cDiscount, bIsManualOrder, dtStart, iRooms, sRemark, iPriceLevel, iAgentId, iClerkId, cAgent, cTax_0, cTax_1, cTax_2, bMonthly, iResMode, iCurrency, cExchangeRate, bPriceWithNoVat, sPrivateRemark, iAdvertiserId);
                }
                return this._Service.InsUpd_ReservationHeader13211(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_ReservationHeader"), iResItemId, iOrderId, Convert.ToInt16(eLineType), iUserId, iStatus, dtCreated, iUpdateBy, iItemClientId, iPayItemClientId, cPrice, cVat, cCommission, cDiscount, bIsManualOrder, dtStart, iRooms, sRemark, iPriceLevel, iAgentId, iClerkId, cAgent, cTax_0, cTax_1, cTax_2, bMonthly, iResMode, iCurrency, cExchangeRate, bPriceWithNoVat, sPrivateRemark, iAdvertiserId);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpd_ReservationHeader", exception);
                // Any failure from the conversion, the proxy or the service ends here and returns
                // 0.
                return 0;
            }
        }

        /// <summary>
        /// Forwards one reservation line to the remote InsUpd_ReservationLines211 operation: dates,
        /// price, guest counts for adults, children and infants, status values, room id, paid flag,
        /// change level, and check-in and check-out times given as strings. No date order, count or
        /// time-string format is checked here. For example, dtEnd earlier than dtStart is passed on
        /// as is.
        /// </summary>
        public int InsUpd_ReservationLines000(short iResItemId, int iHeaderLineId, int iReaLineId, int iOrderId, int iSubItemId, DateTime dtStart, DateTime dtEnd, decimal cPrice, short iStatus, short iAdults, short iChilds, short iInfants, bool bCoupon, short iLineStatus, decimal cMidaliaCommission, short iResLineId, int iClientId, string sRemark, decimal cUnitPrice, decimal cDiscount, short iRoomId, bool bPaid, short iChangeLevel, short iRoomStatus, string sCheckInTime, string sCheckOutTime)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // Both calls use the token operation name "InsUpd_ReservationLines" and pass
                    // the twenty-six arguments in declaration order.
                    return this._LocalHostService.InsUpd_ReservationLines211(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_ReservationLines"), iResItemId, iHeaderLineId, iReaLineId, iOrderId, iSubItemId, dtStart, dtEnd, cPrice, iStatus, iAdults, iChilds, iInfants, bCoupon, iLineStatus, cMidaliaCommission, iResLineId, iClientId, sRemark, cUnitPrice, cDiscount, iRoomId, bPaid, iChangeLevel, iRoomStatus, sCheckInTime, sCheckOutTime);
                }
                return this._Service.InsUpd_ReservationLines211(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_ReservationLines"), iResItemId, iHeaderLineId, iReaLineId, iOrderId, iSubItemId, dtStart, dtEnd, cPrice, iStatus, iAdults, iChilds, iInfants, bCoupon, iLineStatus, cMidaliaCommission, iResLineId, iClientId, sRemark, cUnitPrice, cDiscount, iRoomId, bPaid, iChangeLevel, iRoomStatus, sCheckInTime, sCheckOutTime);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpd_ReservationLines", exception);
                return 0;
            }
        }

        /// <summary>
        /// Asks the remote InsUpd_Reservation_DelExtras210 operation to act on the extras
        /// identified by item id, header line id and line id. This method has the same parameter
        /// list as InsUpd_Reservation_DelLines000 below, so calling the wrong one still compiles.
        /// </summary>
        public int InsUpd_Reservation_DelExtras000(short iResItemId, int iHeaderLineId, int iReaLineId)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // No id is checked for zero or negative values before it is sent.
                    return this._LocalHostService.InsUpd_Reservation_DelExtras210(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_Reservation_DelExtras"), iResItemId, iHeaderLineId, iReaLineId);
                }
                return this._Service.InsUpd_Reservation_DelExtras210(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_Reservation_DelExtras"), iResItemId, iHeaderLineId, iReaLineId);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpd_Reservation_DelExtras", exception);
                return 0;
            }
        }

        /// <summary>
        /// Same shape as the extras deletion above, but calls the remote
        /// InsUpd_Reservation_DelLines210 operation with the token operation name
        /// "InsUpd_Reservation_DelLines".
        /// </summary>
        public int InsUpd_Reservation_DelLines000(short iResItemId, int iHeaderLineId, int iReaLineId)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // Like every method here, it returns the service's integer unchanged, or 0 if
                    // the call throws.
                    return this._LocalHostService.InsUpd_Reservation_DelLines210(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_Reservation_DelLines"), iResItemId, iHeaderLineId, iReaLineId);
                }
                return this._Service.InsUpd_Reservation_DelLines210(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_Reservation_DelLines"), iResItemId, iHeaderLineId, iReaLineId);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpd_Reservation_DelLines", exception);
                return 0;
            }
        }

        /// <summary>
        /// Forwards a grouping entry to the remote InsUpd_Reservation_GroupBy211 operation:
        /// sub-item id, start and check-out dates, and room count. Dates and room count are not
        /// checked against each other, so a check-out before the start is not rejected here.
        /// </summary>
        public int InsUpd_Reservation_GroupBy000(short iResItemId, int iHeaderLineId, int iSubItemId, DateTime dtStart, DateTime dtCheckOut, short iRooms)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // The token operation name is "InsUpd_Reservation_GroupBy" and matches the
                    // online call below.
                    return this._LocalHostService.InsUpd_Reservation_GroupBy211(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_Reservation_GroupBy"), iResItemId, iHeaderLineId, iSubItemId, dtStart, dtCheckOut, iRooms);
                }
                return this._Service.InsUpd_Reservation_GroupBy211(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_Reservation_GroupBy"), iResItemId, iHeaderLineId, iSubItemId, dtStart, dtCheckOut, iRooms);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpd_Reservation_GroupBy", exception);
                return 0;
            }
        }

        /// <summary>
        /// Calls the remote SetExtraBonPrinted operation with the item id and the adds-line id. The
        /// token uses the same operation name, "SetExtraBonPrinted".
        /// </summary>
        public int SetExtraBonPrinted(short iResItemId, int iAddsLineId)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // Apart from the remote method and the token name, this matches
                    // UnSetExtraBonPrinted below argument for argument.
                    return this._LocalHostService.SetExtraBonPrinted(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "SetExtraBonPrinted"), iResItemId, iAddsLineId);
                }
                return this._Service.SetExtraBonPrinted(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "SetExtraBonPrinted"), iResItemId, iAddsLineId);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpd_ReservationExtras", exception);
                return 0;
            }
        }

        /// <summary>
        /// Calls the remote UnSetExtraBonPrinted operation with the same item and adds-line ids as
        /// SetExtraBonPrinted. Both return the service's integer, or 0 when an exception is caught.
        /// </summary>
        public int UnSetExtraBonPrinted(short iResItemId, int iAddsLineId)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    return this._LocalHostService.UnSetExtraBonPrinted(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "UnSetExtraBonPrinted"), iResItemId, iAddsLineId);
                }
                return this._Service.UnSetExtraBonPrinted(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "UnSetExtraBonPrinted"), iResItemId, iAddsLineId);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpd_ReservationExtras", exception);
                return 0;
            }
        }

        /// <summary>
        /// Forwards a rooming-list entry to the remote InsUpdRoomingList2 operation: the
        /// reservation line id, a client name string, a staff flag and the short iNoVat. The
        /// token's operation name is "InsUpdRoomingList", without the trailing 2.
        /// </summary>
        public int InsUpdRoomingList(short iResItemId, int iReservationsLineId, string sClientName, bool bStaff, short iNoVat)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // sClientName goes through as given. Nothing here trims it or checks it for
                    // null or empty.
                    return this._LocalHostService.InsUpdRoomingList2(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpdRoomingList"), iResItemId, iReservationsLineId, sClientName, bStaff, iNoVat);
                }
                return this._Service.InsUpdRoomingList2(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpdRoomingList"), iResItemId, iReservationsLineId, sClientName, bStaff, iNoVat);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpdRoomingList", exception);
                return 0;
            }
        }

        /// <summary>
        /// Calls the remote ReCalcOrderPrice operation for one order id and line type and returns
        /// the service's integer. No price is calculated in this class.
        /// </summary>
        public int ReCalcOrderPrice(short iResItemId, int iOrderId, short iLineType)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // iLineType is already a short here, unlike the header method, which converts
                    // an enum before sending it.
                    return this._LocalHostService.ReCalcOrderPrice(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "ReCalcOrderPrice"), iResItemId, iOrderId, iLineType);
                }
                return this._Service.ReCalcOrderPrice(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "ReCalcOrderPrice"), iResItemId, iOrderId, iLineType);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpdRoomingList", exception);
                return 0;
            }
        }

        /// <summary>
        /// Forwards one sub-line entry to the remote InsUpd_ResLinesLines212 operation. It carries
        /// the reservation line, order, line ids and coupon item id, an int value and two string
        /// values, and the bFirstOne flag.
        /// </summary>
        public int InsUpd_ResLinesLines(short iResItemId, int iReservationLineId, int iOrderId, short iResLineId, short iLineType, short iLineId, short iCouponItemId, int iValue, string sValue, bool bFirstOne, string sValue2)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // The arguments keep their order exactly. The two strings sValue and sValue2
                    // are easy to swap, and the compiler does not catch that because both are
                    // strings.
                    return this._LocalHostService.InsUpd_ResLinesLines212(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_ResLinesLines"), iResItemId, iReservationLineId, iOrderId, iResLineId, iLineType, iLineId, iCouponItemId, iValue, sValue, bFirstOne, sValue2);
                }
                return this._Service.InsUpd_ResLinesLines212(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_ResLinesLines"), iResItemId, iReservationLineId, iOrderId, iResLineId, iLineType, iLineId, iCouponItemId, iValue, sValue, bFirstOne, sValue2);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpd_ResLinesLines", exception);
                return 0;
            }
        }

        /// <summary>
        /// Forwards one entry for an adds line to the remote InsUpd_AddsLinesLines operation: line
        /// type, line id, int and string values, and the invoice id. The remote name has no numeric
        /// suffix.
        /// </summary>
        public int InsUpd_AddsLinesLines(short iResItemId, int iAddsLineId, short iLineType, short iLineId, int iValue, string sValue, int iInvoiceId)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // The token operation name is "InsUpd_AddsLinesLines" on both paths.
                    return this._LocalHostService.InsUpd_AddsLinesLines(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_AddsLinesLines"), iResItemId, iAddsLineId, iLineType, iLineId, iValue, sValue, iInvoiceId);
                }
                return this._Service.InsUpd_AddsLinesLines(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_AddsLinesLines"), iResItemId, iAddsLineId, iLineType, iLineId, iValue, sValue, iInvoiceId);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpd_ResLinesLines", exception);
                return 0;
            }
        }

        /// <summary>
        /// Updates a reservation header from a solribex.wsRes_Header_2. The online path sends that
        /// object unchanged. The local proxy declares its own localhost.wsRes_Header_2, which is a
        /// distinct type even with matching field names, so the local path first copies the fields
        /// one by one into a new local header.
        /// </summary>
        public int UpdResHeader(int iUpdateBy, short iResItemId, solribex.wsRes_Header_2 Header)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                // Unlike every other method here, this test checks for the online case and returns
                // first. The mapping below therefore runs only when the local service is used.
                if (this._bOnLineService)
                {
                    return this._Service.UpdResHeader(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "UpdResHeader"), iResItemId, Header);
                }
                // Each copied field is paired with its bSet_ flag set to true, so the local
                // service receives every such field marked as supplied, even when the source holds
                // a default value. iUserId, iItemId, iOrderId, eLineType and Flags are copied
                // without a flag. eLineType is cast between the two enum types by numeric value,
                // Header.eOTH_HU lands in iOTH_HU, and a new ExtFlags copies the five flag
                // booleans. A field added to the online header is not carried to the local service
                // until it is added here.
                localhost.wsRes_Header_2 localHeader = new localhost.wsRes_Header_2
                {
                    iUserId = Header.iUserId,
                    iItemId = Header.iItemId,
                    iOrderId = Header.iOrderId,
                    dtDate = Header.dtDate,
                    bSet_dtDate = true,
                    iRooms = Header.iRooms,
                    bSet_iRooms = true,
                    iNights = Header.iNights,
                    bSet_iNights = true,
                    cPrice = Header.cPrice,
                    bSet_cPrice = true,
                    cVat = Header.cVat,
                    bSet_cVat = true,
                    cCommission = Header.cCommission,
                    bSet_cCommission = true,
                    cDiscount = Header.cDiscount,
                    bSet_cDiscount = true,
                    sRemark = Header.sRemark,
                    bSet_sRemark = true,
                    iPriceLevel = Header.iPriceLevel,
                    bSet_iPriceLevel = true,
                    iAgentId = Header.iAgentId,
                    bSet_iAgentId = true,
                    iClerkId = Header.iClerkId,
                    bSet_iClerkId = true,
                    cAgent = Header.cAgent,
                    bSet_cAgent = true,
                    iPayClientId = Header.iPayClientId,
                    bSet_iPayClientId = true,
                    iItemClientId = Header.iItemClientId,
                    bSet_iItemClientId = true,
                    eResMode = Header.eResMode,
                    bSet_eResMode = true,
                    iCurrency = Header.iCurrency,
                    bSet_iCurrency = true,
                    cExchangeRate = Header.cExchangeRate,
                    bSet_cExchangeRate = true,
                    bPriceWithNoVat = Header.bPriceWithNoVat,
                    bSet_bPriceWithNoVat = true,
                    eLineType = (localhost.eOrderLineType_t) Header.eLineType,
                    sPrivateRemark = Header.sPrivateRemark,
                    bSet_sPrivateRemark = true,
                    iAdvertiserId = Header.iAdvertiserId,
                    bSet_iAdvertiserId = true,
                    sCheckinTime = Header.sCheckinTime,
                    bSet_sCheckinTime = true,
                    sAgentOrderId = Header.sAgentOrderId,
                    bSet_sAgentOrderId = true,
                    iAgentContact = Header.iAgentContact,
                    bSet_iAgentContact = true,
                    iOTH_HU = Header.eOTH_HU,
                    bSet_iOTH_HU = true,
                    eTariffType = Header.eTariffType,
                    bSet_eTariffType = true,
                    iActiveDays = Header.iActiveDays,
                    bSet_iActiveDays = true,
                    iContactId = Header.iContactId,
                    bSet_iContactId = true,
                    cTax_0 = Header.cTax_0,
                    bSet_cTax_0 = true,
                    cTax_1 = Header.cTax_1,
                    bSet_cTax_1 = true,
                    cTax_2 = Header.cTax_2,
                    bSet_cTax_2 = true,
                    iMarketingLineId = Header.iMarketingLineId,
                    bSet_iMarketingLineId = true,
                    iSelfCustFld_0 = Header.iSelfCustFld_0,
                    bSet_iSelfCustFld_0 = true,
                    iSelfCustFld_1 = Header.iSelfCustFld_1,
                    bSet_iSelfCustFld_1 = true,
                    iSelfCustFld_2 = Header.iSelfCustFld_2,
                    bSet_iSelfCustFld_2 = true,
                    iSalesSegment = Header.iSalesSegment,
                    bSet_iSalesSegment = true,
                    iBoardBase = Header.iBoardBase,
                    bSet_iBoardBase = true,
                    cPropertyOwnerFixed = Header.cPropertyOwnerFixed,
                    bSet_cPropertyOwnerFixed = true,
                    cAgentFixed = Header.cAgentFixed,
                    bSet_cAgentFixed = true,
                    iCallCntr_ItemId = Header.iCallCntr_ItemId,
                    bSet_iCallCntr_ItemId = true,
                    iCallCntr_ClientId = Header.iCallCntr_ClientId,
                    bSet_iCallCntr_ClientId = true,
                    iCallCntr_ClerkId = Header.iCallCntr_ClerkId,
                    bSet_iCallCntr_ClerkId = true,
                    cCPI = Header.cCPI,
                    bSet_cCPI = true,
                    Flags = new localhost.ExtFlags
                    {
                        ClientConfirmed = Header.Flags.ClientConfirmed,
                        MadeByCashRegister = Header.Flags.MadeByCashRegister,
                        NeedSendConfirmLink = Header.Flags.NeedSendConfirmLink,
                        NotRefundable = Header.Flags.NotRefundable,
                        PayOnOtherSystem = Header.Flags.PayOnOtherSystem
                    },
                    sGroupName = Header.sGroupName,
                    bSet_sGroupName = true
                };
                // The header built above goes to the local service, not the original. If Header or
                // Header.Flags is null, the copy fails with NullReferenceException before this
                // call, and the catch returns 0.
                return this._LocalHostService.UpdResHeader(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "UpdResHeader"), iResItemId, localHeader);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: UpdResHeader", exception);
                return 0;
            }
        }

        /// <summary>
        /// Forwards a room maintenance record to the remote InsUpdRoomMaintenance211 operation:
        /// room and order ids, a description, start, end and creation dates, status and deleted
        /// flags, and a cost. Dates and cost are not checked, and the bDeleted flag travels through
        /// this same call.
        /// </summary>
        public int InsUpdRoomMaintenance(short iResItemId, int iItemLineId, short iRoomId, string sDesc, int iOrderId, DateTime dtStart, DateTime dtEnd, DateTime dtCreated, bool bStatus, bool bDeleted, decimal cCost)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // The token operation name is "InsUpdRoomMaintenance", without the 211 suffix.
                    return this._LocalHostService.InsUpdRoomMaintenance211(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpdRoomMaintenance"), iResItemId, iItemLineId, iRoomId, sDesc, iOrderId, dtStart, dtEnd, dtCreated, bStatus, bDeleted, cCost);
                }
                return this._Service.InsUpdRoomMaintenance211(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpdRoomMaintenance"), iResItemId, iItemLineId, iRoomId, sDesc, iOrderId, dtStart, dtEnd, dtCreated, bStatus, bDeleted, cCost);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpdRoomMaintenance", exception);
                return 0;
            }
        }

        /// <summary>
        /// The two paths call different remote operations. The local service gets
        /// InsUpd_ReservationLinesExt215 with eight caller arguments and no sSeats. The online
        /// service gets InsUpd_ReservationLinesExt216 with sSeats added at the end. So sSeats
        /// reaches only the online side, and both calls share the token operation name
        /// "InsUpd_ReservationLinesExt".
        /// </summary>
        public int UpdReservationLinesExt(short iResItemId, int iLineId, int iOrderId, short iLineType, short iResLineId, short iPackageId, bool bBlock, short iBoardBase, string sSeats)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // Local call: package id, block flag and board base go through, and sSeats is
                    // not among the arguments.
                    return this._LocalHostService.InsUpd_ReservationLinesExt215(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_ReservationLinesExt"), iResItemId, iLineId, iOrderId, iLineType, iResLineId, iPackageId, bBlock, iBoardBase);
                }
                // Online call: the same arguments as the local call plus sSeats as the last
                // parameter.
                return this._Service.InsUpd_ReservationLinesExt216(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpd_ReservationLinesExt"), iResItemId, iLineId, iOrderId, iLineType, iResLineId, iPackageId, bBlock, iBoardBase, sSeats);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpd_Reservation", exception);
                return 0;
            }
        }

        /// <summary>
        /// Forwards one room information entry to the remote InsUpdRoomInfo210 operation: room id,
        /// line type, a string value, a bold flag and a deleted flag.
        /// </summary>
        public int InsUpdRoomInfo(short iResItemId, int iItemLineId, short iRoomId, short iLineType, string sValue, bool bBold, bool bDeleted)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // sValue is passed unchanged, and both paths use the token operation name
                    // "InsUpdRoomInfo".
                    return this._LocalHostService.InsUpdRoomInfo210(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpdRoomInfo"), iResItemId, iItemLineId, iRoomId, iLineType, sValue, bBold, bDeleted);
                }
                return this._Service.InsUpdRoomInfo210(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "InsUpdRoomInfo"), iResItemId, iItemLineId, iRoomId, iLineType, sValue, bBold, bDeleted);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: InsUpdRoomMaintenance", exception);
                return 0;
            }
        }

        /// <summary>
        /// Forwards a value for one type and language pair, given as both an int and a string, to
        /// the remote SetLangName210 operation.
        /// </summary>
        public int SetLangName(short iResItemId, short iType, short iLang, int iValue, string sValue)
        {
            try
            {
                if ((this._Service != null) && (this._Service.Proxy != null))
                {
                    System.Net.ServicePointManager.Expect100Continue = false;
                }
                if (!this._bOnLineService)
                {
                    // iType and iLang are sent as given. Nothing here limits them to a range.
                    return this._LocalHostService.SetLangName210(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "SetLangName"), iResItemId, iType, iLang, iValue, sValue);
                }
                return this._Service.SetLangName210(this._bLocalHost, this._iItemId, CSecretCode.CreateToken(this._iItemId, Convert.ToBoolean(this._eAppMode), this._sUsrName, this._sPwd, "SetLangName"), iResItemId, iType, iLang, iValue, sValue);
            }
            catch (Exception exception)
            {
                EZCommon.CLogger.LogErr("Service Failed: SetLangName", exception);
                // As in every method here, a caught exception returns 0 after logging, and the
                // caller gets no exception object.
                return 0;
            }
        }
    }
}
