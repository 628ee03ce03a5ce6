/*
 * Forwards each request to one of two service proxies and returns that proxy's result unchanged.
 * Every public method follows the same steps. It adjusts a process-wide HTTP setting when a proxy
 * is configured, then picks _Service or _LocalHostService by _bOnLineService. It builds a per-call
 * token from the shared credential fields and passes its own arguments on. The methods share the
 * fields _Service, _LocalHostService, _bOnLineService, _bLocalHost, _iItemId, _eAppMode, _sUsrName
 * and _sPwd, which must be set before any call. The methods need no call order among themselves.
 * Exceptions never reach the caller: each is logged under a "Service Failed:" label and turned
 * into 0, null or a default result object.
 */
using System;
using System.Data;
using System.Net.Mail;

using EZCommon;
using Task = System.Threading.Tasks.Task;
using System.Threading.Tasks;

namespace LanvoVio {
    public partial class CWebService {
        /// <summary>
        /// Passes the full set of sub-item fields to the service and returns its int result, or 0
        /// after a logged exception. Online mode calls version 221 with iFlag as the last argument.
        /// Local mode calls version 220, whose argument list ends at iItemBranchId, so iFlag
        /// reaches only the online service.
        /// </summary>
        public int InsUpd_SubItems_Details(short iResItemId, int iSubItemId, string sName_1, string sDesc, string sResFormName, short iStandardPersons, short iMaxPersons, short iMaxAdults, short iMaxChilds, short iMaxInfants, short iResFormDefaultAdults, short iSort, bool bAllowOverBooking, decimal cPropertyOwnerPercent, bool bHide, bool bDorm, string sColor, bool bMngByBed, bool bExcStat, short iItemBranchId, int iFlag) {
            try {
                // ServicePointManager.Expect100Continue is a static System.Net setting, so this
                // changes every later HttpWebRequest in the process, not only this call. With it
                // false, request bodies are sent without first waiting for an HTTP 100 Continue
                // reply. It is set only when _Service has a proxy configured, and nothing here
                // sets it back to true. Every method below repeats this line.
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                // Only _bOnLineService picks the target: true uses _Service and false uses
                // _LocalHostService. Neither proxy is checked for null, so an unset proxy throws
                // inside the try, the catch handles it and the method returns 0.
                if (_bOnLineService) {
                    // A fresh token is built on every call from _iItemId, _eAppMode reduced to a
                    // bool by Convert.ToBoolean, the stored user name and password, and an
                    // operation name string. Every method repeats this pattern. The string is not
                    // always the wrapper's own name; several move and check methods share one
                    // string.
                    return _Service.InsUpd_SubItems_Details221(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_SubItems_Details"),
                        iResItemId, iSubItemId, sName_1, sDesc, sResFormName, iStandardPersons, iMaxPersons, iMaxAdults, iMaxChilds, iMaxInfants, iResFormDefaultAdults, iSort, bAllowOverBooking, cPropertyOwnerPercent, bHide, bDorm, sColor, bMngByBed, bExcStat, iItemBranchId, iFlag);
                }
                // The local branch is reached only when _bOnLineService is false. It sends the
                // same _bLocalHost and _iItemId leading arguments as the online branch, so only
                // the target proxy and the method version differ.
                return _LocalHostService.InsUpd_SubItems_Details220(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_SubItems_Details"),
                    iResItemId, iSubItemId, sName_1, sDesc, sResFormName, iStandardPersons, iMaxPersons, iMaxAdults, iMaxChilds, iMaxInfants, iResFormDefaultAdults, iSort, bAllowOverBooking, cPropertyOwnerPercent, bHide, bDorm, sColor, bMngByBed, bExcStat, iItemBranchId);
            }
            catch (Exception ex) {
                // This catches any exception, whether from token creation, the proxy or the remote
                // side, logs it and swallows it. The method then returns 0, so a caller cannot
                // tell a failure apart from a service that itself returned 0.
                CLogger.LogErr("Service Failed: InsUpd_SubItems_Details", ex);
                return 0;
            }
        }

