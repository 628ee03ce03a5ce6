/*
 * Forwards reservation, package, invoice, monthly payment, translation, meal plan, cash register
 * and restaurant table operations to one of two web service proxies. Each wrapper sends the call
 * to _Service when _bOnLineService is true and to _LocalHostService otherwise. Before that, each
 * turns off the HTTP Expect: 100-continue handshake for the whole process when _Service and its
 * Proxy are both non-null. Each then builds a fresh token from the shared fields _iItemId,
 * _eAppMode, _sUsrName and _sPwd plus an operation name, and passes _bLocalHost, _iItemId and that
 * token ahead of its own arguments. InsInvoice_NewWay also copies a CDBLinkInvoice into the chosen
 * proxy's generated types, and returns a DataSet or null.
 */
using System;
using EzModel.Common;
using EzModel.Data;
using System.Data.SqlServerCe;
using System.Data.OleDb;
using System.Data;
using System.Data.Common;
using EZBrain;
using EZMisc;
using EZCommon;
using System.Net;
using System.Web.Services.Protocols;
using System.Security.Cryptography;

namespace LanvoVio
{
    public partial class CWebService
    {

        /// <summary>
        /// Returns the service's int result unchanged; nothing is checked or converted on this
        /// side, so any error code or exception comes straight from the proxy call.
        /// </summary>
        public int MoveDayUseRoom_RoomOnly(Int16 iResItemId, int iReservationLineId, Int32 iSubItemId_New, Int16 iRoomId_New, bool bSaveHistory, int iUserId)
        {
            // ServicePointManager.Expect100Continue is a static, process-wide setting, so once it
            // is set false here it stays false for every later HTTP request from this process,
            // including calls that then go to _LocalHostService; nothing in this class sets it
            // back.
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            // Both branches pass the same arguments, so which service answers depends only on
            // _bOnLineService at the moment of the call.
            if (_bOnLineService == true)
            {
                // The token is rebuilt on every call from the current field values;
                // Convert.ToBoolean on the enum _eAppMode yields false only when its underlying
                // value is zero, so for example a mode with value 2 is sent as true.
                return _Service.MoveDayUseRoom_RoomOnly(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "MoveDayUseRoom_RoomOnly"), iResItemId, iReservationLineId, iSubItemId_New, iRoomId_New, bSaveHistory, iUserId);
            }
            else
            {
                return _LocalHostService.MoveDayUseRoom_RoomOnly(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "MoveDayUseRoom_RoomOnly"), iResItemId, iReservationLineId, iSubItemId_New, iRoomId_New, bSaveHistory, iUserId);
            }

        }

        
        /// <summary>
        /// Both percentages are passed through as given, with no range or scale check here, so a
        /// value such as 12.5 reaches the service as 12.5 and its meaning is decided there.
        /// </summary>
        public int UpdMidaliaCommissionForForeignItem(Int16 iResItemId, int iOrderId, decimal cLinaPercent, decimal cResExtrasPercent)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                return _Service.UpdMidaliaCommissionForForeignItem(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdMidaliaCommissionForForeignItem"), iResItemId, iOrderId, cLinaPercent, cResExtrasPercent);
            }
            else
            {
                return _LocalHostService.UpdMidaliaCommissionForForeignItem(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdMidaliaCommissionForForeignItem"), iResItemId, iOrderId, cLinaPercent, cResExtrasPercent);
            }

        }


        /// <summary>
        /// The two services get different overloads: the online path calls InsUpdPackageHeader5
        /// with bTicket, while the local path calls InsUpdPackageHeader4, which takes no ticket
        /// flag, so bTicket has no effect when _bOnLineService is false.
        /// </summary>
        public Int16 InsUpdPackageHeader(Int16 iResItemId, Int16 iPackageId, Int16 iExtraId, bool bWithLina, bool bActive, decimal cRoomPrice, bool bDynamic, bool bVirtual, bool bTicket)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                // The token's operation name is "InsUpdPackageHeader", without the numeric suffix
                // of the remote method it accompanies; changing either string alone changes what
                // the service receives.
                return _Service.InsUpdPackageHeader5(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdPackageHeader"), iResItemId, iPackageId, iExtraId, bWithLina, bActive, cRoomPrice, bDynamic, bVirtual, bTicket);
            }
            else
            {
                // This argument list stops after bVirtual; adding bTicket here would need a local
                // overload that accepts it.
                return _LocalHostService.InsUpdPackageHeader4(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdPackageHeader"), iResItemId, iPackageId, iExtraId, bWithLina, bActive, cRoomPrice, bDynamic, bVirtual);
            }
        }

        /// <summary>
        /// The wrapper is singular but the remote method and the token operation name are both
        /// "InsUpdPackageLines"; the returned Int16 comes straight from the service.
        /// </summary>
        public Int16 InsUpdPackageLine(Int16 iResItemId, Int16 iPackageId, Int16 iIndex, Int16 iExtraId, Int16 iQty, decimal cPrice, bool bActive)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                return _Service.InsUpdPackageLines(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdPackageLines"), iResItemId, iPackageId, iIndex, iExtraId, iQty, cPrice, bActive);
            }
            else
            {
                return _LocalHostService.InsUpdPackageLines(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdPackageLines"), iResItemId, iPackageId, iIndex, iExtraId, iQty, cPrice, bActive);
            }

        }

        /// <summary>
        /// Unlike its neighbours this wrapper converts the service result with Convert.ToInt16, so
        /// a returned value outside -32768..32767 throws OverflowException, and nothing here
        /// catches it.
        /// </summary>
        public Int16 InsUpdKupaRptHeader(Int16 iResItemId, Int16 iKupaId,int iClerkId, bool bActive)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                return Convert.ToInt16(_Service.InsUpdKupaRptHeader(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdKupaRptHeader"), iResItemId, iKupaId, iClerkId, bActive));
            }
            else
            {
                return Convert.ToInt16(_LocalHostService.InsUpdKupaRptHeader(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdKupaRptHeader"), iResItemId, iKupaId, iClerkId, bActive));
            }
        }

        /// <summary>
        /// iInvoiceTenderLineId is forwarded as is alongside the Kupa id and line id; the int
        /// result is returned without conversion, unlike the header call above.
        /// </summary>
        public int InsUpdKupaRptLine(Int16 iResItemId, Int16 iKupaId, int iLineId , int iInvoiceTenderLineId)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                return _Service.InsUpdKupaRptLine(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdKupaRptLine"), iResItemId, iKupaId, iLineId,iInvoiceTenderLineId);
            }
            else
            {
                return _LocalHostService.InsUpdKupaRptLine(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdKupaRptLine"), iResItemId, iKupaId, iLineId, iInvoiceTenderLineId);
            }

        }
        /// <summary>
        /// Takes a reservation line id, a payment index and an invoice internal key and forwards
        /// all three unchanged; the Adds variant below has the same shape for add-on lines.
        /// </summary>
        public int UpdResLinesLines_MonthlyPaymentInvoice(Int16 iResItemId, Int32 iReservationsLineId, int iPaymentIndex, Int32 iInvoiceInternalKey)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                return _Service.UpdResLinesLines_MonthlyPaymentInvoice(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdResLinesLines_MonthlyPaymentInvoice"), iResItemId, iReservationsLineId, iPaymentIndex, iInvoiceInternalKey);
            }
            else
            {
                return _LocalHostService.UpdResLinesLines_MonthlyPaymentInvoice(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdResLinesLines_MonthlyPaymentInvoice"), iResItemId, iReservationsLineId, iPaymentIndex, iInvoiceInternalKey);
            }
        }


        /// <summary>
        /// Calls the remote and local method InsUpdRoomMonthlyPayment2, while the token names the
        /// operation without the "2"; bMnthlyPay_CoordinatePayments is the only option passed.
        /// </summary>
        public int InsUpdRoomMonthlyPayment(Int16 iResItemId, int iReservationsLineId, bool bMnthlyPay_CoordinatePayments)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                // The same three values go to both services, so switching _bOnLineService does not
                // change the request content, only its destination.
                return _Service.InsUpdRoomMonthlyPayment2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdRoomMonthlyPayment"), iResItemId, iReservationsLineId, bMnthlyPay_CoordinatePayments);
            }
            else
            {
                return _LocalHostService.InsUpdRoomMonthlyPayment2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdRoomMonthlyPayment"), iResItemId, iReservationsLineId, bMnthlyPay_CoordinatePayments);
            }
        }


        /// <summary>
        /// Mirrors UpdResLinesLines_MonthlyPaymentInvoice but keys on iAddsLineId instead of a
        /// reservations line id; the payment index and invoice key are forwarded unchanged.
        /// </summary>
        public int UpdAddsLinesLines_MonthlyPaymentInvoice(Int16 iResItemId, Int32 iAddsLineId, int iPaymentIndex, Int32 iInvoiceInternalKey)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                return _Service.UpdAddsLinesLines_MonthlyPaymentInvoice(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdAddsLinesLines_MonthlyPaymentInvoice"), iResItemId, iAddsLineId, iPaymentIndex, iInvoiceInternalKey);
            }
            else
            {
                return _LocalHostService.UpdAddsLinesLines_MonthlyPaymentInvoice(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdAddsLinesLines_MonthlyPaymentInvoice"), iResItemId, iAddsLineId, iPaymentIndex, iInvoiceInternalKey);
            }
        }


        /// <summary>
        /// Mirrors InsUpdRoomMonthlyPayment for add-on lines and likewise calls the "2" overload on
        /// both services under a token name without the suffix.
        /// </summary>
        public int InsUpdAddsMonthlyPayment(Int16 iResItemId, int iAddsLineId, bool bMnthlyPay_CoordinatePayments)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                return _Service.InsUpdAddsMonthlyPayment2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdAddsMonthlyPayment"), iResItemId, iAddsLineId, bMnthlyPay_CoordinatePayments);
            }
            else
            {
                return _LocalHostService.InsUpdAddsMonthlyPayment2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdAddsMonthlyPayment"), iResItemId, iAddsLineId, bMnthlyPay_CoordinatePayments);
            }
        }

        /// <summary>
        /// Sends one key and translation pair for the language code iLang; sKey and sTranslation
        /// are passed as given, including null or empty strings.
        /// </summary>
        public int Translate_Dictionary(short iResItemId, short iLang, string sKey, string sTranslation)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                return _Service.Translate_Dictionary(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "Translate_Dictionary"), iResItemId, iLang, sKey, sTranslation);
            }
            else
            {
                return _LocalHostService.Translate_Dictionary(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "Translate_Dictionary"), iResItemId, iLang, sKey, sTranslation);
            }

        }

        /// <summary>
        /// Same arguments as Translate_Dictionary but routed to the service's Translate_Msg method;
        /// the int result is returned as is.
        /// </summary>
        public int Translate_Msg(short iResItemId, short iLang, string sKey, string sTranslation)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                return _Service.Translate_Msg(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "Translate_Msg"), iResItemId, iLang, sKey, sTranslation);
            }
            else
            {
                return _LocalHostService.Translate_Msg(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "Translate_Dictionary"), iResItemId, iLang, sKey, sTranslation);
            }

        }

        /// <summary>
        /// The nightly prices travel as one string, saNightsPrice, with no parsing or validation on
        /// this side; its layout must match what the service expects.
        /// </summary>
        public int InsUpd_ResNightPrice(Int16 iResItemId, string saNightsPrice)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                return _Service.InsUpd_ResNightPrice(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_ResNightPrice"), iResItemId, saNightsPrice);
            }
            else
            {
                return _LocalHostService.InsUpd_ResNightPrice(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_ResNightPrice"), iResItemId, saNightsPrice);
            }

        }

        /// <summary>
        /// iIndex, iMeals and bActive go through unchanged together with the reservations line id;
        /// the service's int result is returned as is.
        /// </summary>
        public int InsUpdMealsPlan(Int16 iResItemId, int iReservationsLineId, Int16 iIndex, Int32 iMeals, bool bActive)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                return _Service.InsUpdMealsPlan(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdMealsPlan"), iResItemId, iReservationsLineId, iIndex, iMeals, bActive);
            }
            else
            {
                return _LocalHostService.InsUpdMealsPlan(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdMealsPlan"), iResItemId, iReservationsLineId, iIndex, iMeals, bActive);
            }
        }


        /// <summary>
        /// Looks up a reservations line id from the order id, line type and line id; the lookup
        /// runs entirely on the service, and its int answer is returned unchanged.
        /// </summary>
        public int GetiReservationsLineId(Int16 iResItemId, int iOrderId, Int16 iLineType, Int16 iResLineId)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                // Same request on both paths, so the answer depends only on which service's data
                // is reached.
                return _Service.GetiReservationsLineId(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "GetiReservationsLineId"), iResItemId, iOrderId, iLineType, iResLineId);
            }
            else
            {
                return _LocalHostService.GetiReservationsLineId(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "GetiReservationsLineId"), iResItemId, iOrderId, iLineType, iResLineId);
            }
        }

        /// <summary>
        /// dtCreated and iUpdateBy are supplied by the caller rather than filled in here, so the
        /// history row records whatever time and user the caller passes.
        /// </summary>
        public int InsUpd_CashRegisterHistory(Int16 iResItemId, int iLineId, Int16 iCashRegisterNo, Int16 iActionType, int iUpdateBy, DateTime dtCreated, string sValue)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                // The arguments are forwarded in the same order on both paths, ending with
                // dtCreated and sValue.
                return _Service.InsUpd_CashRegisterHistory(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_CashRegisterHistory"), iResItemId, iLineId, iCashRegisterNo, iActionType, iUpdateBy,dtCreated, sValue);
            }
            else
            {
                return _LocalHostService.InsUpd_CashRegisterHistory(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_CashRegisterHistory"), iResItemId, iLineId, iCashRegisterNo, iActionType, iUpdateBy,dtCreated, sValue);
            }
        }

        /// <summary>
        /// Sends a single status string for one table; sValue is not validated or formatted here.
        /// </summary>
        public int InsUpd_RestaurantTablesStatus(Int16 iResItemId, Int16 iTableId, string sValue)
        {
            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                return _Service.InsUpd_RestaurantTablesStatus(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_RestaurantTablesStatus"), iResItemId, iTableId, sValue);
            }
            else
            {
                return _LocalHostService.InsUpd_RestaurantTablesStatus(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_RestaurantTablesStatus"), iResItemId, iTableId, sValue);
            }
        }

    /// <summary>
    /// Maps the caller's invoice into the chosen proxy's invoice type and asks the service for a
    /// DataSet. A value of 0 in iReturnDS_0ForDisplay_1ForInsert selects the display call; any
    /// other value, for example 1 or 2, selects the insert call. Any exception, including one from
    /// a null invoice, a null Header or null line lists, is swallowed and makes the method return
    /// null.
    /// </summary>
    public DataSet InsInvoice_NewWay(CDBLinkInvoice LikeDBLink_Invoice, int iReturnDS_0ForDisplay_1ForInsert, int iClientVersion)
    {
        // Starts as null so that a failure at any step inside the try leaves null as the result.
        DataSet ret = null;
        // The try also covers the Expect100Continue setting and all field copying, so a mapping
        // error is indistinguishable from a service error to the caller.
        try
        {

            if (_Service != null && _Service.Proxy != null)
            {
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            if (_bOnLineService == true)
            {
                // The online path must use the solribex proxy types; the local branch builds the
                // same shape from the localhost types, because the two generated classes are not
                // interchangeable.
                solribex.CInvoice2 Invoice = new solribex.CInvoice2();
                Invoice.Header = new solribex.CInvoiceHeader2();
                Invoice.Header.bClientNoVat = LikeDBLink_Invoice.Header.bClientNoVat;
                // Header fields are copied one by one; a field present in CDBLinkInvoice.Header
                // but not listed here is not sent, and any new field must be added in both
                // branches.
                Invoice.Header.bLocationHeadOffice = LikeDBLink_Invoice.Header.bLocationHeadOffice;
                Invoice.Header.bPriceWithNoVat = LikeDBLink_Invoice.Header.bPriceWithNoVat;
                Invoice.Header.bPrint = LikeDBLink_Invoice.Header.bPrint;
                Invoice.Header.cAdvance = LikeDBLink_Invoice.Header.cAdvance;
                Invoice.Header.cAmount = LikeDBLink_Invoice.Header.cAmount;
                Invoice.Header.cDiscount = LikeDBLink_Invoice.Header.cDiscount;
                Invoice.Header.cExchangeRate = LikeDBLink_Invoice.Header.cExchangeRate;
                Invoice.Header.cNikuyMasBaMakor = LikeDBLink_Invoice.Header.cNikuyMasBaMakor;
                Invoice.Header.cVat = LikeDBLink_Invoice.Header.cVat;
                Invoice.Header.dtCreated = LikeDBLink_Invoice.Header.dtCreated;
                Invoice.Header.dtPayment = LikeDBLink_Invoice.Header.dtPayment;
                Invoice.Header.dtValue = LikeDBLink_Invoice.Header.dtValue;
                Invoice.Header.iCashRegistrNo = LikeDBLink_Invoice.Header.iCashRegistrNo;
                Invoice.Header.iClientId = LikeDBLink_Invoice.Header.iClientId;
                Invoice.Header.iCurrency = LikeDBLink_Invoice.Header.iCurrency;
                Invoice.Header.iHPIndex = LikeDBLink_Invoice.Header.iHPIndex;
                Invoice.Header.iInvoiceId = LikeDBLink_Invoice.Header.iInvoiceId;
                Invoice.Header.iInvoiceInternalKey = LikeDBLink_Invoice.Header.iInvoiceInternalKey;
                Invoice.Header.iInvoiceType = LikeDBLink_Invoice.Header.iInvoiceType;
                Invoice.Header.iItemId = LikeDBLink_Invoice.Header.iItemId;
                Invoice.Header.iOrderId = LikeDBLink_Invoice.Header.iOrderId;
                Invoice.Header.iReservationsLineId = LikeDBLink_Invoice.Header.iReservationsLineId;
                Invoice.Header.iResItemId = LikeDBLink_Invoice.Header.iResItemId;
                Invoice.Header.iRoomId = LikeDBLink_Invoice.Header.iRoomId;
                Invoice.Header.iTenderCurrency = LikeDBLink_Invoice.Header.iTenderCurrency;
                Invoice.Header.iUpdateBy = LikeDBLink_Invoice.Header.iUpdateBy;
                Invoice.Header.sInvFixedDetails = LikeDBLink_Invoice.Header.sInvFixedDetails;
                Invoice.Header.sRemark = LikeDBLink_Invoice.Header.sRemark;
                // iAttribution is copied last but is a header field like the others; its position
                // in the list does not matter.
                Invoice.Header.iAttribution = LikeDBLink_Invoice.Header.iAttribution;
                // The arrays are sized from the list counts, so empty lists give zero-length
                // arrays and the loops below simply do not run.
                Invoice.lstLines = new solribex.CInvoiceLines[LikeDBLink_Invoice.lstLines.Count];
                Invoice.lstTender = new solribex.CInvoiceTender[LikeDBLink_Invoice.lstTender.Count];

                // Lines are copied in list order into the same index, so line i of the input
                // becomes element i of the array; with 3 input lines the array holds exactly those
                // 3 in order.
                for (int i = 0; i < LikeDBLink_Invoice.lstLines.Count; i++)
                {
                    CDBLinkInvoiceLines line = LikeDBLink_Invoice.lstLines[i];
                    solribex.CInvoiceLines LineTosend = new solribex.CInvoiceLines();
                    LineTosend.cAmount = line.cAmount;
                    LineTosend.cDiscount = line.cDiscount;
                    LineTosend.cExchangeRate = line.cExchangeRate;
                    LineTosend.cUnitPrice = line.cUnitPrice;
                    LineTosend.cVat = line.cVat;
                    LineTosend.iBaseDocId = line.iBaseDocId;
                    LineTosend.iBaseDocType = line.iBaseDocType;
                    LineTosend.iCurrency = line.iCurrency;
                    LineTosend.iInvoiceInternalKey = line.iInvoiceInternalKey;
                    LineTosend.iItemId = line.iItemId;
                    LineTosend.iItemInternalKey = line.iItemInternalKey;
                    LineTosend.iLineId = line.iLineId;
                    LineTosend.iQty = line.iQty;
                    LineTosend.iRefId = line.iRefId;
                    LineTosend.iRefId2 = line.iRefId2;
                    LineTosend.iRefRoomId = line.iRefRoomId;
                    LineTosend.iRefType = line.iRefType;
                    LineTosend.iResItemId = line.iResItemId;
                    LineTosend.iTaxDealType = line.iTaxDealType;
                    LineTosend.sDesc = line.sDesc;
                    LineTosend.iPriceLevel = line.iPriceLevel;
                    // SetValue(LineTosend, i) stores into the typed array at index i, the same as
                    // an indexer assignment.
                    Invoice.lstLines.SetValue(LineTosend, i);
                }

                // Tenders are copied the same way: one new proxy object per input tender, same
                // index, same order.
                for (int i = 0; i < LikeDBLink_Invoice.lstTender.Count; i++)
                {
                    CDBLinkInvoiceTender Tender = LikeDBLink_Invoice.lstTender[i];
                    solribex.CInvoiceTender TenderTosend = new solribex.CInvoiceTender();
                    TenderTosend.cAmount = Tender.cAmount;
                    TenderTosend.cExchangeRate = Tender.cExchangeRate;
                    TenderTosend.iCurrency = Tender.iCurrency;
                    TenderTosend.iInvoiceInternalKey = Tender.iInvoiceInternalKey;
                    TenderTosend.iItemId = Tender.iItemId;
                    TenderTosend.iLineId = Tender.iLineId;
                    TenderTosend.iTenderId = Tender.iTenderId;
                    TenderTosend.sDetails = Tender.sDetails;
                    // After this loop every slot of lstTender is filled, because the array length
                    // equals the tender count.
                    Invoice.lstTender.SetValue(TenderTosend, i);
                }
                // 0 = for display
                if (iReturnDS_0ForDisplay_1ForInsert == 0)
                {
                    // The res item id sent is Invoice.Header.iResItemId, taken from the invoice
                    // itself, not a separate parameter, so a wrong header value routes the request
                    // for the wrong res item.
                    ret = _Service.InsInvoice_NewWay2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_CashRegisterHistory"), Invoice.Header.iResItemId, Invoice);
                }
                // 1 = for insert..
                else
                {
                    // Only the online insert call passes iClientVersion, through the
                    // InsInvoice_ReturnDS_for_Insert_1 overload; the local insert below does not
                    // receive it.
                    ret = _Service.InsInvoice_ReturnDS_for_Insert_1(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsInvoice_ReturnDS_for_Insert"), Invoice.Header.iResItemId, Invoice, iClientVersion);
                }
            }
            else
            {
                // The local branch repeats the mapping field for field with localhost types;
                // keeping both lists identical keeps both services fed the same data.
                localhost.CInvoice2 Invoice = new localhost.CInvoice2();
                Invoice.Header = new localhost.CInvoiceHeader2();
                Invoice.Header.bClientNoVat = LikeDBLink_Invoice.Header.bClientNoVat;
                Invoice.Header.bLocationHeadOffice = LikeDBLink_Invoice.Header.bLocationHeadOffice;
                Invoice.Header.bPriceWithNoVat = LikeDBLink_Invoice.Header.bPriceWithNoVat;
                Invoice.Header.bPrint = LikeDBLink_Invoice.Header.bPrint;
                Invoice.Header.cAdvance = LikeDBLink_Invoice.Header.cAdvance;
                Invoice.Header.cAmount = LikeDBLink_Invoice.Header.cAmount;
                Invoice.Header.cDiscount = LikeDBLink_Invoice.Header.cDiscount;
                Invoice.Header.cExchangeRate = LikeDBLink_Invoice.Header.cExchangeRate;
                Invoice.Header.cNikuyMasBaMakor = LikeDBLink_Invoice.Header.cNikuyMasBaMakor;
                Invoice.Header.cVat = LikeDBLink_Invoice.Header.cVat;
                Invoice.Header.dtCreated = LikeDBLink_Invoice.Header.dtCreated;
                Invoice.Header.dtPayment = LikeDBLink_Invoice.Header.dtPayment;
                Invoice.Header.dtValue = LikeDBLink_Invoice.Header.dtValue;
                Invoice.Header.iCashRegistrNo = LikeDBLink_Invoice.Header.iCashRegistrNo;
                Invoice.Header.iClientId = LikeDBLink_Invoice.Header.iClientId;
                Invoice.Header.iCurrency = LikeDBLink_Invoice.Header.iCurrency;
                Invoice.Header.iHPIndex = LikeDBLink_Invoice.Header.iHPIndex;
                Invoice.Header.iInvoiceId = LikeDBLink_Invoice.Header.iInvoiceId;
                Invoice.Header.iInvoiceInternalKey = LikeDBLink_Invoice.Header.iInvoiceInternalKey;
                Invoice.Header.iInvoiceType = LikeDBLink_Invoice.Header.iInvoiceType;
                Invoice.Header.iItemId = LikeDBLink_Invoice.Header.iItemId;
                Invoice.Header.iOrderId = LikeDBLink_Invoice.Header.iOrderId;
                Invoice.Header.iReservationsLineId = LikeDBLink_Invoice.Header.iReservationsLineId;
                Invoice.Header.iResItemId = LikeDBLink_Invoice.Header.iResItemId;
                Invoice.Header.iRoomId = LikeDBLink_Invoice.Header.iRoomId;
                Invoice.Header.iTenderCurrency = LikeDBLink_Invoice.Header.iTenderCurrency;
                Invoice.Header.iUpdateBy = LikeDBLink_Invoice.Header.iUpdateBy;
                Invoice.Header.sInvFixedDetails = LikeDBLink_Invoice.Header.sInvFixedDetails;
                Invoice.Header.sRemark = LikeDBLink_Invoice.Header.sRemark;
                Invoice.Header.iAttribution = LikeDBLink_Invoice.Header.iAttribution;
                // As online, array sizes come from the input counts, so empty line or tender lists
                // are sent as zero-length arrays.
                Invoice.lstLines = new localhost.CInvoiceLines[LikeDBLink_Invoice.lstLines.Count];
                Invoice.lstTender = new localhost.CInvoiceTender[LikeDBLink_Invoice.lstTender.Count];

                // Lines are copied into the localhost array in input order, index for index.
                for (int i = 0; i < LikeDBLink_Invoice.lstLines.Count; i++)
                {
                    CDBLinkInvoiceLines line = LikeDBLink_Invoice.lstLines[i];
                    localhost.CInvoiceLines LineTosend = new localhost.CInvoiceLines();
                    LineTosend.cAmount = line.cAmount;
                    LineTosend.cDiscount = line.cDiscount;
                    LineTosend.cExchangeRate = line.cExchangeRate;
                    LineTosend.cUnitPrice = line.cUnitPrice;
                    LineTosend.cVat = line.cVat;
                    LineTosend.iBaseDocId = line.iBaseDocId;
                    LineTosend.iBaseDocType = line.iBaseDocType;
                    LineTosend.iCurrency = line.iCurrency;
                    LineTosend.iInvoiceInternalKey = line.iInvoiceInternalKey;
                    LineTosend.iItemId = line.iItemId;
                    LineTosend.iItemInternalKey = line.iItemInternalKey;
                    LineTosend.iLineId = line.iLineId;
                    LineTosend.iQty = line.iQty;
                    LineTosend.iRefId = line.iRefId;
                    LineTosend.iRefId2 = line.iRefId2;
                    LineTosend.iRefRoomId = line.iRefRoomId;
                    LineTosend.iRefType = line.iRefType;
                    LineTosend.iResItemId = line.iResItemId;
                    LineTosend.iTaxDealType = line.iTaxDealType;
                    LineTosend.sDesc = line.sDesc;
                    LineTosend.iPriceLevel = line.iPriceLevel;
                    Invoice.lstLines.SetValue(LineTosend, i);
                }

                // Tenders are copied into the localhost array in input order, index for index.
                for (int i = 0; i < LikeDBLink_Invoice.lstTender.Count; i++)
                {
                    CDBLinkInvoiceTender Tender = LikeDBLink_Invoice.lstTender[i];
                    localhost.CInvoiceTender TenderTosend = new localhost.CInvoiceTender();
                    TenderTosend.cAmount = Tender.cAmount;
                    TenderTosend.cExchangeRate = Tender.cExchangeRate;
                    TenderTosend.iCurrency = Tender.iCurrency;
                    TenderTosend.iInvoiceInternalKey = Tender.iInvoiceInternalKey;
                    TenderTosend.iItemId = Tender.iItemId;
                    TenderTosend.iLineId = Tender.iLineId;
                    TenderTosend.iTenderId = Tender.iTenderId;
                    TenderTosend.sDetails = Tender.sDetails;
                    Invoice.lstTender.SetValue(TenderTosend, i);
                }
                // 0 = for display
                if (iReturnDS_0ForDisplay_1ForInsert == 0)
                {
                    // Display path on the local service, again keyed by the invoice header's
                    // iResItemId.
                    ret = _LocalHostService.InsInvoice_NewWay2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpd_CashRegisterHistory"), Invoice.Header.iResItemId, Invoice);
                }
                // 1 = for insert..
                else
                {
                    // Local insert uses InsInvoice_ReturnDS_for_Insert without iClientVersion, so
                    // that argument has no effect when _bOnLineService is false.
                    ret = _LocalHostService.InsInvoice_ReturnDS_for_Insert(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsInvoice_ReturnDS_for_Insert"), Invoice.Header.iResItemId, Invoice);
                }                

            }
        }
            catch
        {

        }

        // Returns the service's DataSet, or null if anything in the try threw; because the catch
        // is empty, callers must treat null as failure with no detail on its cause.
        return ret;
    }

    }
}
