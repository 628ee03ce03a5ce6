/*
 * Wraps remote calls for price lists, room names, barcodes, item registration, versioning, server
 * time, internet pricing, order ids and invoices, so callers get plain return values instead of
 * proxy exceptions. Almost every wrapper follows the same path. It turns off
 * ServicePointManager.Expect100Continue when _Service has a Proxy. It then sends the call to
 * _Service (the solribex proxy types) when _bOnLineService is true, or to _LocalHostService (the
 * localhost proxy types) otherwise, passing _bLocalHost and, in most calls, _iItemId and a token
 * from CSecretCode.CreateToken built from _iItemId, _eAppMode, _sUsrName, _sPwd and an operation
 * name string. These shared fields are read on every call, so a null proxy for the chosen branch
 * shows up only as a logged failure value. Every wrapper catches all exceptions, logs them through
 * CLogger.LogErr and, except SetVer, returns a failure value that differs per method: 0, false, -1
 * or -2.
 */
using System;
using System.Net;
using System.Web.Services;
using System.Xml.Serialization;
using EZCommon;
using EZMisc;
using EZBrain;


namespace LanvoVio
{
    public partial class CWebService
    {
        #region "Wrapper"

            #region "All Service Wrapper Functions"

            /// <summary>
            /// Builds a proxy ExtraInfo from the BCExtra, sends it to InsUpdItemExtrasPriceList224
            /// and returns the service's Int32 result, or 0 on any failure. The field copy is
            /// written out twice, once per proxy namespace, because the solribex and localhost
            /// ExtraInfo classes are distinct types even though their members share names. A member
            /// copied in one branch has to be copied in the other as well to travel on both paths.
            /// </summary>
            public Int32 InsUpdExtrasPriceList(Int16 iResItemId, BCExtra Extra)
            {
                // No initial value is needed: every path through the try either assigns iRes from
                // the service or reaches the catch, which sets 0, so the compiler accepts the
                // final return.
                Int32 iRes;
                // Passed by value as the last argument to both GetChildPrice and GetPrice; nothing
                // changes it, so both getters always receive 0 here.
                Int32 iDate_Q = 0;

                // ServicePointManager.Expect100Continue is a process-wide setting. Setting it
                // false stops later HttpWebRequest-based requests from sending an Expect:
                // 100-continue header and waiting for the server's interim reply before the body.
                // The check reads only _Service, even when the call goes to _LocalHostService, and
                // nothing here ever sets the value back to true.
                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    // _bOnLineService alone picks the proxy; _bLocalHost is forwarded as an
                    // argument to whichever proxy is chosen and plays no part in the choice.
                    if (_bOnLineService)
                    {
                        // The target type lives in the solribex proxy namespace. Each value below
                        // is copied together with its bSet_ flag from the matching member of
                        // Extra, so the value and its flag always come from the same source
                        // object.
                        LanvoVio.solribex.wsCalrarexClient_ExtraInfo ExtraInfo = new LanvoVio.solribex.wsCalrarexClient_ExtraInfo();
                        ExtraInfo.bActive = Extra.bActive;
                        ExtraInfo.bSet_bActive = Extra.bSet_bActive;

                        ExtraInfo.bByCouponOnly = Extra.bByCouponOnly;
                        ExtraInfo.bSet_bByCouponOnly = Extra.bSet_bByCouponOnly;

                        ExtraInfo.bCostOnly = Extra.bCostOnly;
                        ExtraInfo.bSet_bCostOnly = Extra.bSet_bCostOnly;

                        ExtraInfo.bCPI = Extra.bCPI;
                        ExtraInfo.bSet_bCPI = Extra.bSet_bCPI;

                        ExtraInfo.bFixedMenu = Extra.bFixedMenu;
                        ExtraInfo.bSet_bFixedMenu = Extra.bSet_bFixedMenu;

                        ExtraInfo.bNoCommissionToClerk = Extra.bNoCommissionToClerk;
                        ExtraInfo.bSet_bNoCommissionToClerk = Extra.bSet_bNoCommissionToClerk;

                        ExtraInfo.bTiming = Extra.bTiming;
                        ExtraInfo.bSet_bTiming = Extra.bSet_bTiming;

                        ExtraInfo.bTuristNoVat = Extra.bTuristNoVat;
                        ExtraInfo.bSet_bTuristNoVat = Extra.bSet_bTuristNoVat;

                        // cChildPrice is not read from a field of Extra but computed by
                        // GetChildPrice with two zero Int16 arguments, a fixed date literal and
                        // iDate_Q. Its bSet_ flag still comes straight from
                        // Extra.bSet_cChildPrice.
                        ExtraInfo.cChildPrice = Extra.GetChildPrice(Convert.ToInt16(0), Convert.ToInt16(0), Convert.ToDateTime("2001-01-01"), iDate_Q);
                        ExtraInfo.bSet_cChildPrice = Extra.bSet_cChildPrice;

                        ExtraInfo.cCost = Extra.cCost;
                        ExtraInfo.bSet_cCost = Extra.bSet_cCost;

                        // Same pattern as the child price: GetPrice gets two zero shorts (written
                        // as casts here rather than Convert.ToInt16), the same fixed date literal
                        // and iDate_Q.
                        ExtraInfo.cPrice = Extra.GetPrice((short)0, (short)0, Convert.ToDateTime("2001-01-01"), iDate_Q);
                        ExtraInfo.bSet_cPrice = Extra.bSet_cPrice;

                        ExtraInfo.cPropertyOwnerPercent = Extra.cPropertyOwnerPercent;
                        ExtraInfo.bSet_cPropertyOwnerPercent = Extra.bSet_cPropertyOwnerPercent;

                        ExtraInfo.iActivityDefaultDuiration = Extra.iActivityDefaultDuiration;
                        ExtraInfo.bSet_iActivityDefaultDuiration = Extra.bSet_iActivityDefaultDuiration;

                        // eDebitType, and eExtraType below, are cast to Int16 for the proxy. Their
                        // underlying values must fit in a short, because an explicit narrowing
                        // cast in an unchecked context keeps only the low bits.
                        ExtraInfo.iDebitType = (Int16)Extra.eDebitType;
                        ExtraInfo.bSet_iDebitType = Extra.bSet_eDebitType;

                        ExtraInfo.iDefaultQty = Extra.iDefaultQty;
                        ExtraInfo.bSet_iDefaultQty = Extra.bSet_iDefaultQty;

                        ExtraInfo.iDeptId = Extra.iDeptId;
                        ExtraInfo.bSet_iDeptId = Extra.bSet_iDeptId;

                        // iExtraId, and iItemId further down, are copied without a bSet_
                        // companion, unlike every other member in this block.
                        ExtraInfo.iExtraId = Extra.iExtraId;

                        ExtraInfo.iExtraType = (Int16)Extra.eExtraType;
                        ExtraInfo.bSet_iExtraType = Extra.bSet_eExtraType;

                        ExtraInfo.iFlag = Extra.iFlag;
                        ExtraInfo.bSet_iFlag = Extra.bSet_iFlag;

                        ExtraInfo.iItemId = Extra.iItemId;

                        ExtraInfo.iSort = Extra.iSort;
                        ExtraInfo.bSet_iSort = Extra.bSet_iSort;

                        ExtraInfo.iSubDeptId = Extra.iSubDeptId;
                        ExtraInfo.bSet_iSubDeptId = Extra.bSet_iSubDeptId;

                        ExtraInfo.sBarcode = Extra.sBarcode;
                        ExtraInfo.bSet_sBarcode = Extra.bSet_sBarcode;

                        ExtraInfo.sCookOptions = Extra.sBonCookOptions;
                        ExtraInfo.bSet_sCookOptions = Extra.bSet_sBonCookOptions;

                        ExtraInfo.sDesc = Extra.sDesc;
                        ExtraInfo.bSet_sDesc = Extra.bSet_sDesc;

                        ExtraInfo.sRemark = Extra.sRemark;
                        ExtraInfo.bSet_sRemark = Extra.bSet_sRemark;

                        ExtraInfo.iPack_ExtraId = Extra.iPack_ExtraId;
                        ExtraInfo.bSet_iPack_ExtraId = Extra.bSet_iPack_ExtraId;

                        ExtraInfo.iPack_Qty = Extra.iPack_Qty;
                        ExtraInfo.bSet_iPack_Qty = Extra.bSet_iPack_Qty;

                        ExtraInfo.cWeekendDiff = Extra.cWeekendDiff;
                        ExtraInfo.bSet_cWeekendDiff = Extra.bSet_cWeekendDiff;

                        ExtraInfo.iMaxAge = Extra.iMaxAge;
                        ExtraInfo.bSet_iMaxAge = Extra.bSet_iMaxAge;

                        ExtraInfo.iSurveyId = Extra.iSurveyId;
                        ExtraInfo.bSet_iSurveyId = Extra.bSet_iSurveyId;

                        // The token's last argument is the operation name without the 224 suffix
                        // of the proxy method. Convert.ToBoolean turns _eAppMode into the boolean
                        // the token takes; for a numeric or enum value, nonzero gives true and
                        // zero gives false.
                        iRes = _Service.InsUpdItemExtrasPriceList224(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdItemExtrasPriceList"), iResItemId, ExtraInfo);
                    }
                    else
                    {
                        // Localhost branch: the same copy into the localhost namespace's
                        // ExtraInfo. It covers every pair the online branch copies except
                        // cWeekendDiff, iMaxAge and iSurveyId, which are not set on this path.
                        LanvoVio.localhost.wsCalrarexClient_ExtraInfo ExtraInfo = new LanvoVio.localhost.wsCalrarexClient_ExtraInfo();
                        ExtraInfo.bActive = Extra.bActive;
                        ExtraInfo.bSet_bActive = Extra.bSet_bActive;

                        ExtraInfo.bByCouponOnly = Extra.bByCouponOnly;
                        ExtraInfo.bSet_bByCouponOnly = Extra.bSet_bByCouponOnly;

                        ExtraInfo.bCostOnly = Extra.bCostOnly;
                        ExtraInfo.bSet_bCostOnly = Extra.bSet_bCostOnly;

                        ExtraInfo.bCPI = Extra.bCPI;
                        ExtraInfo.bSet_bCPI = Extra.bSet_bCPI;

                        ExtraInfo.bFixedMenu = Extra.bFixedMenu;
                        ExtraInfo.bSet_bFixedMenu = Extra.bSet_bFixedMenu;

                        ExtraInfo.bNoCommissionToClerk = Extra.bNoCommissionToClerk;
                        ExtraInfo.bSet_bNoCommissionToClerk = Extra.bSet_bNoCommissionToClerk;

                        ExtraInfo.bTiming = Extra.bTiming;
                        ExtraInfo.bSet_bTiming = Extra.bSet_bTiming;

                        ExtraInfo.bTuristNoVat = Extra.bTuristNoVat;
                        ExtraInfo.bSet_bTuristNoVat = Extra.bSet_bTuristNoVat;

                        ExtraInfo.cChildPrice = Extra.GetChildPrice(Convert.ToInt16(0), Convert.ToInt16(0), Convert.ToDateTime("2001-01-01"), iDate_Q);
                        ExtraInfo.bSet_cChildPrice = Extra.bSet_cChildPrice;

                        ExtraInfo.cCost = Extra.cCost;
                        ExtraInfo.bSet_cCost = Extra.bSet_cCost;

                        ExtraInfo.cPrice = Extra.GetPrice((short)0, (short)0, Convert.ToDateTime("2001-01-01"), iDate_Q);
                        ExtraInfo.bSet_cPrice = Extra.bSet_cPrice;

                        ExtraInfo.cPropertyOwnerPercent = Extra.cPropertyOwnerPercent;
                        ExtraInfo.bSet_cPropertyOwnerPercent = Extra.bSet_cPropertyOwnerPercent;

                        ExtraInfo.iActivityDefaultDuiration = Extra.iActivityDefaultDuiration;
                        ExtraInfo.bSet_iActivityDefaultDuiration = Extra.bSet_iActivityDefaultDuiration;

                        ExtraInfo.iDebitType = (Int16)Extra.eDebitType;
                        ExtraInfo.bSet_iDebitType = Extra.bSet_eDebitType;

                        ExtraInfo.iDefaultQty = Extra.iDefaultQty;
                        ExtraInfo.bSet_iDefaultQty = Extra.bSet_iDefaultQty;

                        ExtraInfo.iDeptId = Extra.iDeptId;
                        ExtraInfo.bSet_iDeptId = Extra.bSet_iDeptId;

                        ExtraInfo.iExtraId = Extra.iExtraId;

                        ExtraInfo.iExtraType = (Int16)Extra.eExtraType;
                        ExtraInfo.bSet_iExtraType = Extra.bSet_eExtraType;

                        ExtraInfo.iFlag = Extra.iFlag;
                        ExtraInfo.bSet_iFlag = Extra.bSet_iFlag;

                        ExtraInfo.iItemId = Extra.iItemId;

                        ExtraInfo.iSort = Extra.iSort;
                        ExtraInfo.bSet_iSort = Extra.bSet_iSort;

                        ExtraInfo.iSubDeptId = Extra.iSubDeptId;
                        ExtraInfo.bSet_iSubDeptId = Extra.bSet_iSubDeptId;

                        ExtraInfo.sBarcode = Extra.sBarcode;
                        ExtraInfo.bSet_sBarcode = Extra.bSet_sBarcode;

                        ExtraInfo.sCookOptions = Extra.sBonCookOptions;
                        ExtraInfo.bSet_sCookOptions = Extra.bSet_sBonCookOptions;

                        ExtraInfo.sDesc = Extra.sDesc;
                        ExtraInfo.bSet_sDesc = Extra.bSet_sDesc;

                        ExtraInfo.sRemark = Extra.sRemark;
                        ExtraInfo.bSet_sRemark = Extra.bSet_sRemark;

                        ExtraInfo.iPack_ExtraId = Extra.iPack_ExtraId;
                        ExtraInfo.bSet_iPack_ExtraId = Extra.bSet_iPack_ExtraId;

                        ExtraInfo.iPack_Qty = Extra.iPack_Qty;
                        ExtraInfo.bSet_iPack_Qty = Extra.bSet_iPack_Qty;

                        // The argument list matches the online call, but the request goes to
                        // _LocalHostService. The result is returned unchanged, so the two paths
                        // differ only in the proxy and the three members left unset.
                        iRes = _LocalHostService.InsUpdItemExtrasPriceList224(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdItemExtrasPriceList"), iResItemId, ExtraInfo);
                    }
                }

                catch (Exception exp)
                {
                    // Any exception ends here, whether from the field copy, the price getters,
                    // token creation or the remote call. The caller sees 0 and can find the
                    // failing step only in the log.
                    CLogger.LogErr("Service Failed: InsUpdExtrasPriceList", exp);
                    iRes = 0;
                }

                return iRes;
            }

            /// <summary>
            /// Forwards one price line's full set of rates, counts, dates and flags unchanged to
            /// InsUpdItemPrice216 and returns its Int32 result, or 0 when anything throws. No
            /// parameter is checked here; dtStart and dtEnd go out as DateTime values in the order
            /// given.
            /// </summary>
            public Int32 InsUpdItemPrice(Int16 iResItemId,
                               Int32 iLineId, Int32 iSubItemId, Int16 iPriceLevel,
                               decimal cWeekEnd,
                               decimal cMidWeek, decimal cOneNightMidWeek, decimal cOneNightWeekend,
                               Int16 iAdultsIncInPrice,
                               decimal cAddAdult, decimal cAddAdult_Weekend, decimal cChild, decimal cChild_Weekend, decimal cInfant,
                               decimal cSingle_MidWeek, decimal cSingle_WeekEnd, decimal cSingle_MidWeek_OneNight, decimal cSingle_WeekEnd_OneNight,
                               decimal cDailyRes_Single, decimal cDailyRes,
                               Int32 iUpdateBy, DateTime dtStart, DateTime dtEnd, bool bActive, bool bHolidayPriceList,
                               Int16 iCurrency, Int16 iBoardBase,
                               decimal cSaparateRoom_2Childs, decimal cSaparateRoom_2Childs_Weekend, decimal cSaparateRoom_3Childs, decimal cSaparateRoom_3Childs_Weekend)
            {
                // Left unassigned because both branches assign it and the catch returns 0
                // directly, so the final return is reached only after a call that did not throw.
                Int32 iRes;

                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        // Arguments must stay in exactly the order of the proxy signature. Many
                        // neighbours share a type, such as cWeekEnd and cMidWeek or the four
                        // cSingle_ rates, so a swapped pair would still compile and store the
                        // wrong rate.
                        iRes = _Service.InsUpdItemPrice216(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdItemPrice"),
                       iResItemId, iLineId, iSubItemId, iPriceLevel,
                       cWeekEnd,
                       cMidWeek, cOneNightMidWeek, cOneNightWeekend,
                       iAdultsIncInPrice,
                       cAddAdult, cAddAdult_Weekend, cChild, cChild_Weekend, cInfant,
                       cSingle_MidWeek, cSingle_WeekEnd, cSingle_MidWeek_OneNight, cSingle_WeekEnd_OneNight, cDailyRes_Single, cDailyRes,
                       iUpdateBy, dtStart, dtEnd, bActive, bHolidayPriceList,
                       iCurrency, iBoardBase,
                       cSaparateRoom_2Childs, cSaparateRoom_2Childs_Weekend, cSaparateRoom_3Childs, cSaparateRoom_3Childs_Weekend);
                    }
                    else
                    {
                        iRes = _LocalHostService.InsUpdItemPrice216(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdItemPrice"),
                       iResItemId, iLineId, iSubItemId, iPriceLevel,
                       cWeekEnd,
                       cMidWeek, cOneNightMidWeek, cOneNightWeekend,
                       iAdultsIncInPrice,
                       cAddAdult, cAddAdult_Weekend, cChild, cChild_Weekend, cInfant,
                       cSingle_MidWeek, cSingle_WeekEnd, cSingle_MidWeek_OneNight, cSingle_WeekEnd_OneNight, cDailyRes_Single, cDailyRes,
                       iUpdateBy, dtStart, dtEnd, bActive, bHolidayPriceList,
                       iCurrency, iBoardBase,
                       cSaparateRoom_2Childs, cSaparateRoom_2Childs_Weekend, cSaparateRoom_3Childs, cSaparateRoom_3Childs_Weekend);
                    }
                }