        /// <summary>
        /// Both modes call a method of the same name with the same argument list, iFlag included.
        /// Switching modes therefore changes only which proxy receives the branch fields. The
        /// result is the service's int, or 0 after an exception.
        /// </summary>
        public int Upsert_ItemBranches(short iResItemId, short iItemBranchId, string sName, string sCityName, string sTel1, string sTel2, string sFax, int iFlag) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.Upsert_ItemBranches(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "Upsert_ItemBranches"),
                        iResItemId, iItemBranchId, sName, sCityName, sTel1, sTel2, sFax, iFlag);
                }
                return _LocalHostService.Upsert_ItemBranches(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "Upsert_ItemBranches"),
                    iResItemId, iItemBranchId, sName, sCityName, sTel1, sTel2, sFax, iFlag);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: Upsert_ItemBranches", ex);
                return 0;
            }
        }

        /// <summary>
        /// Online, the coupon is sent as one wsCalrarexClient_CouponType object that includes the code,
        /// the date range and the benefit id. Locally it is sent as separate arguments.
        /// </summary>
        public int InsUpdCouponTypes(short iResItemId, short iCouponId, Int32 iCouponCompanyId, string sDesc, decimal cCouponValue, bool bMyCoupon, bool bActive, short iCouponType, int iFlag, string sCouponCode, DateTime dtStart, DateTime dtEnd, string sBenefitId) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    // The coupon object's iItemId takes the parameter iResItemId, while the outer
                    // call still sends the field _iItemId separately. The parameter bMyCoupon is
                    // copied into the property spelled bMyCoupons.
                    var dat = new solribex.wsCalrarexClient_CouponType() {
                        iItemId = iResItemId,
                        iCouponId = iCouponId,
                        iCouponCompanyId = iCouponCompanyId,
                        sDesc = sDesc,
                        cCouponValue = cCouponValue,
                        bMyCoupons = bMyCoupon,
                        bActive = bActive,
                        iCouponType = iCouponType,
                        iFlag = iFlag,
                        sCouponCode = sCouponCode,
                        dtStart = dtStart,
                        dtEnd = dtEnd,
                        sBenefitId = sBenefitId
                    };
                    // Online version 305 takes only the token header and the single coupon object,
                    // so any new coupon field has to be added to the object rather than to this
                    // argument list.
                    return _Service.InsUpdCouponTypes305(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdCouponTypes"),
                        dat);
                }
                // Local version 304 takes iCouponCompanyId after bActive, not after iCouponId as
                // in this method's signature, and it takes iFlag last. Keep this order if the
                // local signature changes.
                return _LocalHostService.InsUpdCouponTypes304(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdCouponTypes"),
                    iResItemId, iCouponId, sDesc, cCouponValue, bMyCoupon, bActive, iCouponCompanyId, iCouponType, iFlag);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: InsUpdCouponTypes", ex);
                return 0;
            }
        }

        /// <summary>
        /// Both modes call the same service method name with identical arguments. iCompanyId is
        /// third in this signature but is sent last. The result is the service's int, or 0 after an
        /// exception.
        /// </summary>
        public int InsUpdVoucherTypes(short iResItemId, short iVoucherId, Int32 iCompanyId, string sDesc, decimal cValue, bool bActive) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.InsUpdVoucherTypes(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdVoucherTypes"),
                        iResItemId, iVoucherId, sDesc, cValue, bActive, iCompanyId);
                }
                return _LocalHostService.InsUpdVoucherTypes(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdVoucherTypes"),
                    iResItemId, iVoucherId, sDesc, cValue, bActive, iCompanyId);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: InsUpdCouponTypes", ex);
                return 0;
            }
        }

        /// <summary>
        /// Both modes call version 210 with the same arguments, so the description, date range and
        /// iType reach either service unchanged. Nothing here checks that dtStart comes before
        /// dtEnd; any ordering rule is left to the service.
        /// </summary>
        public int InsUpdHoliday(short iResItemId, Int32 iLineId, string sDesc, DateTime dtStart, DateTime dtEnd, short iType) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.InsUpdHoliday210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdHoliday"),
                        iResItemId, iLineId, sDesc, dtStart, dtEnd, iType);
                }
                return _LocalHostService.InsUpdHoliday210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdHoliday"),
                    iResItemId, iLineId, sDesc, dtStart, dtEnd, iType);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: InsUpdHoliday", ex);
                return 0;
            }
        }

        /// <summary>
        /// Online version 211 receives iSeat as its last argument. Local version 210 ends at
        /// iIndexOnList, so the seat value is not sent in local mode. The adult and child counts
        /// are forwarded as given, with no range check here.
        /// </summary>
        public int InsUpdAddsMealsTiming(short iResItemId, Int32 iAddsLineId, DateTime dtDate, short iAdults, short iChilds, short iIndexOnList, short iSeat) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.InsUpdAddsMealsTiming211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdAddsMealsTiming"),
                        iResItemId, iAddsLineId, dtDate, iAdults, iChilds, iIndexOnList, iSeat);
                }
                return _LocalHostService.InsUpdAddsMealsTiming210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdAddsMealsTiming"),
                    iResItemId, iAddsLineId, dtDate, iAdults, iChilds, iIndexOnList);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: InsUpdAddsMealsTiming", ex);
                return 0;
            }
        }

        /// <summary>
        /// Names the source line by order, line type, source sub-item, line id and start date, and
        /// the target by sub-item, room, start date and night count. iUserId comes after iOrderId
        /// in this signature but before it in the service call. The token name
        /// "UpdReservation_MoveRoom" is shared with the three by-line-id variants below.
        /// </summary>
        public int MoveRoom000(short iResItemId, Int32 iOrderId, eOrderLineType_t eLineType, Int32 iUserId, Int32 iSubItemId_Source, short iResLineId_Source, DateTime dtStart_Source, Int32 iSubItemId_New, short iRoomId_New, DateTime dtStart_New, short iNights, bool bSaveHistory) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    // Convert.ToInt16 turns eLineType into the short the service expects. A value
                    // outside the short range throws OverflowException, which the catch turns into
                    // a 0 result.
                    return _Service.UpdReservation_MoveRoom210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_MoveRoom"),
                        iResItemId, iUserId, iOrderId, Convert.ToInt16(eLineType), iSubItemId_Source, iResLineId_Source, dtStart_Source, iSubItemId_New, iRoomId_New, dtStart_New, iNights, bSaveHistory);
                }
                return _LocalHostService.UpdReservation_MoveRoom210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_MoveRoom"),
                    iResItemId, iUserId, iOrderId, Convert.ToInt16(eLineType), iSubItemId_Source, iResLineId_Source, dtStart_Source, iSubItemId_New, iRoomId_New, dtStart_New, iNights, bSaveHistory);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: MoveRoom", ex);
                return 0;
            }
        }

        /// <summary>
        /// Names the source line only by iLineId, instead of the multi-field key used by
        /// MoveRoom000. The target stay is given as a start date plus a night count. Both modes
        /// call the same service method name.
        /// </summary>
        public int MoveRoom_ByLineId(short iResItemId, Int32 iUserId, int iLineId, Int32 iSubItemId_New, short iRoomId_New, DateTime dtStart_New, short iNights, bool bSaveHistory) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.UpdReservation_MoveRoom_ByLineId(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_MoveRoom"),
                        iResItemId, iUserId, iLineId, iSubItemId_New, iRoomId_New, dtStart_New, iNights, bSaveHistory);
                }
                return _LocalHostService.UpdReservation_MoveRoom_ByLineId(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_MoveRoom"),
                    iResItemId, iUserId, iLineId, iSubItemId_New, iRoomId_New, dtStart_New, iNights, bSaveHistory);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: MoveRoom", ex);
                return 0;
            }
        }

        /// <summary>
        /// Takes the same line-id key as MoveRoom_ByLineId but gives the target stay as check-in
        /// and check-out dates instead of start plus nights. Both modes call the service method
        /// whose name carries MutexProtected. Nothing here checks that dtCheckOut_New is later than
        /// dtCheckIn_New.
        /// </summary>
        public int MoveRoom_ByLineId2(short iResItemId, Int32 iUserId, int iLineId, Int32 iSubItemId_New, short iRoomId_New, DateTime dtCheckIn_New, DateTime dtCheckOut_New, bool bSaveHistory) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.UpdReservation_MoveRoom_ByLineId_MutexProtected(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_MoveRoom"),
                        iResItemId, iUserId, iLineId, iSubItemId_New, iRoomId_New, dtCheckIn_New, dtCheckOut_New, bSaveHistory);
                }
                return _LocalHostService.UpdReservation_MoveRoom_ByLineId_MutexProtected(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_MoveRoom"),
                    iResItemId, iUserId, iLineId, iSubItemId_New, iRoomId_New, dtCheckIn_New, dtCheckOut_New, bSaveHistory);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: MoveRoom", ex);
                return 0;
            }
        }

        /// <summary>
        /// Returns the MoveRoomResults object from the service's _1 variant instead of an int, and
        /// calls the service only in online mode. The result's LineId tells three outcomes apart:
        /// whatever the service sets online, -1 in local mode and 0 after an exception. In the -1
        /// and 0 cases every other member of the result keeps its default value.
        /// </summary>
        public solribex.MoveRoomResults MoveRoom_ByLineId3(short iResItemId, Int32 iUserId, int iLineId, Int32 iSubItemId_New, short iRoomId_New, DateTime dtCheckIn_New, DateTime dtCheckOut_New, bool bSaveHistory) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.UpdReservation_MoveRoom_ByLineId_MutexProtected_1(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_MoveRoom"),
                        iResItemId, iUserId, iLineId, iSubItemId_New, iRoomId_New, dtCheckIn_New, dtCheckOut_New, bSaveHistory);
                }
                // Local mode makes no call at all. The -1 lets the caller tell this case apart
                // from the 0 returned by the catch.
                return new solribex.MoveRoomResults() { LineId = -1 };
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: MoveRoom", ex);
                // On an exception the result is a new object rather than null, so callers can read
                // LineId without a null check.
                return new solribex.MoveRoomResults() { LineId = 0 };
            }
        }

        /// <summary>
        /// Sends only the user id, the line id and the history flag after the token. Both modes
        /// call a method of the same name, and the result is the service's int or 0 after an
        /// exception.
        /// </summary>
        public int RemRoomBlock(short iResItemId, Int32 iUserId, int iLineId, bool bSaveHistory) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.RemRoomBlock(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "RemRoomBlock"),
                        iResItemId, iUserId, iLineId, bSaveHistory);
                }
                return _LocalHostService.RemRoomBlock(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "RemRoomBlock"),
                    iResItemId, iUserId, iLineId, bSaveHistory);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: MoveRoom", ex);
                return 0;
            }
        }

        /// <summary>
        /// Unlike RemRoomBlock and the move methods, this takes no history flag; only the item,
        /// user and line ids are sent. Both modes call the same service method name.
        /// </summary>
        public int ParkRoom(short iResItemId, Int32 iUserId, int iLineId) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.ParkRoom(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "ParkRoom"),
                        iResItemId, iUserId, iLineId);
                }
                return _LocalHostService.ParkRoom(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "ParkRoom"),
                    iResItemId, iUserId, iLineId);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: MoveRoom", ex);
                return 0;
            }
        }

        /// <summary>
        /// Describes both lines in full, each with order, sub-item, line id, start date, room and
        /// nights. A single eLineType, converted to short as in MoveRoom000, applies to both lines.
        /// The _1 group is always sent before the _2 group, and both modes use version 210 with
        /// identical argument order.
        /// </summary>
        public int ExchangeBetweenRooms000(short iResItemId, Int32 iUserId, eOrderLineType_t eLineType, Int32 iOrderId_1, Int32 iSubItemId_1, short iResLineId_1, DateTime dtStart_1, short iRoomId_1, short iNights_1, Int32 iOrderId_2, Int32 iSubItemId_2, short iResLineId_2, DateTime dtStart_2, short iRoomId_2, short iNights_2, bool bSaveHistory) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.UpdReservation_ExchangeBetweenRooms210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_ExchangeBetweenRooms"),
                        iResItemId, iUserId, Convert.ToInt16(eLineType), iOrderId_1, iSubItemId_1, iResLineId_1, dtStart_1, iRoomId_1, iNights_1,
                        iOrderId_2, iSubItemId_2, iResLineId_2, dtStart_2, iRoomId_2, iNights_2, bSaveHistory);
                }
                return _LocalHostService.UpdReservation_ExchangeBetweenRooms210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_ExchangeBetweenRooms"),
                    iResItemId, iUserId, Convert.ToInt16(eLineType), iOrderId_1, iSubItemId_1, iResLineId_1, dtStart_1, iRoomId_1, iNights_1,
                    iOrderId_2, iSubItemId_2, iResLineId_2, dtStart_2, iRoomId_2, iNights_2, bSaveHistory);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: ExchangeBetweenRooms", ex);
                return 0;
            }
        }

        /// <summary>
        /// Names the two lines only by their ids and shares the token name
        /// "UpdReservation_ExchangeBetweenRooms" with ExchangeBetweenRooms000. Nothing here checks
        /// that iLineId_1 and iLineId_2 differ; equal ids are passed on as given.
        /// </summary>
        public int ExchangeBetweenRooms_ByLineId(short iResItemId, Int32 iUserId, int iLineId_1, int iLineId_2, bool bSaveHistory) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.UpdReservation_ExchangeBetweenRooms_ByLineId(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_ExchangeBetweenRooms"),
                        iResItemId, iUserId, iLineId_1, iLineId_2, bSaveHistory);
                }
                return _LocalHostService.UpdReservation_ExchangeBetweenRooms_ByLineId(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_ExchangeBetweenRooms"),
                    iResItemId, iUserId, iLineId_1, iLineId_2, bSaveHistory);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: ExchangeBetweenRooms", ex);
                return 0;
            }
        }

        /// <summary>
        /// Sends both iReservationsLineId and the full key of the line, plus dtSplit. iLineType is
        /// already a short here, so no conversion is needed. Both modes call the service method
        /// whose name carries MutexProtected. Nothing here checks that dtSplit falls inside the
        /// stay described by dtStart and iNights.
        /// </summary>
        public int UpdReservation_SplitRoom(short iResItemId, Int32 iReservationsLineId, Int32 iUserId, short iLineType, Int32 iOrderId, Int32 iSubItemId, short iResLineId, DateTime dtStart, short iRoomId, short iNights, DateTime dtSplit) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.UpdReservation_SplitRoom_MutexProtected(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_SplitRoom"),
                        iResItemId, iReservationsLineId, iUserId, iLineType, iOrderId, iSubItemId, iResLineId, dtStart, iRoomId, iNights, dtSplit);
                }
                return _LocalHostService.UpdReservation_SplitRoom_MutexProtected(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_SplitRoom"),
                    iResItemId, iReservationsLineId, iUserId, iLineType, iOrderId, iSubItemId, iResLineId, dtStart, iRoomId, iNights, dtSplit);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: UpdReservation_SplitRoom", ex);
                return 0;
            }
        }

        /// <summary>
        /// Passes the line type, as a short, and the line id, and returns the service's int as is.
        /// An exception gives 0, which looks the same as a service result of 0.
        /// </summary>
        public int UpdReservation_TryMergeRoom(short iResItemId, Int32 iUserId, short iLineType, Int32 iLineId) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.UpdReservation_TryMergeRoom(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_TryMergeRoom"),
                        iResItemId, iUserId, iLineType, iLineId);
                }
                return _LocalHostService.UpdReservation_TryMergeRoom(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_TryMergeRoom"),
                    iResItemId, iUserId, iLineType, iLineId);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: UpdReservation_TryMergeRoom", ex);
                return 0;
            }
        }

        public int UpdRoomExtras_After_MoveRoom000(short iResItemId, Int32 iUserId, short iLineType, Int32 iLineId, DateTime dtStart_Source, DateTime dtStart_New) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return 0;
                }
                else {
                    return 0;
                }
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: UpdRoomExtras_After_MoveRoom", ex);
                return 0;
            }
        }

        /// <summary>
        /// Sends the credit line's id, client, order, value date, invoice and receipt amounts and
        /// remark after the token. Both modes call a method of the same name. The two amounts are
        /// forwarded as given, with no check against each other.
        /// </summary>
        public int InsUpdClientsOpeningCredits(short iItemId, int iLineId, int iClientId, int iOrderId, DateTime dtValue, decimal cInvoice, decimal cReciept, string sRemark) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.InsUpdClientsOpeningCredits(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdClientsOpeningCredits"),
                        iLineId, iClientId, iOrderId, dtValue, cInvoice, cReciept, sRemark);
                }
                return _LocalHostService.InsUpdClientsOpeningCredits(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdClientsOpeningCredits"),
                    iLineId, iClientId, iOrderId, dtValue, cInvoice, cReciept, sRemark);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: InsUpdClientsOpeningCredits", ex);
                return 0;
            }
        }

        /// <summary>
        /// Passes the sCheckWhat selector and two string parameters through unchanged; what they
        /// mean is decided by the service. The int comes from bGeneralCheck210, and the token name
        /// "bGeneralCheck" is shared with dsGeneralCheck.
        /// </summary>
        public int GeneralCheck(short iResItemId, string sCheckWhat, string sParam1, string sParam2) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.bGeneralCheck210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "bGeneralCheck"),
                        iResItemId, sCheckWhat, sParam1, sParam2);
                }
                return _LocalHostService.bGeneralCheck210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "bGeneralCheck"),
                    iResItemId, sCheckWhat, sParam1, sParam2);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: GeneralCheck", ex);
                return 0;
            }
        }

        /// <summary>
        /// Takes the same inputs and token name as GeneralCheck but returns the service's DataSet
        /// instead of an int.
        /// </summary>
        public DataSet dsGeneralCheck(short iResItemId, string sCheckWhat, string sParam1, string sParam2) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.dsGeneralCheck(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "bGeneralCheck"),
                        iResItemId, sCheckWhat, sParam1, sParam2);
                }
                return _LocalHostService.dsGeneralCheck(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "bGeneralCheck"),
                    iResItemId, sCheckWhat, sParam1, sParam2);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: GeneralCheck", ex);
                // The failure result is null, not an empty DataSet, so callers must check for null
                // before reading Tables.
                return null;
            }
        }

        /// <summary>
        /// The online call sends sTel1 and bMidaliaNewsLetter. The local call stops at
        /// iBranchItemId, so those two values are not sent in local mode.
        /// </summary>
        public short InsUpdUsers(short iResItemId, Int32 iUserId, string sFullName, string sUserName, string sUserPwd, short iPermission, bool bActive, string sEMaillAdd, short iBranchItemId, string sTel1, bool bMidaliaNewsLetter) {
            // Returns a short. sUserPwd is the password being stored for the user and is forwarded
            // as given. It is separate from the stored _sPwd that signs the token. A failure
            // returns 0.
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.InsUpdUsers213(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdUsers"),
                        iResItemId, iUserId, sFullName, sUserName,
                        sUserPwd, iPermission, bActive, sEMaillAdd, iBranchItemId, sTel1, bMidaliaNewsLetter);
                }
                return _LocalHostService.InsUpdUsers212(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdUsers"),
                    iResItemId, iUserId, sFullName, sUserName,
                    sUserPwd, iPermission, bActive, sEMaillAdd, iBranchItemId);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: InsUpdUsers", ex);
                return 0;
            }
        }

        /// <summary>
        /// Online version 3 takes cPropOwner as its last argument. Local version 2 ends at
        /// cVatPartiality, so the cPropOwner value is sent only online. The token name
        /// "InsUpd_ExpensesTypes" differs from this wrapper's own name.
        /// </summary>
        public short InsUpdExpensesTypes(
            short iInvoiceItemId, short iExpenseId, string sDesc, short iExpenseType, decimal cPartiality,
            decimal cDepreciation, decimal cVatPartiality, decimal cPropOwner
        ) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.InsUpd_ExpensesTypes3(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_ExpensesTypes"),
                        iInvoiceItemId, iExpenseId, sDesc, iExpenseType, cPartiality,
                        cDepreciation, cVatPartiality, cPropOwner);
                }
                return _LocalHostService.InsUpd_ExpensesTypes2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_ExpensesTypes"),
                    iInvoiceItemId, iExpenseId, sDesc, iExpenseType, cPartiality,
                    cDepreciation, cVatPartiality);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: InsUpdExpenseType", ex);
                return 0;
            }
        }

        /// <summary>
        /// bDel is first in this signature but goes third in the service call, after iResItemId and
        /// iHPIndex. Both modes use version 211 with the same order.
        /// </summary>
        public int InsUpdExpense(
            bool bDel, short iResItemId, short iHPIndex, int iLineId, int iSubItemId, short iRoomId, int iParentLineId, bool bHasChilds, short iExpenseId,
            DateTime dtCreated, DateTime dtValue, decimal cInputAmount, decimal cAmountNoVat, decimal cVat, decimal cAmount
        ) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    // The four amounts cInputAmount, cAmountNoVat, cVat and cAmount are forwarded
                    // as given. Nothing here recomputes them or checks that they agree with each
                    // other.
                    return _Service.InsUpd_tblExpenses211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_tblExpenses"),
                        iResItemId, iHPIndex, bDel, iLineId, iSubItemId, iRoomId, iParentLineId, bHasChilds, iExpenseId,
                        dtCreated, dtValue, cInputAmount, cAmountNoVat, cVat, cAmount);
                }
                return _LocalHostService.InsUpd_tblExpenses211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_tblExpenses"),
                    iResItemId, iHPIndex, bDel, iLineId, iSubItemId, iRoomId, iParentLineId, bHasChilds, iExpenseId,
                    dtCreated, dtValue, cInputAmount, cAmountNoVat, cVat, cAmount);
            }
            catch (Exception ex) {
                CLogger.LogErr("Service Failed: InsUpdExpense", ex);
                return 0;
            }
        }

        /// <summary>
        /// Returns a short from version 210 in both modes, sending the status id and description
        /// after the token. A failure returns 0.
        /// </summary>
        public short InsUpdClientStatusType(short iResItemId, int iStatusId, string sDesc) {
            try {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService) {
                    return _Service.CalrarexClient_InsUpdClientStatusType210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdClientStatusType"),
                        iResItemId, iStatusId, sDesc);
                }
                return _LocalHostService.CalrarexClient_InsUpdClientStatusType210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CalrarexClient_InsUpdClientStatusType"),
                    iResItemId, iStatusId, sDesc);
            }
            catch (Exception ex) {
                // The log label here differs from the service method name, which has the
                // CalrarexClient_ prefix and the 210 suffix.
                CLogger.LogErr("Service Failed: InsUpdClientStatusType", ex);
                return 0;
            }
        }
    }
}
