/*
 * Forwards reservation line, extra-line, meal timing, invoice join, cleaning, bill and deposit
 * updates to a remote web service, and returns the service's result to the caller. Each method
 * first clears the process-wide Expect100Continue flag when the online proxy has a proxy server
 * set. It then picks either the online proxy _Service or the _LocalHostService proxy, based on
 * _bOnLineService. The call carries a token built fresh by CSecretCode.CreateToken from the shared
 * connection fields _iItemId, _eAppMode, _sUsrName and _sPwd, plus an operation name string that
 * in several methods differs from the proxy method name. Most methods catch any exception, log it
 * through CLogger and return 0, false or null, so callers see failure only as that value. The meal
 * timing and deposit methods have no catch and let exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Net;

using EZCommon;

namespace LanvoVio
{
    public partial class CWebService
    {
        #region update reservation line
        /// <summary>
        /// Sends one reservation line to UpdResLine214: its dates, guest counts, prices, discount,
        /// room, room status and check-in and check-out times. The service's int is returned
        /// unchanged, or 0 if anything throws, so a returned 0 can mean either a failed call or a
        /// service result of 0. The eLineType enum is sent as a short placed after iRoomStatus in
        /// the proxy's argument list, not where it sits in this signature, so keep positions
        /// aligned when either side changes.
        /// </summary>
        public int UpdResLine(int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory
                                      , int iOrderId, eOrderLineType_t eLineType
                                      , short iStatus
                                      , int iSubItemId, int iLineId, DateTime dtStart, DateTime dtEnd, short iAdults
                                      , short iChilds, short iInfants, decimal cPrice, decimal cMidaliaCommission
                                      , bool bCoupon
                                      , short iResLineId, int iClientId, decimal cUnitPrice, decimal cDiscount, string sRemark
                                      , short iRoomId, short iRoomStatus, string sCheckInTime, string sCheckOutTime
                                      , bool bMnthlyPay_CoordinatePayments
                                      , string sOperationRemark
                                      )
        {
            try
            {
                // Expect100Continue is a static ServicePointManager setting, so clearing it
                // changes every later HTTP request in the process, not only this call. With it
                // off, a request body is sent without first waiting for a 100-Continue reply. The
                // check only looks at the online proxy, yet the flag stays cleared even when the
                // call below goes to the local host service.
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                // _bLocalHost is passed as the first argument to whichever proxy is chosen. The
                // token is rebuilt on every call with the operation name "UpdResLine", so a change
                // to the user name or password fields takes effect on the next call.
                if (_bOnLineService)
                    return _Service.UpdResLine214(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdResLine"), iUpdateBy, iResItemId, iChangeLevel, bSaveHistory, iOrderId
                                        , iStatus
                                        , iSubItemId, iLineId, dtStart, dtEnd, iAdults, iChilds, iInfants, cPrice, cMidaliaCommission, bCoupon, iResLineId
                                            , iClientId, cUnitPrice, cDiscount, sRemark, iRoomId, iRoomStatus, Convert.ToInt16(eLineType), sCheckInTime, sCheckOutTime
                                            , bMnthlyPay_CoordinatePayments, sOperationRemark);
                else
                    return _LocalHostService.UpdResLine214(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdResLine"), iUpdateBy, iResItemId, iChangeLevel, bSaveHistory, iOrderId
                                        , iStatus
                                        , iSubItemId, iLineId, dtStart, dtEnd, iAdults, iChilds, iInfants, cPrice, cMidaliaCommission, bCoupon, iResLineId
                                            , iClientId, cUnitPrice, cDiscount, sRemark, iRoomId, iRoomStatus, Convert.ToInt16(eLineType), sCheckInTime, sCheckOutTime
                                            , bMnthlyPay_CoordinatePayments, sOperationRemark);

            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: UpdResLine", ex);
                // Every exception, whether from token creation, the network or the service, ends
                // here and becomes 0 after logging.
                return 0;
            }
        }


        /// <summary>
        /// Batch form that sends several order ids and a set of rooms to UpdResLine215 in a single
        /// call. It returns the service's int array, or null if anything throws, so callers must
        /// check for null before indexing. Unlike the single-line method it takes no iChangeLevel.
        /// It reuses the operation name "UpdResLine" for its token.
        /// </summary>
        public int[] UpdResLines(int iUpdateBy, short iResItemId, bool bSaveHistory
                                              , int[] aiOrderIds, eOrderLineType_t eLineType
                                              , short iStatus
                                              , wsRes_Room[] aRooms
                                              , bool bMnthlyPay_CoordinatePayments
                                  )
        {
            // aiRes is assigned in both service branches and in the catch, so it is always set
            // before the single return at the end.
            int[] aiRes;
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                // Each branch rebuilds the rooms in its own proxy's wsRes_Room type, because the
                // solribex and localhost proxies declare separate classes and neither accepts the
                // other's or the caller's type.
                if (_bOnLineService)
                {
                    List<solribex.wsRes_Room> mlst = new List<LanvoVio.solribex.wsRes_Room>();
                    // If aRooms is null, reading Length throws a NullReferenceException, which the
                    // catch turns into a null result with no service call. An empty array produces
                    // an empty proxy array, which is still sent.
                    for (int iCnt = 0; iCnt < aRooms.Length; iCnt++)
                    {
                        wsRes_Room rm = aRooms[iCnt];
                        solribex.wsRes_Room wsRoom = new solribex.wsRes_Room();
                        // CopyResStruct.Copy fills the new proxy object from the caller's room.
                        // The list keeps input order, so rooms A, B, C become ws[0], ws[1], ws[2]
                        // and the service sees them in the caller's order.
                        LanvoVio.CopyResStruct.Copy(rm, wsRoom);
                        mlst.Add(wsRoom);
                    }

                    solribex.wsRes_Room[] ws = mlst.ToArray();
                    
                    // In the proxy call the rooms array comes before iStatus, the reverse of this
                    // method's parameter order.
                    aiRes =  _Service.UpdResLine215(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdResLine"), iUpdateBy
                        , iResItemId, bSaveHistory
                        , aiOrderIds, Convert.ToInt16(eLineType)
                        , ws
                        , iStatus
                        , bMnthlyPay_CoordinatePayments);
                }
                else {
                    // Same conversion as the online branch, but into the localhost proxy's room
                    // type.
                    List<localhost.wsRes_Room> mlst = new List<LanvoVio.localhost.wsRes_Room>();
                    for (int iCnt = 0; iCnt < aRooms.Length; iCnt++)
                    {
                        wsRes_Room rm = aRooms[iCnt];
                        localhost.wsRes_Room wsRoom = new localhost.wsRes_Room();
                        LanvoVio.CopyResStruct.Copy(rm, wsRoom);
                        mlst.Add(wsRoom);
                    }

                    localhost.wsRes_Room[] ws = mlst.ToArray();

                    aiRes = _LocalHostService.UpdResLine215(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdResLine"), iUpdateBy
                        , iResItemId, bSaveHistory
                        , aiOrderIds, Convert.ToInt16(eLineType)
                        , ws
                        , iStatus
                        , bMnthlyPay_CoordinatePayments);
                }

            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: UpdResLines", ex);
                // Failure yields null rather than an empty array, so a zero-length result and a
                // failed call stay distinguishable.
                aiRes = null;
            }

            return aiRes;
        }

        #endregion upd res lines

        #region update reservation extra
        /// <summary>
        /// Shorter overload for callers with no package, room or client details. It forwards to the
        /// full overload with bReCalcOrderTotal and bIsPackageHeader false, and with every package,
        /// sub item, room, price category, client and child index value set to 0.
        /// </summary>
        public int InsUpdResExtra(int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId
                            , eOrderLineType_t eLineType
                            , short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission
                            , short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus
                            , short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child
                            , short iDebitType
                            , short iCurrency, DateTime dtValue, string sRemark
                            , bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo)
        {
            // All trailing values are passed explicitly so this call binds to the longer overload.
            // With only this method's own arguments, C# would prefer the overload that needs no
            // default values, which is this one, and the method would call itself without end.
            return InsUpdResExtra(iUpdateBy, iResItemId, iChangeLevel, bSaveHistory, iOrderId
                            , eLineType
                            , iResLineId, iReservationLineId, iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission
                            , iQty, cUnitPrice, cDiscount, iLineStatus
                            , iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child
                            , iDebitType
                            , iCurrency, dtValue, sRemark
                            , bCoupon, iCouponItemId, iCouponId, sCouponNo
                            , false
                            , false, (short)0, 0, 0, (short)0, (short)0
                            , 0, (short)0
                            );
        }

        /// <summary>
        /// Inserts or updates an extra line tied to a reservation line and returns the service's
        /// int, or 0 on any exception. The online path calls InsUpdResExtra307 and the local path
        /// calls InsUpdResExtra305, whose argument list ends at iRoomId. As a result,
        /// iPriceCategory, iClientId and iChildIndex reach only the online service. eLineType is
        /// converted to a short and sent after sRemark.
        /// </summary>
        public int InsUpdResExtra(int iUpdateBy, short iResItemId, short iChangeLevel, bool bSaveHistory, int iOrderId
                            , eOrderLineType_t eLineType
                            , short iResLineId, int iReservationLineId, int iExtraId, int iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission
                            , short iQty, decimal cUnitPrice, decimal cDiscount, short iLineStatus
                            , short iQty_Adult, decimal cUnitPrice_Adult, short iQty_Child, decimal cUnitPrice_Child
                            , short iDebitType
                            , short iCurrency, DateTime dtValue, string sRemark
                            , bool bCoupon, short iCouponItemId, short iCouponId, string sCouponNo
                            , bool bReCalcOrderTotal = false
                            , bool bIsPackageHeader = false, short iPackageId = 0, int iPackageParentLineId = 0
                            , int iSubItemId = 0, short iRoomId = 0, short iPriceCategory = 0
                            , int iClientId = 0, short iChildIndex = 0
                            )
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                // Both branches build the token with the operation name "InsUpdResExtra", whatever
                // the versioned proxy method is called.
                if (_bOnLineService)
                    return _Service.InsUpdResExtra307(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdResExtra"), iUpdateBy, iResItemId, iChangeLevel, bSaveHistory, iOrderId
                        , iResLineId, iReservationLineId, iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission
                        , iQty, cUnitPrice, cDiscount, iLineStatus
                        , iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child
                        , iDebitType
                        , iCurrency, dtValue, sRemark, Convert.ToInt16(eLineType)
                        , bCoupon, iCouponItemId, iCouponId, sCouponNo
                        , bReCalcOrderTotal
                        , bIsPackageHeader, iPackageId, iPackageParentLineId
                         , iSubItemId, iRoomId, iPriceCategory, iClientId, iChildIndex
                        );
                else
                    return _LocalHostService.InsUpdResExtra305(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdResExtra"), iUpdateBy, iResItemId, iChangeLevel, bSaveHistory, iOrderId
                        , iResLineId, iReservationLineId, iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission
                        , iQty, cUnitPrice, cDiscount, iLineStatus
                        , iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child
                        , iDebitType
                        , iCurrency, dtValue, sRemark, Convert.ToInt16(eLineType)
                        , bCoupon, iCouponItemId, iCouponId, sCouponNo
                         , bReCalcOrderTotal
                         , bIsPackageHeader, iPackageId, iPackageParentLineId
                         , iSubItemId, iRoomId);
            }
            catch (Exception ex)
            {
                // The log label is "InsUpdExtraLine", not the method name, so search logs for that
                // text.
                CLogger.LogErr("Service Failed: InsUpdExtraLine", ex);
                return 0;
            }
        }

        #endregion update reservation extra


        #region nenro
        /// <summary>
        /// Sets the adult and child counts for one date of an adds line and passes the service's
        /// int straight back. There is no try block, so a failure in token creation or in the proxy
        /// call reaches the caller as an exception instead of a 0.
        /// </summary>
        public int UpdAddsMealsTimingQty(short iResItemId, int iAddsLineId, DateTime dtDate, short iAdults, short iChilds)
        {
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;


            if (_bOnLineService)
                return _Service.UpdAddsMealsTimingQty(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdAddsMealsTimingQty"), iResItemId, iAddsLineId, dtDate, iAdults, iChilds);
            else
                return _LocalHostService.UpdAddsMealsTimingQty(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdAddsMealsTimingQty"), iResItemId, iAddsLineId, dtDate, iAdults, iChilds);
        }

        /// <summary>
        /// Sets the used flag for one date of an adds line. Like the quantity method above it has
        /// no catch, so exceptions propagate and the service's int is returned as is.
        /// </summary>
        public int UpdAddsMealsTiming_bUsed(short iResItemId, int iAddsLineId, DateTime dtDate, bool bUsed)
        {
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;


            if (_bOnLineService)
                return _Service.UpdAddsMealsTiming_bUsed(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdAddsMealsTiming_bUsed"), iResItemId, iAddsLineId, dtDate, bUsed);
            else
                return _LocalHostService.UpdAddsMealsTiming_bUsed(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdAddsMealsTiming_bUsed"), iResItemId, iAddsLineId, dtDate, bUsed);
        }

        /// <summary>
        /// Deletes one reservation line through DelResLine210, with the token operation name
        /// "DelResLine" and bSaveHistory passed through. Returns the service's int, or 0 if the
        /// call throws.
        /// </summary>
        public int DelResLine000(short iResItemId, int iOrderId, int iLineId, bool bSaveHistory)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService)
                    return _Service.DelResLine210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "DelResLine"), iResItemId, iOrderId, iLineId, bSaveHistory);
                else
                    return _LocalHostService.DelResLine210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "DelResLine"), iResItemId, iOrderId, iLineId, bSaveHistory);
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: DelResLine", ex);

                return 0;
            }
        }

        /// <summary>
        /// Same shape as the line delete, but targets extra lines through DelResExtra210; a thrown
        /// exception becomes 0 after logging.
        /// </summary>
        public int DelResExtra(short iResItemId, int iOrderId, int iLineId, bool bSaveHistory)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService)
                    return _Service.DelResExtra210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "DelResExtra"), iResItemId, iOrderId, iLineId, bSaveHistory);
                else
                    return _LocalHostService.DelResExtra210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "DelResExtra"), iResItemId, iOrderId, iLineId, bSaveHistory);
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: DelResExtra", ex);
                return 0;
            }
        }
        #endregion nenro

        #region Invoice Join
        /// <summary>
        /// Two item ids travel in this call. The field _iItemId goes into the token and the leading
        /// slot, and the parameter iItemId is sent separately after the token. The result is true
        /// only when the call completes and the service itself returns true. The token operation
        /// name is "InvoiceJoin_InsLine", not the method name.
        /// </summary>
        public bool InvoiceJoin_InsUpdLine(short iItemId, int iLineId, int iBaseInvInternalKey, int iInvInternalKey, decimal cAmount)
        {
            bool bRes=false;
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService)
                    bRes=_Service.InvoiceJoin_InsUpdLine(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InvoiceJoin_InsLine"), iItemId, iLineId, iBaseInvInternalKey, iInvInternalKey, cAmount);
                else
                    bRes=_LocalHostService.InvoiceJoin_InsUpdLine(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InvoiceJoin_InsLine"), iItemId, iLineId, iBaseInvInternalKey, iInvInternalKey, cAmount);
            }
            catch (Exception ex)
            {
                // Unlike most methods here, the log messages in this region carry no "Service
                // Failed:" prefix.
                CLogger.LogErr("InvoiceJoin_InsLine", ex);
                bRes = false;
            }

            return bRes;
        }

        /// <summary>
        /// Updates join records after an invoice is canceled, keyed by the base invoice's internal
        /// key, through the versioned proxy method InvoiceJoin_UpdAfterInvoiceCanceled1. An
        /// exception gives false.
        /// </summary>
        public bool InvoiceJoin_UpdAfterInvoiceCanceled(short iItemId, int iBaseInvInternalKey)
        {
            bool bRes=false;
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService)
                    bRes=_Service.InvoiceJoin_UpdAfterInvoiceCanceled1(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InvoiceJoin_UpdAfterInvoiceCanceled"), iItemId, iBaseInvInternalKey);
                else
                    bRes = _LocalHostService.InvoiceJoin_UpdAfterInvoiceCanceled1(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InvoiceJoin_UpdAfterInvoiceCanceled"), iItemId, iBaseInvInternalKey);
            }
            catch (Exception ex)
            {
                CLogger.LogErr("InvoiceJoin_UpdAfterInvoiceCanceled", ex);
                bRes = false;

            }

            return bRes;
        }

        /// <summary>
        /// Counterpart for a canceled receipt. It is keyed by iInvInternalKey rather than the base
        /// invoice key, and it also returns false on any exception.
        /// </summary>
        public bool InvoiceJoin_UpdAfterRecieptCanceled( short iItemId, int iInvInternalKey)
        {
            bool bRes=false;
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService)
                    bRes = _Service.InvoiceJoin_UpdAfterRecieptCanceled1(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InvoiceJoin_UpdAfterRecieptCanceled"), iItemId, iInvInternalKey);
                else
                    bRes=_LocalHostService.InvoiceJoin_UpdAfterRecieptCanceled1(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InvoiceJoin_UpdAfterRecieptCanceled"), iItemId, iInvInternalKey);
            }
            catch (Exception ex)
            {
                CLogger.LogErr("InvoiceJoin_UpdAfterRecieptCanceled", ex);
                bRes = false;
            }
            return bRes;
        }

        /// <summary>
        /// Pure alias: same arguments, same service operation and same result as
        /// InvoiceJoin_UpdAfterRecieptCanceled, so changing that method changes this one too.
        /// </summary>
        public bool InvoiceJoin_CancelJoin( short iItemId, int iInvInternalKey)
        {
            return InvoiceJoin_UpdAfterRecieptCanceled(iItemId, iInvInternalKey);
        }

        #endregion invoice join




        #region update cleaning
        /// <summary>
        /// Inserts or updates a cleaning type with its description, short description and the
        /// check-in, check-out and daily flags. Returns the service's int, or 0 on exception.
        /// </summary>
        public int InsUpdCleanType(short iResItemId, int iCleanId, string sDesc, string sShortDesc, bool bCheckIn, bool bCheckOut, bool bDaily)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;


                if (_bOnLineService)
                    return _Service.CalrarexClient_InsUpdCleanType210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdCleanType"), iResItemId, iCleanId, sDesc, sShortDesc, bCheckIn, bCheckOut, bDaily);
                else
                    return _LocalHostService.CalrarexClient_InsUpdCleanType210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdCleanType"), iResItemId, iCleanId, sDesc, sShortDesc, bCheckIn, bCheckOut, bDaily);
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdCleanType", ex);
                return 0;
            }

        }

        /// <summary>
        /// iRefType_0Room_1Activity and dTime are forwarded as given, with no range check in this
        /// method. The service's int is returned, or 0 if the call throws.
        /// </summary>
        public int InsUpdRoomCleanTime(short iResItemId, short iRefType_0Room_1Activity, int iSubItemId, short iRoomId, int iCleanId, decimal dTime)
        {

            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;


                if (_bOnLineService)
                    return _Service.CalrarexClient_InsUpdRoomCleanTime211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdRoomCleanTime"), iResItemId, iRefType_0Room_1Activity, iSubItemId, iRoomId, iCleanId, dTime);
                else
                    return _LocalHostService.CalrarexClient_InsUpdRoomCleanTime211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdRoomCleanTime"), iResItemId, iRefType_0Room_1Activity, iSubItemId, iRoomId, iCleanId, dTime);
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdRoomCleanTime", ex);
                return 0;
            }
        }

        /// <summary>
        /// Inserts or updates a cleaning entry for an order and room on a date. iTimeingType and
        /// iTimeingTypeValue are passed through untouched for the service to interpret. Returns the
        /// service's int, or 0 on exception.
        /// </summary>
        public int InsUpdCleaning(short iResItemId, int iCleaningId, int iOrderId, short iRoomId, short iCleanId, int iTimeingType, int iTimeingTypeValue, DateTime dtDate, int iRefLineId)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;


                if (_bOnLineService)
                    return _Service.CalrarexClient_InsUpdCleanings211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdCleanings"), iResItemId, iCleaningId, iOrderId, iRoomId, iCleanId, iTimeingType, iTimeingTypeValue, dtDate, iRefLineId);
                else
                    return _LocalHostService.CalrarexClient_InsUpdCleanings211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdCleanings"), iResItemId, iCleaningId, iOrderId, iRoomId, iCleanId, iTimeingType, iTimeingTypeValue, dtDate, iRefLineId);
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdCleaning", ex);
                return 0;
            }
        }

        /// <summary>
        /// The token operation name "CalrarexClient_InsUpdCleaningAdHock" differs from the proxy method
        /// name "...Cleanings_AdHock210".
        /// </summary>
        public int InsUpdCleanings_AdHock(short iResItemId, short iRoomId, short iCleanId, DateTime dtCleaning, bool bActive)
        {
            // Returns the service's int for the ad-hoc cleaning of a room on a date, with bActive
            // sent through. On failure the log label is "InsUpdCleaningAdHock" and the result is
            // 0.
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;


                if (_bOnLineService)
                    return _Service.CalrarexClient_InsUpdCleanings_AdHock210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdCleaningAdHock"), iResItemId, iRoomId, iCleanId, dtCleaning, bActive);
                else
                    return _LocalHostService.CalrarexClient_InsUpdCleanings_AdHock210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdCleaningAdHock"), iResItemId, iRoomId, iCleanId, dtCleaning, bActive);
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdCleaningAdHock", ex);
                return 0;
            }
        }


        /// <summary>
        /// Manual cleaning entry tied to an order, reservation line and room, with a free-text
        /// location. Its token operation name "InsUpdCleaningsManual" lacks the CalrarexClient_
        /// prefix used by the other cleaning calls. Its iCleaningId is a short, whereas
        /// InsUpdCleaning takes an int.
        /// </summary>
        public int InsUpdCleaningsManual(short iResItemId, int iOrderId, short iResLineId, short iRoomId, DateTime dtDate, short iCleaningId, string sLocationDesc, bool bActive)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;


                if (_bOnLineService)
                    return _Service.CalrarexClient_InsUpdCleaningsManual210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdCleaningsManual"), iResItemId, iOrderId, iResLineId, iRoomId, dtDate, iCleaningId, sLocationDesc, bActive);
                else
                    return _LocalHostService.CalrarexClient_InsUpdCleaningsManual210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdCleaningsManual"), iResItemId, iOrderId, iResLineId, iRoomId, dtDate, iCleaningId, sLocationDesc, bActive);
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdCleaningsManual", ex);
                return 0;
            }
        }



        /// <summary>
        /// Turns the service's int into a bool with a greater-than-zero test: 1 gives true, while 0
        /// or -3 give false. An exception also gives false, so callers cannot tell a refused delete
        /// from a failed call.
        /// </summary>
        public bool DeleteRoom(short iResItemId, int iSubItemId, short iRoomId)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService)
                    return _Service.CalrarexClient_DelRoom210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_DelRoom"), iResItemId, iSubItemId, iRoomId) > 0;
                else
                    return _LocalHostService.CalrarexClient_DelRoom210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_DelRoom"), iResItemId, iSubItemId, iRoomId) > 0;

            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: DeleteRoom", ex);
                return false;
            }
        }

        /// <summary>
        /// Moves a room from iPrevSubItemId to iNewSubItemId through an unversioned proxy method.
        /// It uses the same greater-than-zero rule as DeleteRoom and returns false on any
        /// exception.
        /// </summary>
        public bool ChangeRoomSIId(short iResItemId, int iPrevSubItemId, short iRoomId, int iNewSubItemId)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService)
                    return _Service.CalrarexClient_ChangeRoomSIId(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_ChangeRoomSIId"), iResItemId, iPrevSubItemId, iRoomId, iNewSubItemId) > 0;
                else
                    return _LocalHostService.CalrarexClient_ChangeRoomSIId(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_ChangeRoomSIId"), iResItemId, iPrevSubItemId, iRoomId, iNewSubItemId) > 0;

            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: ChangeRoomSIId", ex);
                return false;
            }
        }
        #endregion

        #region bills
        /// <summary>
        /// Inserts or updates a bill type description and returns the service's int, or 0 when the
        /// call throws.
        /// </summary>
        public int InsUpdBillsType(short iResItemId, short iBillId, string sDesc)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;


                if (_bOnLineService)
                    return _Service.CalrarexClient_InsUpdBillsType210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdBillsType"), iResItemId, iBillId, sDesc);
                else
                    return _LocalHostService.CalrarexClient_InsUpdBillsType210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdBillsType"), iResItemId, iBillId, sDesc);
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdBillsType", ex);
                return 0;
            }

        }

        /// <summary>
        /// Stores a bill description for one room and bill type. Returns the service's int, or 0 on
        /// exception.
        /// </summary>
        public int InsUpdRoomInfo_Bills(short iResItemId, short iRoomId, short iBillId, string sDesc)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;


                if (_bOnLineService)
                    return _Service.CalrarexClient_InsUpdRoomInfo_Bills210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdRoomInfo_Bills"), iResItemId, iRoomId, iBillId, sDesc);
                else
                    return _LocalHostService.CalrarexClient_InsUpdRoomInfo_Bills210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdRoomInfo_Bills"), iResItemId, iRoomId, iBillId, sDesc);
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdRoomInfo_Bills", ex);
                return 0;
            }
        }

        /// <summary>
        /// Records a bill amount for an order line and room. iWhoPays is forwarded unchanged, and
        /// the result is the service's int, or 0 on exception.
        /// </summary>
        public int InsUpdOrderBills(short iResItemId, int iLineId, int iOrderId, short iRoomId, short iBillId, short iWhoPays, decimal cAmount)
        {

            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService)
                    return _Service.CalrarexClient_InsUpdOrderBills210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdOrderBills"), iResItemId, iLineId, iOrderId, iRoomId, iBillId, iWhoPays, cAmount);
                else
                    return _LocalHostService.CalrarexClient_InsUpdOrderBills210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdOrderBills"), iResItemId, iLineId, iOrderId, iRoomId, iBillId, iWhoPays, cAmount);

            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdOrderBills", ex);
                return 0;
            }
        }


        #endregion resource bills

        #region deposits

        /// <summary>
        /// Has no try block, so proxy and token exceptions reach the caller. The service value is
        /// narrowed with Convert.ToInt16, which throws OverflowException for anything outside
        /// -32768 to 32767; a service value of 40000, for example, becomes an exception rather than
        /// a short.
        /// </summary>
        public short InsUpdDeposit(short iInvoiceItemId, short iResItemId, short iHPIndex, short iDepositId, DateTime dtDate, int iUpdateBy, short iLineStatus, int iCreatedBy)
        {
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;


            // The token operation name is "CalrarexClient_InsUpdDeposits" in both branches,
            // without the version suffix of the proxy method.
            if (_bOnLineService)
                return Convert.ToInt16(_Service.CalrarexClient_InsUpdDeposits212(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdDeposits"), iInvoiceItemId, iResItemId, iHPIndex, iDepositId, dtDate, iUpdateBy, iLineStatus, iCreatedBy));
            else
                return Convert.ToInt16(_LocalHostService.CalrarexClient_InsUpdDeposits212(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdDeposits"), iInvoiceItemId, iResItemId, iHPIndex, iDepositId, dtDate, iUpdateBy, iLineStatus, iCreatedBy));
        }

        /// <summary>
        /// Links an invoice tender line to a deposit id. There is no catch, so any failure
        /// propagates. Its token operation name "UpdInvoiceTender_DepositId" lacks the
        /// CalrarexClient_ prefix.
        /// </summary>
        public int UpdInvoiceTender_DepositId(short iInvoiceItemId, int iLineId, int iInvoiceHeaderLineId, short iDepositId)
        {
            // Both branches assign iRes, so the initial 0 is never what gets returned; if the call
            // throws, the method exits before the return.
            int iRes=0;
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;


            if (_bOnLineService)
                iRes=_Service.CalrarexClient_UpdInvoiceTender_DepositId211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdInvoiceTender_DepositId")
                        , iInvoiceItemId, iLineId, iInvoiceHeaderLineId, iDepositId);
            else
                iRes=_LocalHostService.CalrarexClient_UpdInvoiceTender_DepositId211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdInvoiceTender_DepositId")
                        , iInvoiceItemId, iLineId, iInvoiceHeaderLineId, iDepositId);

            return iRes;
        }
        #endregion deposits
    }
}