                catch (Exception exp)
                {
                    // Unlike InsUpdExtrasPriceList, this failure path returns 0 at once instead of
                    // assigning iRes; the caller sees the same value either way.
                    CLogger.LogErr("Service Failed: InsUpdItemPrice", exp);
                    return 0;
                }

                return iRes;
            }
 
            /// <summary>
            /// Forwards one room name record to InsUpdtblSIRoomsNames215 and returns its Int32
            /// result, or 0 on failure. The token names the operation InsUpdtblSIRoomsNames, which
            /// differs from this wrapper's own name.
            /// </summary>
            public Int32 InsUpdSIRoomsNames(Int16 iResItemId, Int32 iSubItemId,
                              Int16 iRoomId, string sDesc, Int16 iSort, Int16 iBlockSort,
                              Int32 iCategories,
                              decimal cPropertyOwnerPercent, decimal cManagementFee,
                              DateTime dtCreated, DateTime dtEnd, Int16 iSonRoomId)
            {
                Int32 iRes;

                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        // cPropertyOwnerPercent and cManagementFee are both decimals, and
                        // dtCreated and dtEnd are both DateTimes. Their order must match the proxy
                        // in both branches, because a swap would still compile.
                        iRes = _Service.InsUpdtblSIRoomsNames215(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblSIRoomsNames"),
                        iResItemId, iSubItemId,
                        iRoomId, sDesc, iSort, iBlockSort,
                        iCategories,
                        cPropertyOwnerPercent, cManagementFee, dtCreated, dtEnd, iSonRoomId);
                    }
                    else
                    {
                        iRes = _LocalHostService.InsUpdtblSIRoomsNames215(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblSIRoomsNames"),
                        iResItemId, iSubItemId,
                        iRoomId, sDesc, iSort, iBlockSort,
                        iCategories,
                        cPropertyOwnerPercent, cManagementFee, dtCreated, dtEnd, iSonRoomId);
                    }
                }

                catch (Exception exp)
                {
                    CLogger.LogErr("Service Failed: InsUpdSIRoomsNames", exp);
                    return 0;
                }

                return iRes;
            }
            /// <summary>
            /// Sends one barcode record to InsUpdtblBarcodes212 and returns its Int32 result, or 0
            /// on failure. The three barcode strings and sProfitCenter are passed as given, with no
            /// trimming or null check in this wrapper.
            /// </summary>
            public Int32 InsUpdtblBarcodes(Int16 iResItemId,
                            Int16 iItemType,
                            Int32 iItemInternalKey,
                            Int16 iRoomId,
                            string sInternalBarcode,
                            string sBarcode, string sBarcode2,
                            string sProfitCenter,
                            Int16 iSalesSegment)
            {
                Int32 iRes;

                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        // sInternalBarcode, sBarcode and sBarcode2 are adjacent strings, so their
                        // order has to match the proxy exactly; a swap compiles and sends values
                        // to the wrong columns.
                        iRes = _Service.InsUpdtblBarcodes212(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblBarcodes"),
                        iResItemId, iItemType, iItemInternalKey, iRoomId, sInternalBarcode, sBarcode, sBarcode2, sProfitCenter, iSalesSegment);
                    }
                    else
                    {
                        iRes = _LocalHostService.InsUpdtblBarcodes212(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblBarcodes"),
                        iResItemId, iItemType, iItemInternalKey, iRoomId, sInternalBarcode, sBarcode, sBarcode2, sProfitCenter, iSalesSegment);
                    }
                }

                catch (Exception exp)
                {
                    CLogger.LogErr("Service Failed: InsUpdtblBarcodes", exp);
                    return 0;
                }

                return iRes;
            }

            /// <summary>
            /// Registers an item by name, city, phone numbers, fax and sub-item text through
            /// ItemRegistration2 and returns its Int16 result. Sub-item names and quantities both
            /// travel as strings. 0 is returned on failure, so callers cannot tell a service-side 0
            /// from an exception.
            /// </summary>
            public Int16 ItemRegistration(string sItemName, string sCityName, string sTel1, string sTel2, string sFax, string sSubItemsNames, string sSubItemsQty)
            {
                Int16 iRes = 0;

                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        iRes = _Service.ItemRegistration2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "ItemRegistration"),
                            sItemName, sCityName, sTel1, sTel2, sFax, sSubItemsNames, sSubItemsQty);
                    }
                    else
                    {
                        iRes = _LocalHostService.ItemRegistration2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "ItemRegistration"),
                            sItemName, sCityName, sTel1, sTel2, sFax, sSubItemsNames, sSubItemsQty);
                    }
                    // Returns from inside the try, so the catch is the only other exit and no
                    // return statement follows the try block.
                    return iRes;
                }

                catch (Exception exp)
                {
                    CLogger.LogErr("Service Failed: ItemRegistration", exp);
                    return 0;
                }
            }

            /// <summary>
            /// Sends sValue to the service's Spy operation and returns its bool, or false on
            /// failure. A false result therefore covers both a service-side false and any
            /// exception.
            /// </summary>
            public bool Spy(string sValue)
            {
                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        return _Service.Spy(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "Spy"), sValue);
                    }
                    else
                    {
                        return _LocalHostService.Spy(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "Spy"), sValue);
                    }
                }

                catch (Exception exp)
                {
                    CLogger.LogErr("Service Failed: Spy", exp);
                    return false;
                }
            }

            /// <summary>
            /// Reports iVer to the service's SetVer and reads no result. Failures are only logged,
            /// so callers get no sign that the call did not reach the service.
            /// </summary>
            public void SetVer(Int32 iVer)
            {
                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        _Service.SetVer(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "SetVer"), iVer);
                    }
                    else
                    {
                        _LocalHostService.SetVer(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "SetVer"), iVer);
                    }
                }

                catch (Exception exp)
                {
                    CLogger.LogErr("Service Failed: SetVer", exp);
                }
            }

            /// <summary>
            /// Asks GetPublishedVer2 for the published version, given iLang and iCurrVer, and
            /// returns it with bForceUpdate as set by the service. On any failure the result is 0,
            /// which callers comparing versions have to treat as no answer rather than as a
            /// version.
            /// </summary>
            public Int32 GetPublishedVer(Int16 iLang, Int32 iCurrVer, out bool bForceUpdate)
            {

                // An out parameter must be definitely assigned before every exit, including the
                // catch path that falls through to return 0. Assigning false first satisfies that.
                bForceUpdate = false;
                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        // bForceUpdate is passed straight through as an out argument, so on
                        // success its value comes only from the service.
                        return _Service.GetPublishedVer2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "GetPublishedVer"), iLang, iCurrVer, out bForceUpdate);
                    }
                    else
                    {
                        return _LocalHostService.GetPublishedVer2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "GetPublishedVer"), iLang, iCurrVer, out bForceUpdate);
                    }
                }

                catch (Exception exp)
                {
                    CLogger.LogErr("Service Failed: GetPublishedVer", exp);
                }

                return 0;
            }

            /// <summary>
            /// Fetches an internet price for iItemId and iSubItemId from guest counts, board base,
            /// start date, nights and currency. It writes the total to cPrice, a message to sDesc
            /// and per-night prices into the caller's arrDailyPrice. Returns true on success, and
            /// false when the service reports a nonzero iError or when anything throws.
            /// </summary>
            public bool GetSIInternetPrice(Int16 iItemId, Int32 iSubItemId, Int16 a_iAdults, Int16 a_iChilds, Int16 a_iInfants, Int16 iBoardBase,
                            DateTime a_dtStart, Int32 iNights, Int16 iCurrency,
                            ref decimal cPrice, ref string sDesc, ref decimal[] arrDailyPrice)
            {
                // Starts true and is cleared only by the iError and exception paths, so a response
                // with iError 0 counts as success.
                bool bRes = true;

                try
                {
                    // The token is built once, before the Expect100Continue step, and reused by
                    // whichever branch runs. An exception from CreateToken therefore goes straight
                    // to the catch with no remote call made.
                    string sToken = CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "GetSIInternetPrice");

                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        LanvoVio.solribex.wsSIPrice_Response Resp = _Service.GetSIInternetPrice2(_bLocalHost, _iItemId, sToken,
                                                               iItemId, iSubItemId,
                                                               a_iAdults, a_iChilds, a_iInfants, iBoardBase,
                                                               a_dtStart, iNights, iCurrency);

                        // A nonzero iError is treated as failure: cPrice is zeroed, sDesc carries
                        // Resp.sErrDesc and arrDailyPrice is left untouched. A null Resp throws
                        // here and is handled by the catch.
                        if (Resp.iError != 0)
                        {
                            cPrice = 0;
                            sDesc = Resp.sErrDesc;
                            bRes = false;
                        }

                        else
                        {
                            // cPrice is written before the loop, so if the loop throws, the
                            // caller's cPrice already holds the new total even though the method
                            // returns false.
                            cPrice = Resp.cPrice;

                            // Copies exactly iNights entries, assuming both Resp.acDayPrice and
                            // arrDailyPrice hold at least that many; zero or a negative iNights
                            // copies nothing. For example, with iNights 3 and an arrDailyPrice of
                            // length 2, entries 0 and 1 are written and index 2 throws
                            // IndexOutOfRangeException. The catch then returns false with the
                            // exception message in sDesc. A null arrDailyPrice with iNights above
                            // zero fails the same way.
                            for (int i = 0; i < iNights; i++)
                            {
                                arrDailyPrice[i] = Resp.acDayPrice[i];
                            }

                            // On the online path sDesc receives sErrDesc even on success, so any
                            // text the service puts there reaches the caller.
                            sDesc = Resp.sErrDesc;
                        }
                    }
                    else
                    {
                        // The localhost call uses GetSIInternetPrice rather than the 2-suffixed
                        // form and does not pass _iItemId. It sends only _bLocalHost, the token
                        // and the request values.
                        LanvoVio.localhost.wsSIPrice_Response Resp = _LocalHostService.GetSIInternetPrice(_bLocalHost, sToken,
                                                               iItemId, iSubItemId,
                                                               a_iAdults, a_iChilds, a_iInfants, iBoardBase,
                                                               a_dtStart, iNights, iCurrency);

                        if (Resp.iError != 0)
                        {
                            cPrice = 0;
                            sDesc = Resp.sErrDesc;
                            bRes = false;
                        }

                        else
                        {
                            // Success on this path sets cPrice and the daily prices but leaves
                            // sDesc exactly as the caller passed it in.
                            cPrice = Resp.cPrice;

                            for (int i = 0; i < iNights; i++)
                            {
                                arrDailyPrice[i] = Resp.acDayPrice[i];
                            }
                        }
                    }
                }

                catch (Exception exp)
                {
                    // The exception message replaces sDesc, and any cPrice or daily prices already
                    // written before the throw stay in place.
                    CLogger.LogErr("Service Failed: GetSIInternetPrice", exp);
                    sDesc = exp.Message;
                    bRes = false;
                }

                return bRes;
            }

            /// <summary>
            /// Calls the service's Init_iOrderId for iItemId and iOrderId and returns its Int32
            /// result. The iItemId parameter is the value sent as an argument, while _iItemId only
            /// goes into the token.
            /// </summary>
            public Int32 Init_iOrderId(Int16 iItemId, Int32 iOrderId)
            {
                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        // Argument order differs from the other wrappers: token first, then
                        // iItemId, then iOrderId.
                        return _Service.Init_iOrderId(_bLocalHost, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "Init_iOrderId"), iItemId, iOrderId);
                    }
                    else
                    {
                        // The localhost call uses the same argument order as the online one and
                        // likewise sends no _iItemId argument.
                        return _LocalHostService.Init_iOrderId(_bLocalHost, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "Init_iOrderId"), iItemId, iOrderId);
                    }
                }

                catch (Exception exp)
                {
                    CLogger.LogErr("Service Failed: Init_iOrderId", exp);
                }

                // -2 is the failure value here, so a caller can tell it apart from any id the
                // service returns; the online call passes the token before iItemId, unlike most
                // other wrappers.
                return -2;
            }
            /// <summary>
            /// Gets the current time, from the online service when _bOnLineService is true and from
            /// EZCommon.dt.Now() otherwise. It writes that time to dt and returns whether it falls
            /// after a fixed cutoff date. The result is false on failure and for any time at or
            /// before the cutoff, such as a default DateTime.
            /// </summary>
            public bool Now(ref DateTime dt)
            {
                bool bRes = false;

                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        // The online call sends only _bLocalHost, with no token or item id, unlike
                        // the other wrappers in this class.
                        dt = _Service.Now(_bLocalHost);
                    }
                    else
                    {
                        // Offline time comes from the local helper, not from _LocalHostService, so
                        // this path makes no remote call at all.
                        dt = EZCommon.dt.Now();
                    }

                    // The cutoff string has both day and month set to 01, so it parses to the same
                    // date whether the current culture reads the day or the month first. An early
                    // value such as DateTime.MinValue gives false even though dt has already been
                    // overwritten.
                    bRes = dt > Convert.ToDateTime("01/01/2002");
                }

                catch (Exception exp)
                {
                    // The log text is the bare method name, without the Service Failed: prefix
                    // used by the earlier wrappers. If the exception came before the assignment,
                    // dt keeps the caller's value.
                    CLogger.LogErr("Now", exp);
                }

                return bRes;
            }

            /// <summary>
            /// Calls InvoiceSetPrint2 for one invoice, identified by iItemId and
            /// iInvoiceInternalKey, and reports success as a positive Int32 from the service.
            /// </summary>
            public bool InvoiceSetPrint(Int16 iItemId, Int32 iInvoiceInternalKey)
            {
                Int32 iCount = 0;

                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        iCount = _Service.InvoiceSetPrint2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InvoiceSetPrint"),
                                                          iItemId, iInvoiceInternalKey);
                    }
                    else
                    {
                        iCount = _LocalHostService.InvoiceSetPrint2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InvoiceSetPrint"),
                                                          iItemId, iInvoiceInternalKey);
                    }
                }

                catch (Exception exp)
                {
                    CLogger.LogErr("InvoiceSetPrint", exp);
                    iCount = 0;
                }

                // iCount > 0 maps the service result to a bool: 1 or more gives true, while 0, a
                // negative value or an exception gives false.
                return (iCount > 0);
            }

            /// <summary>
            /// Returns the service's invoice count for iItemId, or -1 on failure, so a genuine
            /// count of 0 stays distinguishable from an error.
            /// </summary>
            public Int32 InvoiceCount(Int16 iItemId)
            {
                Int32 iCount = 0;

                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        // The token goes last here, after _iItemId and iItemId, unlike most
                        // wrappers that pass it as the third argument.
                        iCount = _Service.InvoiceCount2(_bLocalHost, _iItemId, iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InvoiceCount"));
                    }
                    else
                    {
                        iCount = _LocalHostService.InvoiceCount2(_bLocalHost, _iItemId, iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InvoiceCount"));
                    }
                }

                catch (Exception exp)
                {
                    CLogger.LogErr("InvoiceCount", exp);
                    // -1 is set only in the catch; any value the service itself returns, negative
                    // or not, is passed through unchanged.
                    iCount = -1;
                }

                return iCount;
            }

            /// <summary>
            /// Sends an invoice header to InsInvoiceHeader218 and returns its Int32 result, or 0 on
            /// failure. Most values pass through unchanged, but dtCreated is sent as formatted text
            /// while dtPayment and dtValue go as DateTime values.
            /// </summary>
            public Int32 InsInvoiceHeader(Int16 iInvoiceItemId, Int16 iResItemId, Int16 iHPIndex, Int16 iInvoiceType,Int32 iClientId, decimal cAmount, decimal cVat, 
                                        decimal cDiscount, decimal cAdvance, Int32 iOrderId, Int16 iRoomId, string sRemark, Int16 iCurrency, decimal cExchangeRate,
                                        Int16 iTenderCurrency, bool bClientNoVat, 
                                        DateTime dtCreated, bool bPriceWithNoVat, bool bLocationHeadOffice, decimal cNikuyMasBaMakor,
                                        DateTime dtPayment, DateTime dtValue, string sInvFixedDetails, 
                                        Int32 iReservationsLineId, Int16 iCashRegistrNo, Int16 iAttribution)
            {
                Int32 iRes = 0;

                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        // bClientNoVat is passed before iTenderCurrency, the reverse of this
                        // method's parameter order, and the proxy call binds by position. Keep
                        // this order in both branches. dtCreated is formatted with yyy, which
                        // writes the year with at least three digits, so a four-digit year appears
                        // in full, followed by a 24-hour HH:mm:ss time.
                        iRes = _Service.InsInvoiceHeader218(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode),
                                                                        _sUsrName, _sPwd, "InsInvoiceHeader"),
                                                   iInvoiceItemId, iResItemId, 
                                                   iHPIndex, iInvoiceType, iClientId, cAmount, cVat,
                                                   cDiscount, cAdvance, iOrderId, iRoomId, sRemark, iCurrency, cExchangeRate, 
                                                   bClientNoVat, iTenderCurrency, 
                                                   dtCreated.ToString("yyy-MM-dd HH:mm:ss"), bPriceWithNoVat, bLocationHeadOffice, cNikuyMasBaMakor,
                                                   dtPayment, dtValue, sInvFixedDetails,
                                                   iReservationsLineId, iCashRegistrNo, iAttribution);
                    }
                    else
                    {
                        // The localhost branch repeats the online argument list exactly, including
                        // the bClientNoVat and iTenderCurrency order and the text form of
                        // dtCreated.
                        iRes = _LocalHostService.InsInvoiceHeader218(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode),
                                                                _sUsrName, _sPwd, "InsInvoiceHeader"),
                                                    iInvoiceItemId, iResItemId, 
                                                   iHPIndex, iInvoiceType, iClientId, cAmount, cVat,
                                                   cDiscount, cAdvance, iOrderId, iRoomId, sRemark, iCurrency, cExchangeRate, 
                                                   bClientNoVat, iTenderCurrency, 
                                                   dtCreated.ToString("yyy-MM-dd HH:mm:ss"), bPriceWithNoVat, bLocationHeadOffice, cNikuyMasBaMakor,
                                                   dtPayment, dtValue, sInvFixedDetails,
                                                   iReservationsLineId, iCashRegistrNo, iAttribution);
                    }

                }

                catch (Exception exp)
                {
                    CLogger.LogErr("InsInvoiceHeader", exp);
                    iRes = 0;
                }

                return iRes;
            }



            /// <summary>
            /// Sends one invoice line, with its amounts, references, tax deal type, currency and
            /// VAT, to InsInvoiceLines211. Returns true only when the service's Int32 result is
            /// above zero.
            /// </summary>
            public bool InsInvoiceLines(Int16 iInvoiceItemId,Int16 iResItemId, Int32 iIHLineId, Int32 iLineId, string sDesc, decimal cAmount, Int16 iQty, decimal cUnitPrice, decimal cDiscount,
                                Int32 iRefId, Int32 iRefId2, Int16 iRefType, Int16 iBaseDocType, Int32 iBaseDocId, Int16 iTaxDealType, 
                                Int16 iRefRoomId, Int32 iItemInternalKey, Int16 iCurrency, decimal cExchangeRate, decimal cVat)
            {
                Int32 iRes = 0;

                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        iRes = _Service.InsInvoiceLines211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode),
                                                                        _sUsrName, _sPwd, "InsInvoiceLines"),
                                                   iInvoiceItemId, iResItemId, iIHLineId, iLineId, sDesc, cAmount, iQty, cUnitPrice, cDiscount,
                                                   iRefId, iRefId2,
                                                   iRefType, iBaseDocType, iBaseDocId, iTaxDealType, iRefRoomId, iItemInternalKey, iCurrency, cExchangeRate, cVat);  
                    }
                    else
                    {
                        iRes = _LocalHostService.InsInvoiceLines211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode),
                                                                _sUsrName, _sPwd, "InsInvoiceLines"),
                                                    iInvoiceItemId, iResItemId, iIHLineId, iLineId, sDesc, cAmount, iQty, cUnitPrice, cDiscount,
                                                    iRefId, iRefId2,
                                                   iRefType, iBaseDocType, iBaseDocId, iTaxDealType, iRefRoomId, iItemInternalKey, iCurrency, cExchangeRate, cVat); 
                    }

                }

                catch (Exception exp)
                {
                    CLogger.LogErr("InsInvoiceLines", exp);
                    iRes = 0;
                }

                // A result of 0, a negative value and an exception all give false, so callers
                // cannot tell a rejected line from a failed call.
                return(iRes > 0);
            }

            /// <summary>
            /// Sends one tender row (tender id, amount, details, currency and exchange rate) to
            /// InsInvoiceTender210. As with InsInvoiceLines, success means a positive service
            /// result.
            /// </summary>
            public bool InsInvoiceTender(Int16 iResItemId, Int32 iIHLineId, Int32 iLineId,
                                  Int16 iTenderId,
                                  decimal cAmount, string sDetails, Int16 iCurrency, decimal cExchangeRate
                                  )
            {
                Int32 iRes = 0;

                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        iRes = _Service.InsInvoiceTender210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode),
                                                                        _sUsrName, _sPwd, "InsInvoiceTender"),
                                                  iResItemId, iIHLineId, iLineId,
                                                  iTenderId,
                                                  cAmount, sDetails, iCurrency, cExchangeRate);
                    }
                    else
                    {
                        iRes = _LocalHostService.InsInvoiceTender210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode),
                                                                _sUsrName, _sPwd, "InsInvoiceTender"),
                                                  iResItemId, iIHLineId, iLineId,
                                                  iTenderId,
                                                  cAmount, sDetails, iCurrency, cExchangeRate);
                    }
                }

                catch (Exception exp)
                {
                    CLogger.LogErr("InsInvoiceTender", exp);
                    iRes = 0;
                }

                // The same positive-result rule as InsInvoiceLines: 0, a negative value or a
                // caught exception all report false.
                return (iRes>0);
            }


            /// <summary>
            /// Calls InsInvoice211 with iUpdateBy, iIHLineId_OnTemp and the counts of lines and
            /// tenders, and returns the service's Int32 result or 0 on failure. The counts are
            /// passed as given; nothing here checks them against how many InsInvoiceLines or
            /// InsInvoiceTender calls were made.
            /// </summary>
            public Int32 InsInvoice(Int32 iUpdateBy,
                          Int16 iResItemId, Int16 iInvoiceType, Int32 iIHLineId_OnTemp,
                          Int16 iInvoiceLinesCount, Int16 iInvoiceTenderCount)
            {
                Int32 iRes = 0;

                try
                {
                    //http://stackoverflow.com/questions/18139683/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                    //https://github.com/AutoGrid/typesafe.net/pull/4
                    if (_Service != null && _Service.Proxy != null)
                    {
                    //  http://stackoverflow.com/questions/6720198/the-request-was-aborted-could-not-create-ssl-tls-secure-channel
                        ServicePointManager.Expect100Continue = false;
                    }

                    if (_bOnLineService)
                    {
                        // The argument order is iUpdateBy, iResItemId, iInvoiceType,
                        // iIHLineId_OnTemp and then the two Int16 counts. The lines count comes
                        // before the tender count, and both are shorts, so a swap would compile.
                        iRes = _Service.InsInvoice211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode),
                                                                        _sUsrName, _sPwd, "InsInvoice"), iUpdateBy, iResItemId, iInvoiceType, iIHLineId_OnTemp,
                                                                        iInvoiceLinesCount, iInvoiceTenderCount);
                    }
                    else
                    {
                        iRes = _LocalHostService.InsInvoice211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode),
                                                                _sUsrName, _sPwd, "InsInvoice"), iUpdateBy, iResItemId, iInvoiceType, iIHLineId_OnTemp,
                                                                iInvoiceLinesCount, iInvoiceTenderCount);
                    }
                }

                catch (Exception exp)
                {
                    CLogger.LogErr("InsInvoice", exp);
                    iRes = 0;
                }

                // Returns the service result unchanged on success, so a 0 from the service cannot
                // be told apart from the 0 set in the catch.
                return iRes;
            }

             #endregion //All Service Wrapper Functions

        #endregion //"Wrapper"
    }
}
