/*
 * Wraps remote operations for advertisers, extra departments, room statuses, coupons, order and
 * reservation replication, and activities, each as a CWebService method that calls one of two SOAP
 * proxies. Every method follows the same path. It clears the process-wide Expect100Continue flag
 * when _Service and its Proxy are set. It builds a token with CSecretCode.CreateToken from the
 * shared fields _iItemId, _eAppMode, _sUsrName and _sPwd plus an operation name. It then calls
 * _Service when _bOnLineService is true, or _LocalHostService otherwise. The two proxies often
 * expose differently numbered variants of a call, so some arguments reach only one target. Most
 * methods catch any exception, log it through CLogger and return 0, false or null, which callers
 * cannot tell apart from a real zero result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Services.Protocols;
using System.Net;

using EZCommon;

using System.Data;

namespace LanvoVio
{
    public partial class CWebService
    {
        /// <summary>
        /// Sends an advertiser insert or update to whichever service is active and returns that
        /// service's Int16 result, or 0 after logging if anything throws. bActive reaches only the
        /// online variant CalrarexClient_InsUpdAdvertiser_2. The local-host call has no such
        /// parameter, so a change to the active flag is not carried through when _bOnLineService is
        /// false.
        /// </summary>
        public Int16 InsUpdAdvertiser(Int16 iResItemId, Int16 iAdvertiserId, string sDesc, bool bActive)
        {
            try
            {
                // ServicePointManager.Expect100Continue is static, so clearing it here affects
                // every later HTTP request in the process, not just this call, and nothing in this
                // class sets it back. With it off, .NET sends the POST body straight away instead
                // of sending an Expect: 100-continue header and waiting for the server's go-ahead,
                // a handshake some proxies do not pass on. The test reads _Service.Proxy even when
                // the call below goes to _LocalHostService.
                if (_Service != null && _Service.Proxy != null) 
                    System.Net.ServicePointManager.Expect100Continue = false;

                // The token's operation name ("CalrarexClient_InsUpdAdvertiser") has no "_2" suffix and
                // is the same for both targets. Keep it unchanged when a proxy method is renamed,
                // or the token will no longer match what the service expects.
                if (_bOnLineService == true)
                    return _Service.CalrarexClient_InsUpdAdvertiser_2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                      Convert.ToBoolean(_eAppMode),
                                                                                      _sUsrName, _sPwd, "CalrarexClient_InsUpdAdvertiser"),
                                                              iResItemId, iAdvertiserId, sDesc, bActive);
                else
                    return _LocalHostService.CalrarexClient_InsUpdAdvertiser(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                      Convert.ToBoolean(_eAppMode),
                                                                                      _sUsrName, _sPwd, "CalrarexClient_InsUpdAdvertiser"),
                                                              iResItemId, iAdvertiserId, sDesc);
            }
            catch (Exception e)
            {
                // Any failure ends here, including a null _Service or _LocalHostService for the
                // chosen branch, which surfaces as a NullReferenceException. Returning 0 means a
                // caller cannot tell a failed call from a service that answered 0.
                CLogger.LogErr("Service Failed: InsUpdAdvertiser", e);
                return 0;
            }
        }

        /// <summary>
        /// Inserts or updates an extra department and returns the service's bool, or false on any
        /// exception. The online call (variant 6) carries all nine values. The local-host call
        /// (variant 4) stops after iFireType, so iFlag and sColor are sent only when
        /// _bOnLineService is true.
        /// </summary>
        public bool InsUpdExtraDepartment(Int16 iResItemId, Int16 iDeptId, string sDesc, Int16 iParentDeptId, bool bActive,
                                            Int16 iBonType, Int16 iFireType, Int32 iFlag, string sColor)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) 
                    System.Net.ServicePointManager.Expect100Continue = false;

                // Both branches sign with the same operation name even though the proxy methods
                // end in different numbers, so the token name follows the operation and not the
                // variant.
                if (_bOnLineService == true)
                    return _Service.CalrarexClient_InsUpdExtraDepartment6(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                          Convert.ToBoolean(_eAppMode),
                                                                                          _sUsrName, _sPwd, "CalrarexClient_InsUpdExtraDepartment"),
                                                                  iResItemId, iDeptId, sDesc, iParentDeptId, bActive, 
                                                                  iBonType, iFireType, iFlag, sColor);
                else
                    return _LocalHostService.CalrarexClient_InsUpdExtraDepartment4(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                          Convert.ToBoolean(_eAppMode),
                                                                                          _sUsrName, _sPwd, "CalrarexClient_InsUpdExtraDepartment"),
                                                                  iResItemId, iDeptId, sDesc, iParentDeptId, bActive,
                                                                  iBonType, iFireType);
            }
            catch (Exception e)
            {
                // Returning false here also covers a missing proxy for the chosen branch, so false
                // alone does not show whether the service was reached.
                CLogger.LogErr("Service Failed: InsUpdExtraDepartment", e);
                return false;
            }
        }

        /// <summary>
        /// Inserts or updates a room status. Both targets take the same three values through
        /// methods of the same name, so this is the plain form of the pattern repeated throughout
        /// the class.
        /// </summary>
        public bool InsUpdRoomStatus(Int16 iResItemId, Int16 iStatusId, string sDesc)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) 
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService == true)
                    return _Service.CalrarexClient_InsUpdRoomStatus(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                       Convert.ToBoolean(_eAppMode),
                                                                                       _sUsrName, _sPwd, "CalrarexClient_InsUpdRoomStatus"),
                                                               iResItemId, iStatusId, sDesc);
                else
                    return _LocalHostService.CalrarexClient_InsUpdRoomStatus(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                       Convert.ToBoolean(_eAppMode),
                                                                                       _sUsrName, _sPwd, "CalrarexClient_InsUpdRoomStatus"),
                                                               iResItemId, iStatusId, sDesc);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: InsUpdRoomStatus", e);
                // false is both the failure value and a possible service answer, so a caller
                // cannot use it alone to detect a transport error.
                return false;
            }
        }


        // Coupons...

        public Int16 InsUpdCouponHeader(Int16 iResItemId, Int16 iSeriesId, Int16 iCouponId, string sCouponSerialNoStart, Int16 iQty, DateTime dtValidStart, 
                                            DateTime dtValidEnd, decimal cValue, Int16 iStatus, Int32 iUpdateBy, Int32 iClientId, bool bInsHeaderOnly, bool bDynamicSeries)
        {
            // Creates or updates a coupon series header and returns the service's Int16, or 0 on
            // error. Both targets receive the identical argument list through variant 3, including
            // bInsHeaderOnly and bDynamicSeries, so this wrapper treats the two flags the same
            // online and on the local host.
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                // sCouponSerialNoStart, iQty and the validity dates are forwarded as given.
                // Nothing here checks that iQty is positive or that dtValidStart precedes
                // dtValidEnd; those rules are left to the service.
                if (_bOnLineService == true)
                    return _Service.CalrarexClient_InsUpdCouponHeader3(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                            Convert.ToBoolean(_eAppMode),
                                                            _sUsrName, _sPwd, "CalrarexClient_InsUpdCouponHeader"),
                                                            iResItemId, iSeriesId, iCouponId, sCouponSerialNoStart, iQty,
                                                            dtValidStart, dtValidEnd, cValue, iStatus, iUpdateBy, iClientId, bInsHeaderOnly, bDynamicSeries);
                else
                    return _LocalHostService.CalrarexClient_InsUpdCouponHeader3(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                            Convert.ToBoolean(_eAppMode),
                                                            _sUsrName, _sPwd, "CalrarexClient_InsUpdCouponHeader"),
                                                            iResItemId, iSeriesId, iCouponId, sCouponSerialNoStart, iQty,
                                                            dtValidStart, dtValidEnd, cValue, iStatus, iUpdateBy, iClientId, bInsHeaderOnly, bDynamicSeries);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: InsUpdRoomStatus", e);
                // 0 is returned for every exception, so a caller should treat 0 as no usable
                // result rather than as a value from the service.
                return 0;
            }
        }

        /// <summary>
        /// Overload with bUsed. Online, it calls variant 5, which takes bUsed as a final argument.
        /// On the local host it falls back to variant 4, which has no such parameter, so bUsed is
        /// dropped there and the call matches the overload below.
        /// </summary>
        public Int32 InsUpdCouponLines(Int16 iResItemId, Int16 iSeriesId, Int16 iCouponId, Int32 iCouponInternalKey, string sCouponNo, Int16 iStatus, 
                                        decimal cValue, Int32 iGuestClientId, DateTime dtValidEnd, DateTime dtCreated, Int32 iCreatedBy, bool bUsed)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                // Both overloads share the token name CalrarexClient_InsUpdCouponLines, whatever
                // variant number the proxy method carries.
                if (_bOnLineService == true)
                    return _Service.CalrarexClient_InsUpdCouponLines5(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                            Convert.ToBoolean(_eAppMode),
                                                            _sUsrName, _sPwd, "CalrarexClient_InsUpdCouponLines"),
                                                            iResItemId, iSeriesId, iCouponId, iCouponInternalKey, sCouponNo, iStatus, cValue, iGuestClientId, dtValidEnd,
                                                            dtCreated, iCreatedBy, bUsed);
                else
                    return _LocalHostService.CalrarexClient_InsUpdCouponLines4(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                            Convert.ToBoolean(_eAppMode),
                                                            _sUsrName, _sPwd, "CalrarexClient_InsUpdCouponLines"),
                                                            iResItemId, iSeriesId, iCouponId, iCouponInternalKey, sCouponNo, iStatus, cValue, iGuestClientId, dtValidEnd,
                                                            dtCreated, iCreatedBy);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: InsUpdRoomStatus", e);
                return 0;
            }
        }

        /// <summary>
        /// Overload without bUsed: both targets use variant 4 with the same eleven values. It sends
        /// exactly what the bUsed overload sends to the local host.
        /// </summary>
        public Int32 InsUpdCouponLines(Int16 iResItemId, Int16 iSeriesId, Int16 iCouponId, Int32 iCouponInternalKey, string sCouponNo, Int16 iStatus,
                                        decimal cValue, Int32 iGuestClientId, DateTime dtValidEnd, DateTime dtCreated, Int32 iCreatedBy)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                // Unlike the bUsed overload, the online branch here stays on variant 4, so the
                // online service receives no bUsed value from this overload.
                if (_bOnLineService == true)
                    return _Service.CalrarexClient_InsUpdCouponLines4(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                            Convert.ToBoolean(_eAppMode),
                                                            _sUsrName, _sPwd, "CalrarexClient_InsUpdCouponLines"),
                                                            iResItemId, iSeriesId, iCouponId, iCouponInternalKey, sCouponNo, iStatus, cValue, iGuestClientId, dtValidEnd,
                                                            dtCreated, iCreatedBy);
                else
                    return _LocalHostService.CalrarexClient_InsUpdCouponLines4(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                            Convert.ToBoolean(_eAppMode),
                                                            _sUsrName, _sPwd, "CalrarexClient_InsUpdCouponLines"),
                                                            iResItemId, iSeriesId, iCouponId, iCouponInternalKey, sCouponNo, iStatus, cValue, iGuestClientId, dtValidEnd,
                                                            dtCreated, iCreatedBy);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: InsUpdRoomStatus", e);
                return 0;
            }
        }

        /// <summary>
        /// Adds or updates one line under the coupon identified by iCouponInternalKey and returns
        /// the service's Int32, or 0 on error. The three package flags are forwarded unchanged.
        /// </summary>
        public Int32 InsUpdCouponLinesLines(Int16 iResItemId, Int32 iCouponInternalKey, Int16 iIndex, Int16 iExtraItemId, Int16 iExtraId, 
                                            Int16 iQty, bool bIsPackageHeader, bool bPackageWithLina, bool bIsPackageLine)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                // Identical argument lists on both branches mean that switching _bOnLineService
                // changes only the endpoint for this call, not the data sent.
                if (_bOnLineService == true)
                    return _Service.CalrarexClient_InsUpdCouponLinesLines2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                            Convert.ToBoolean(_eAppMode),
                                                            _sUsrName, _sPwd, "CalrarexClient_InsUpdCouponLinesLines"),
                                                            iResItemId, iCouponInternalKey, iIndex, iExtraItemId, iExtraId, iQty, bIsPackageHeader, bPackageWithLina, bIsPackageLine);
                else
                    return _LocalHostService.CalrarexClient_InsUpdCouponLinesLines2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                            Convert.ToBoolean(_eAppMode),
                                                            _sUsrName, _sPwd, "CalrarexClient_InsUpdCouponLinesLines"),
                                                            iResItemId, iCouponInternalKey, iIndex, iExtraItemId, iExtraId, iQty, bIsPackageHeader, bPackageWithLina, bIsPackageLine);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: InsUpdRoomStatus", e);
                return 0;
            }
        }

        /// <summary>
        /// The token name here is "ActivateDynamicCoupon" with no "CalrarexClient_" prefix. It matches
        /// the service method's own name.
        /// </summary>
        public Int32 ActivateDynamicCoupon(Int16 iResItemId, Int32 iCouponInternalKey, Int32 iClientId, Int32 iInvoiceInternalKey)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService == true)
                    return _Service.ActivateDynamicCoupon(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                            Convert.ToBoolean(_eAppMode),
                                                            _sUsrName, _sPwd, "ActivateDynamicCoupon"),
                                                            iResItemId, iCouponInternalKey, iClientId, iInvoiceInternalKey);
                else
                    return _LocalHostService.ActivateDynamicCoupon(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                            Convert.ToBoolean(_eAppMode),
                                                            _sUsrName, _sPwd, "ActivateDynamicCoupon"),
                                                            iResItemId, iCouponInternalKey, iClientId, iInvoiceInternalKey);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: ActivateDynamicCoupon", e);
                return 0;
            }
        }

        /// <summary>
        /// Forwards a coupon-received update for a line. Res0_Extra1, iLineId and iLineCounter are
        /// passed through untouched. Both targets use variant 2, signed with the token name
        /// UpdCouponRecieved, which like ActivateDynamicCoupon has no CalrarexClient_ prefix.
        /// Returns the service's Int32, or 0 on error.
        /// </summary>
        public Int32 UpdCouponRecieved(Int16 iResItemId, Int16 Res0_Extra1, Int32 iLineId, Int16 iLineCounter, Int16 iCouponItemId, Int16 iCouponId, string sCouponNo, Int32 iUpdateBy)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService == true)
                    return _Service.UpdCouponRecieved2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                            Convert.ToBoolean(_eAppMode),
                                                            _sUsrName, _sPwd, "UpdCouponRecieved"),
                                                            iResItemId, Res0_Extra1, iLineId, iLineCounter, iCouponItemId, iCouponId, sCouponNo, iUpdateBy);
                else
                    return _LocalHostService.UpdCouponRecieved2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                            Convert.ToBoolean(_eAppMode),
                                                            _sUsrName, _sPwd, "UpdCouponRecieved"),
                                                            iResItemId, Res0_Extra1, iLineId, iLineCounter, iCouponItemId, iCouponId, sCouponNo, iUpdateBy);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: InsUpdRoomStatus", e);
                return 0;
            }
        }

        // Replicator functions by local...

        public Int32 ReplByLocal_Orders(DataRow dr)
        {
            // Unpacks one order row into the long overload below. A missing column throws
            // ArgumentException, and a DBNull value makes the Convert calls throw. Both happen
            // here, before the overload's try block, so they reach the caller instead of being
            // logged. iRooms and iNights are always sent as 1, not read from the row. Only sRemark
            // and the three contact columns are trimmed; sPrivateRemark is sent as stored.
            return ReplByLocal_Orders(Convert.ToInt16(dr["iItemId"]), Convert.ToInt32(dr["iUpdateBy"]), Convert.ToInt32(dr["iOrderId"]), Convert.ToInt16(dr["iLineType"]),
                                Convert.ToInt16(dr["iStatus"]), Convert.ToDateTime(dr["dtStart"]), Convert.ToInt16(1), Convert.ToInt16(1), Convert.ToDecimal(dr["cPrice"]), Convert.ToDecimal(dr["cVat"]),
                                Convert.ToDecimal(dr["cCommission"]), Convert.ToDecimal(dr["cDiscount"]), dr["sRemark"].ToString().Trim(), Convert.ToInt16(dr["iPriceLevel"]),
                                Convert.ToInt16(dr["iAgentId"]), Convert.ToInt16(dr["iClerkId"]), Convert.ToDecimal(dr["cAgent"]), Convert.ToInt32(dr["iPayClientId"]),
                                Convert.ToInt32(dr["iClientId"]), Convert.ToInt16(dr["iResMode"]), Convert.ToInt16(dr["iCurrency"]), Convert.ToDecimal(dr["cExchangeRate"]),
                                Convert.ToBoolean(dr["bPriceWithNoVat"]), dr["sPrivateRemark"].ToString(), Convert.ToInt16(dr["iAdvertiserId"]), Convert.ToDateTime(dr["dtCreated"]), Convert.ToBoolean(dr["bMonthly"]),
                                Convert.ToInt32(dr["iAgentContact"]), Convert.ToInt16(dr["iOTH_HU"]), Convert.ToInt16(dr["iTariffType"]), Convert.ToInt32(dr["iActiveDays"]), Convert.ToInt32(dr["iContactId"]),
			                    Convert.ToDecimal(dr["cTax_0"]), Convert.ToDecimal(dr["cTax_1"]), Convert.ToDecimal(dr["cTax_2"]), Convert.ToInt16(dr["iMarketingLineId"]),
                                Convert.ToInt16(dr["iSelfCustFld_0"]), Convert.ToInt16(dr["iSelfCustFld_1"]), Convert.ToInt16(dr["iSelfCustFld_2"]), Convert.ToInt16(dr["iSalesSegment"]), Convert.ToInt16(dr["iBoardBase"]),
                                Convert.ToDecimal(dr["cPropertyOwnerFixed"]), Convert.ToDecimal(dr["cAgentFixed"]),
                                Convert.ToInt16(dr["iCallCntr_ItemId"]), Convert.ToInt32(dr["iCallCntr_ClientId"]), Convert.ToInt16(dr["iCallCntr_ClerkId"]), dr["sCurrFullName"].ToString().Trim(), dr["sCurrTel1"].ToString().Trim(), 
                                dr["sCurrEMailAdd"].ToString().Trim());
        }

        /// <summary>
        /// Replicates an order to the active service and returns its Int32, or 0 on error. Every
        /// replicator call signs with the shared token name ReplByLocal. The DataRow overload fills
        /// iResItemId from column iItemId, iPayItemClientId from iPayClientId, iItemClientId from
        /// iClientId, and the sChkSum_* strings from the sCurr* columns. Renaming a parameter here
        /// therefore does not change which column feeds it.
        /// </summary>
        public Int32 ReplByLocal_Orders(Int16 iResItemId, Int32 iUpdateBy, Int32 iOrderId, Int16 iLineType, Int16 iStatus, DateTime dtStart, Int16 iRooms, Int16 iNights,
                                        decimal cPrice, decimal cVat, decimal cCommission, decimal cDiscount, string sRemark, Int16 iPriceLevel, Int16 iAgentId, Int16 iClerkId,
                                        decimal cAgent, Int32 iPayItemClientId, Int32 iItemClientId, Int16 iResMode, Int16 iCurrency, decimal cExchangeRate, bool bPriceWithNoVat, 
                                        string sPrivateRemark, Int16 iAdvertiserId, DateTime dtCreated, bool bMonthly, Int32 iAgentContact, Int16 iOTH_HU, Int16 iTariffType, Int32 iActiveDays, 
                                        Int32 iContactId, decimal cTax_0, decimal cTax_1, decimal cTax_2, Int16 iMarketingLineId, Int16 iSelfCustFld_0, Int16 iSelfCustFld_1, Int16 iSelfCustFld_2, 
                                        Int16 iSalesSegment, Int16 iBoardBase, decimal cPropertyOwnerFixed, decimal cAgentFixed, Int16 iCallCntr_ItemId, Int32 iCallCntr_ClientId, Int16 iCallCntr_ClerkId, string sChkSum_FullName,
                                        string sChkSum_Tel1, string sChkSum_EMailAdd)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                // Both targets use variant 5 with the same values in the same order. Because every
                // argument is positional, adding a parameter means updating both call sites and
                // the DataRow overload together, or values shift into the wrong slots.
                if (_bOnLineService == true)
                    return _Service.ReplByLocal_Orders5(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode),
                                                    _sUsrName, _sPwd, "ReplByLocal"), iResItemId, iUpdateBy, iOrderId, iLineType, iStatus, dtStart, iRooms, iNights,
                                                    cPrice, cVat, cCommission, cDiscount, sRemark, iPriceLevel, iAgentId, iClerkId, cAgent,
                                                    iPayItemClientId, iItemClientId, iResMode, iCurrency, cExchangeRate, bPriceWithNoVat,
                                                    sPrivateRemark, iAdvertiserId, dtCreated, bMonthly, iAgentContact, iOTH_HU, iTariffType, iActiveDays, 
                                                    iContactId, cTax_0, cTax_1, cTax_2, iMarketingLineId, iSelfCustFld_0, iSelfCustFld_1, iSelfCustFld_2, iSalesSegment, iBoardBase,
                                                    cPropertyOwnerFixed, cAgentFixed, iCallCntr_ItemId, iCallCntr_ClientId, iCallCntr_ClerkId, sChkSum_FullName, sChkSum_Tel1, sChkSum_EMailAdd);
                else
                    return _LocalHostService.ReplByLocal_Orders5(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode),
                                                    _sUsrName, _sPwd, "ReplByLocal"), iResItemId, iUpdateBy, iOrderId, iLineType, iStatus, dtStart, iRooms, iNights,
                                                    cPrice, cVat, cCommission, cDiscount, sRemark, iPriceLevel, iAgentId, iClerkId, cAgent,
                                                    iPayItemClientId, iItemClientId, iResMode, iCurrency, cExchangeRate, bPriceWithNoVat,
                                                    sPrivateRemark, iAdvertiserId, dtCreated, bMonthly, iAgentContact, iOTH_HU, iTariffType, iActiveDays,
                                                    iContactId, cTax_0, cTax_1, cTax_2, iMarketingLineId, iSelfCustFld_0, iSelfCustFld_1, iSelfCustFld_2, iSalesSegment, iBoardBase, 
                                                    cPropertyOwnerFixed, cAgentFixed, iCallCntr_ItemId, iCallCntr_ClientId, iCallCntr_ClerkId, sChkSum_FullName, sChkSum_Tel1, sChkSum_EMailAdd);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: ReplByLocal_Orders", e);
                return 0;
            }
        }

        /// <summary>
        /// Replicates one reservation line and returns the service's Int32, or 0 on error. Both
        /// targets use variant 2 with the same arguments. sCheckInTime and sCheckOutTime travel as
        /// strings next to the DateTime values dtStart and dtEnd, and no format is checked here.
        /// </summary>
        public Int32 ReplByLocal_Reservations(Int16 iResItemId, Int32 iLineId, Int32 iOrderId, Int16 iLineType, Int16 iStatus, Int32 iSubItemId,
                                              DateTime dtStart, DateTime dtEnd, Int16 iAdults, Int16 iChilds, Int16 iInfants, decimal cPrice,
                                              decimal cMidaliaCommission, bool bCoupon, Int16 iResLineId, Int32 iClientId, decimal cUnitPrice, decimal cDiscount,
                                              string sRemark, Int16 iRoomId, Int16 iRoomStatus, Int32 iUpdateBy, Int16 iLineStatus, DateTime dtCreated,
                                              string sCheckInTime, string sCheckOutTime)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService == true)
                    return _Service.ReplByLocal_Reservations2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                Convert.ToBoolean(_eAppMode),
                                                _sUsrName, _sPwd, "ReplByLocal"),
                                                iResItemId, iLineId, iOrderId, iLineType, iStatus, iSubItemId, dtStart, dtEnd,
                                                iAdults, iChilds, iInfants, cPrice, cMidaliaCommission, bCoupon, iResLineId, iClientId, cUnitPrice,
                                                cDiscount, sRemark, iRoomId, iRoomStatus, iUpdateBy, iLineStatus, dtCreated, sCheckInTime, sCheckOutTime);
                else
                    return _LocalHostService.ReplByLocal_Reservations2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                Convert.ToBoolean(_eAppMode),
                                                _sUsrName, _sPwd, "ReplByLocal"),
                                                iResItemId, iLineId, iOrderId, iLineType, iStatus, iSubItemId, dtStart, dtEnd,
                                                iAdults, iChilds, iInfants, cPrice, cMidaliaCommission, bCoupon, iResLineId, iClientId, cUnitPrice,
                                                cDiscount, sRemark, iRoomId, iRoomStatus, iUpdateBy, iLineStatus, dtCreated, sCheckInTime, sCheckOutTime);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: ReplByLocal_Orders", e);
                return 0;
            }
        }

        /// <summary>
        /// Replicates a sub-line of a reservation line. It has no try block, so a null proxy, a
        /// transport error or a SOAP fault from ReplByLocal_ResLineslines2 propagates to the caller
        /// instead of being logged and turned into 0.
        /// </summary>
        public Int32 ReplByLocal_ResLinesLines(Int16 iResItemId, Int32 iReservationLineId, Int16 iResLineId, Int16 iLineType, Int16 iLineId, 
                                               Int32 iValue, string sValue, bool bCouponRecieved, Int32 iCouponRecievedBy, DateTime dtCouponRecieved, Int32 iCouponInvoiceId,
                                               string sValue2)
        {
            if (_Service != null && _Service.Proxy != null) 
                System.Net.ServicePointManager.Expect100Continue = false;

            // A constant 0 is sent as the third service argument, between iReservationLineId and
            // iResLineId, on both targets. No parameter of this method feeds that slot.
            if (_bOnLineService == true)
                return _Service.ReplByLocal_ResLineslines2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                            Convert.ToBoolean(_eAppMode),
                            _sUsrName, _sPwd, "ReplByLocal"),
                            iResItemId, iReservationLineId, 0, iResLineId, iLineType, iLineId,
                            iValue, sValue, bCouponRecieved, iCouponRecievedBy, dtCouponRecieved, sValue2);
            else
                return _LocalHostService.ReplByLocal_ResLineslines2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                            Convert.ToBoolean(_eAppMode),
                            _sUsrName, _sPwd, "ReplByLocal"),
                            iResItemId, iReservationLineId, 0, iResLineId, iLineType, iLineId,
                            iValue, sValue, bCouponRecieved, iCouponRecievedBy, dtCouponRecieved, sValue2);
        }

        /// <summary>
        /// Replicates an extra charge line, with no try block, so failures reach the caller. The
        /// online target uses variant 2, which ends at sCouponNo. The local host uses variant 3,
        /// which also takes iCouponInvoiceId, so that value reaches only the local-host service.
        /// </summary>
        public Int32 ReplByLocal_Extras(Int16 iResItemId, Int32 iOrderId, Int16 iLineType, Int16 iResLineId, Int32 iReservationLineId, Int16 iExtraId,
                                        Int32 iLineId, string sAdds, decimal cAdds, decimal cMidaliaCommission, Int16 iQty, decimal cUnitPrice, decimal cDiscount,
                                        Int16 iLineStatus, Int16 iQty_Adult, decimal cUnitPrice_Adult, Int16 iQty_Child, decimal cUnitPrice_Child,
                                        Int16 iDebitType, Int16 iCurrency, DateTime dtValue, string sRemark, Int32 iUserId, bool bCoupon,
                                        Int16 iCouponId, string sCouponNo, Int32 iCouponInvoiceId)
        {
            if (_Service != null && _Service.Proxy != null) 
                System.Net.ServicePointManager.Expect100Continue = false;

            if (_bOnLineService == true)
                return _Service.ReplByLocal_Extras2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                    Convert.ToBoolean(_eAppMode),
                                                    _sUsrName, _sPwd, "ReplByLocal"),
                                                    iResItemId, iOrderId, iLineType, iResLineId, iReservationLineId,
                                                    iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission, iQty, cUnitPrice,
                                                    cDiscount, iLineStatus, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child,
                                                    iDebitType, iCurrency, dtValue, sRemark, iUserId, bCoupon, iCouponId, sCouponNo);
            else
                return _LocalHostService.ReplByLocal_Extras3(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                    Convert.ToBoolean(_eAppMode),
                                                    _sUsrName, _sPwd, "ReplByLocal"),
                                                    iResItemId, iOrderId, iLineType, iResLineId, iReservationLineId,
                                                    iExtraId, iLineId, sAdds, cAdds, cMidaliaCommission, iQty, cUnitPrice,
                                                    cDiscount, iLineStatus, iQty_Adult, cUnitPrice_Adult, iQty_Child, cUnitPrice_Child,
                                                    iDebitType, iCurrency, dtValue, sRemark, iUserId, bCoupon, iCouponId, sCouponNo, iCouponInvoiceId);
        }

        /// <summary>
        /// Inserts or updates an activity type. Both targets take the same arguments through
        /// InsUpdActivityType2, signed with the token name InsUpdActivityType. Returns the
        /// service's Int16, or 0 on error.
        /// </summary>
        public Int16 InsUpdActivityType(Int16 iResItemId, Int16 iActivityId, string sDesc, Int16 iDeptId, bool bActive, Int16 iType, Int16 iQty, Int16 iSort, Int16 iDefaultCleanId)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService == true)
                    return _Service.InsUpdActivityType2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                      Convert.ToBoolean(_eAppMode),
                                                                                      _sUsrName, _sPwd, "InsUpdActivityType"),
                                                              iResItemId, iActivityId, sDesc, iDeptId, bActive, iType, iQty, iSort, iDefaultCleanId);
                else
                    return _LocalHostService.InsUpdActivityType2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                      Convert.ToBoolean(_eAppMode),
                                                                                      _sUsrName, _sPwd, "InsUpdActivityType"),
                                                              iResItemId, iActivityId, sDesc, iDeptId, bActive, iType, iQty, iSort, iDefaultCleanId);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: InsUpdActivityType", e);
                return 0;
            }
        }

        /// <summary>
        /// Sends an activity and extra pairing with its bStatus flag and returns the service's
        /// Int16, or 0 on error. The method name, token name and arguments are the same on both
        /// targets.
        /// </summary>
        public Int16 InsUpdActivitiesJoinExtras(Int16 iResItemId, Int16 iActivityItemId, Int16 iActivityId, Int16 iExtraItemId, Int16 iExtraId, bool bStatus)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                if (_bOnLineService == true)
                    return _Service.InsUpdActivitiesJoinExtras(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                      Convert.ToBoolean(_eAppMode),
                                                                                      _sUsrName, _sPwd, "InsUpdActivitiesJoinExtras"),
                                                              iResItemId, iActivityItemId, iActivityId, iExtraItemId, iExtraId, bStatus);
                else
                    return _LocalHostService.InsUpdActivitiesJoinExtras(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                      Convert.ToBoolean(_eAppMode),
                                                                                      _sUsrName, _sPwd, "InsUpdActivitiesJoinExtras"),
                                                              iResItemId, iActivityItemId, iActivityId, iExtraItemId, iExtraId, bStatus);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: InsUpdActivitiesJoinExtras", e);
                return 0;
            }
        }


        /// <summary>
        /// Inserts or updates one activity line and returns the service's Int32, or 0 on error. The
        /// online target (InsUpdActivity_8) receives sGuestName and iGender. The local host
        /// (InsUpdActivity5) does not, so those two values are lost when _bOnLineService is false.
        /// </summary>
        public Int32 InsUpdActivity(Int16 iResItemId, Int32 iAddsLineId, Int16 iIndex, Int16 iActivityItemId, Int16 iActivityId, DateTime dtStart, DateTime dtEnd, Int16 iQty,
                                    Int16 iStatus, Int64 iTreatId, Int16 iWorkerId, string sRemark,
                                    string sGuestName, byte iGender)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                // On the local-host branch iTreatId is cast from Int64 to int. In C#'s default
                // unchecked context, a value above Int32.MaxValue keeps only its low 32 bits, so
                // 4294967297 would arrive as 1. The token name InsUpdActivity is shared with
                // dsInsUpdActivity.
                if (_bOnLineService == true)
                    return _Service.InsUpdActivity_8(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,                                               
                                                                                      Convert.ToBoolean(_eAppMode),
                                                                                      _sUsrName, _sPwd, "InsUpdActivity"),
                                                              iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, sRemark,
                                                              sGuestName, iGender);
                else
                    return _LocalHostService.InsUpdActivity5(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                      Convert.ToBoolean(_eAppMode),
                                                                                      _sUsrName, _sPwd, "InsUpdActivity"),
                                                                 iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, (int)iTreatId, iWorkerId, sRemark);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: InsUpdActivity", e);
                return 0;
            }
        }

        /// <summary>
        /// Performs the same activity update as InsUpdActivity but returns the DataSet the service
        /// produces, or null after logging an exception, so callers must test for null before
        /// reading tables. Online uses dsInsUpdActivity_6 with the full Int64 iTreatId. The local
        /// host uses dsInsUpdActivity5, with iTreatId narrowed to int and the same wrap for values
        /// outside the Int32 range.
        /// </summary>
        public DataSet dsInsUpdActivity(Int16 iResItemId, Int32 iAddsLineId, Int16 iIndex, Int16 iActivityItemId, Int16 iActivityId,
                                        DateTime dtStart, DateTime dtEnd, Int16 iQty, Int16 iStatus, Int64 iTreatId, Int16 iWorkerId, string sRemark)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                // The token is signed as InsUpdActivity, not dsInsUpdActivity, on both branches.
                if (_bOnLineService == true)
                    return _Service.dsInsUpdActivity_6(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                      Convert.ToBoolean(_eAppMode),
                                                                                      _sUsrName, _sPwd, "InsUpdActivity"),
                                                              iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, iTreatId, iWorkerId, sRemark);
                else
                    return _LocalHostService.dsInsUpdActivity5(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                                                                                      Convert.ToBoolean(_eAppMode),
                                                                                      _sUsrName, _sPwd, "InsUpdActivity"),
                                                                 iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd, iQty, iStatus, (int)iTreatId, iWorkerId, sRemark);
            }
            catch (Exception e)
            {
                CLogger.LogErr("Service Failed: dsInsUpdActivity", e);
                return null;
            }
        }


        /// <summary>
        /// Sends a batch of activity lines under one iAddsLineId and returns true only when the
        /// service reports eUpdResError_t.Success. There is no local-host branch. When
        /// _bOnLineService is false nothing is sent and the method returns false, the same value
        /// used for failure.
        /// </summary>
        public bool InsUpdActivities(Int16 iResItemId, Int32 iAddsLineId, List<BCActivityLine> lstActivities)
        {
            try
            {
                // Each BCActivityLine is copied field by field into the proxy type
                // wsRes_ActivityLine_2. A field added to BCActivityLine is not sent until a
                // matching assignment is added in this loop.
                var lstAct = new List<solribex.wsRes_ActivityLine_2>();
                // A null lstActivities throws here and is caught below, giving false. An empty
                // list produces an empty array and still makes the online call.
                foreach (var act in lstActivities)
                {
                    // A new proxy object is created per entry, so the array holds one item per
                    // entry of lstActivities, in the same order.
                    var act2 = new solribex.wsRes_ActivityLine_2();
                    
                    act2.dtEnd = act.dtEnd;
                    act2.dtStart = act.dtStart;

                    act2.iActivityId = act.iActivityId;
                    act2.iActivityItemId = act.iActivityItemId;

                    // iChangeLevel, iExtraId and iRoomStatus are carried only by this batch path;
                    // the single-line InsUpdActivity has no parameters for them.
                    act2.iChangeLevel = act.iChangeLevel;
                    act2.iExtraId = act.iExtraId;
                    act2.iGender = act.iGender;
                    act2.iIndex = act.iIndex;
                    act2.iQty = act.iQty;
                    act2.iRoomStatus = act.iRoomStatus;
                    act2.iTreatId = act.iTreatId;
                    act2.iWorkerId = act.iWorkerId;
                    act2.sGuestName = act.sGuestName;
                    act2.sRemark = act.sRemark;

                    lstAct.Add(act2);
                }

                // The SOAP proxy takes an array, so the list is converted once, after every entry
                // has been copied.
                var aAct = lstAct.ToArray();

                // Mapping happens before this step, so a failure while copying returns false
                // without touching the process-wide flag.
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;

                // Only eResult of the returned object is read. A null result object throws, is
                // caught below, and yields false.
                if (_bOnLineService == true)
                    return _Service.InsUpdActivities_2(_bLocalHost, 
                                                        _iItemId, CSecretCode.CreateToken(_iItemId,  Convert.ToBoolean(_eAppMode),
                                                                                          _sUsrName, _sPwd, "InsUpdActivities"),
                                                        iResItemId, iAddsLineId, aAct).eResult == solribex.eUpdResError_t.Success;
            }

            catch (Exception ex)
            {
                // A logged exception falls through to the final return, so every path except a
                // Success result from the online call ends as false.
                CLogger.LogErr("Service Failed: InsUpdActivities", ex);
            }
            return false;
        }

    }
}
