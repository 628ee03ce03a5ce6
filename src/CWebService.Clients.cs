/*
 * Wraps calls to a remote service (_Service) or a local one (_LocalHostService) for client
 * records, item parameters, reservations, notices, price levels and agents. Most methods pick the
 * target by _bOnLineService, build a token with CSecretCode.CreateToken and a per-operation name,
 * pass _bLocalHost and _iItemId first, and hand back the service result. Exceptions become a
 * failure value of false, 0 or null, and most catch blocks log through CLogger.
 * InsUpdClientDetails is different: it turns CClient objects into service records and sends them
 * in batches of 50, and it sends nothing when _bOnLineService is false. DelClient and MergeClient
 * first try LoopConnect when IsOnLine is false, and skip the call if that fails.
 */
using System;
using EZCommon;
using LanvoVio.solribex;
using eOrderLineType_t = EZCommon.eOrderLineType_t;
using System.Data;

namespace LanvoVio
{
    public partial class CWebService
    {
        /// <summary>
        /// Sends client records to the online service in batches and returns true when every batch
        /// call returns true. It returns true without sending anything when _bOnLineService is
        /// false, and also for an empty array. A null array, a null entry or a thrown service call
        /// ends in the catch, which returns false. Batches sent before a failure are not undone
        /// here.
        /// </summary>
        public bool InsUpdClientDetails(short iItemId, CClient[] lstClients)
        {
            // Starts true so that the offline case and an empty array both report success; it also
            // gates the loop, so the first false result stops further work.
            bool bRes = true;
            CClient oClient = null;
            // Holds the record being built for the current client; it is added to lstClient and
            // then replaced on the next pass.
            solribex.wsCalrarexClient_Client Source = null;
            // Pending records that have not yet been sent; it never holds more than 50 at once
            // because it is flushed at that size.
            var lstClient = new System.Collections.Generic.List<solribex.wsCalrarexClient_Client>();

            // Turning off Expect100Continue is a process-wide ServicePointManager setting, so it
            // affects later HTTP requests from this process as well, not just this call. Requests
            // then go out without the Expect: 100-continue header.
            if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;

            if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;

            // Only the online service is used here; there is no _LocalHostService branch, so
            // offline callers get true back with no data sent.
            if (_bOnLineService)
            {
                try
                {
                    // The bRes test stops the loop after the first failed batch, so clients after
                    // that point are never converted or sent.
                    for (int iIndex = 0; bRes && (iIndex < lstClients.Length); iIndex++)
                    {
                        // GetValue returns object, so the element is cast back to CClient before
                        // its fields are read.
                        oClient = (CClient)lstClients.GetValue(iIndex);
                        Source = new wsCalrarexClient_Client();

                        // The ampersand in these five text fields is replaced with "&amp;" before
                        // the values are copied into Source. Only these fields are changed; the
                        // others keep their text as given.
                        string sEscFullName = oClient.sFullName.Replace("&", "&amp;");
                        // Replace runs on these fields whether or not their bSet_ flag is on, so a
                        // null in any of them throws and the method returns false. For example
                        // "Tom & Co" becomes "Tom &amp; Co", and text already holding "&amp;"
                        // becomes "&amp;amp;".
                        string sEscRemark = oClient.sRemark.Replace("&", "&amp;");
                        string sEscRemark2 = oClient.sRemark2.Replace("&", "&amp;");
                        string sEscAddress = oClient.sAddress.Replace("&", "&amp;");
                        string sEscAddress2 = oClient.sAddress2.Replace("&", "&amp;");

                        // A fresh record for each client keeps values and bSet_ flags from the
                        // previous client from carrying over into this one.
                        Source = new wsCalrarexClient_Client();

                        // These fixed dates are written before the flag checks below, so a date
                        // whose bSet_ flag is false is still sent with this value; a set flag
                        // overwrites it.
                        Source.dtBirth = Source.dtBirth2 = Source.dtMarriage = Convert.ToDateTime("2001-01-01");
                        Source.dtNoNewsLetter = Convert.ToDateTime("2011-01-01");

                        // The iItemId parameter goes into the record, while the _iItemId field is
                        // what the service call itself receives as its second argument.
                        Source.iItemId = iItemId;
                        Source.iClientId = oClient.iClientId;

                        // The full name is copied and flagged on every record, unlike the fields
                        // below, which are copied only when their flag is set.
                        Source.sFullName = sEscFullName;
                        Source.bSet_sFullName = true;
                        // Each optional field follows the same rule: when the client's bSet_ flag
                        // is true, its value and the matching flag are copied; when false, the
                        // field and flag stay as the fresh record has them.
                        if (oClient.bSet_bActive)
                        {
                            Source.bActive = oClient.bActive;
                            Source.bSet_bActive = true;
                        }
                        if (oClient.bSet_bBlackList)
                        {
                            Source.bBlackList = oClient.bBlackList;
                            Source.bSet_bBlackList = true;
                        }
                        if (oClient.bSet_bNoNewsLetter)
                        {
                            Source.bNoNewsLetter = oClient.bNoNewsLetter;
                            Source.bSet_bNoNewsLetter = true;
                        }
                        if (oClient.bSet_bNoVat)
                        {
                            Source.bNoVat = oClient.bNoVat;
                            Source.bSet_bNoVat = true;
                        }
                        if (oClient.bSet_bVIP)
                        {
                            Source.bVIP = oClient.bVIP;
                            Source.bSet_bVIP = true;
                        }
                        if (oClient.bSet_dtBirth)
                        {
                            Source.dtBirth = oClient.dtBirth;
                            Source.bSet_dtBirth = true;
                        }
                        if (oClient.bSet_dtBirth2)
                        {
                            Source.dtBirth2 = oClient.dtBirth2;
                            Source.bSet_dtBirth2 = true;
                        }
                        if (oClient.bSet_dtMarriage)
                        {
                            Source.dtMarriage = oClient.dtMarriage;
                            Source.bSet_dtMarriage = true;
                        }
                        if (oClient.bSet_dtNoNewsLetter)
                        {
                            Source.dtNoNewsLetter = oClient.dtNoNewsLetter;
                            Source.bSet_dtNoNewsLetter = true;
                        }
                        if (oClient.bSet_iCountryId)
                        {
                            Source.iCountryId = oClient.iCountryId;
                            Source.bSet_iCountryId = true;
                        }
                        if (oClient.bSet_iCreatedBy)
                        {
                            Source.iCreatedBy = oClient.iCreatedBy;
                            Source.bSet_iCreatedBy = true;
                        }
                        if (oClient.bSet_iFlag)
                        {
                            Source.iFlag = oClient.iFlag;
                            Source.bSet_iFlag = true;
                        }
                        if (oClient.bSet_iLang)
                        {
                            Source.iLang = oClient.iLang;
                            Source.bSet_iLang = true;
                        }
                        if (oClient.bSet_iStatus)
                        {
                            Source.iStatus = oClient.iStatus;
                            Source.bSet_iStatus = true;
                        }
                        // Both address fields take the escaped text built above, not the raw
                        // CClient value.
                        if (oClient.bSet_sAddress)
                        {
                            Source.sAddress = sEscAddress;
                            Source.bSet_sAddress = true;
                        }
                        if (oClient.bSet_sAddress2)
                        {
                            Source.sAddress2 = sEscAddress2;
                            Source.bSet_sAddress2 = true;
                        }
                        // Email, fax, phone, title, zip code, ID and the hash ID are copied as
                        // given, without ampersand escaping.
                        if (oClient.bSet_sEmailAdd)
                        {
                            Source.sEmailAdd = oClient.sEmailAdd;
                            Source.bSet_sEmailAdd = true;
                        }
                        if (oClient.bSet_sFax)
                        {
                            Source.sFax = oClient.sFax;
                            Source.bSet_sFax = true;
                        }
                        if (oClient.bSet_sHashClientId)
                        {
                            Source.sHashClientId = oClient.sHashClientId;
                            Source.bSet_sHashClientId = true;
                        }
                        if (oClient.bSet_sID)
                        {
                            Source.sID = oClient.sID;
                            Source.bSet_sID = true;
                        }
                        // Both remark fields take the escaped text built above.
                        if (oClient.bSet_sRemark)
                        {
                            Source.sRemark = sEscRemark;
                            Source.bSet_sRemark = true;
                        }
                        if (oClient.bSet_sRemark2)
                        {
                            Source.sRemark2 = sEscRemark2;
                            Source.bSet_sRemark2 = true;
                        }
                        if (oClient.bSet_sTel1)
                        {
                            Source.sTel1 = oClient.sTel1;
                            Source.bSet_sTel1 = true;
                        }
                        if (oClient.bSet_sTel2)
                        {
                            Source.sTel2 = oClient.sTel2;
                            Source.bSet_sTel2 = true;
                        }
                        if (oClient.bSet_sTitle)
                        {
                            Source.sTitle = oClient.sTitle;
                            Source.bSet_sTitle = true;
                        }
                        if (oClient.bSet_sZipCode)
                        {
                            Source.sZipCode = oClient.sZipCode;
                            Source.bSet_sZipCode = true;
                        }

                        lstClient.Add(Source);
                        // A batch is sent as soon as 50 records are pending. With 120 clients the
                        // service is called at the 50th and 100th record, and the last 20 go out
                        // after the loop, for three calls in all.
                        if (lstClient.Count >= 50)
                        {
                            // A new token is made for each batch with the operation name
                            // "InsUpdClient". ToArray hands the service a separate array, so
                            // clearing the list afterwards does not touch what was sent. The list
                            // is cleared even when the call returns false, and the loop then ends
                            // on bRes.
                            bRes = _Service.InsUpdClientList(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdClient"),
                                                             iItemId, lstClient.ToArray());
                            // Clear the list of clients.
                            lstClient.Clear();
                        }
                    }

                    // Do more work if there work to do.
                    if (bRes && (lstClient.Count > 0))
                    {
                        // Sends the last partial batch. It is skipped when an earlier batch
                        // failed, and when the count was an exact multiple of 50 the list is
                        // empty, so no extra call is made; with 100 clients, for instance, there
                        // are exactly two calls.
                        bRes = _Service.InsUpdClientList(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdClient"),
                            iItemId, lstClient.ToArray());
                    }
                }
                catch
                {
                    // Any exception, whether from bad input or the service call, is turned into
                    // false here, and unlike the other methods nothing is logged.
                    bRes = false;
                }
            }
            return (bRes);
        }

        /// <summary>
        /// Deletes a client through the online or local service and returns true only when the
        /// service returns a positive number. When IsOnLine is false it first tries LoopConnect,
        /// and if that fails it returns false without calling either service.
        /// </summary>
        public bool DelClient(short iResItemId, int iItemClientId)
        {
            try
            {
                // Stays false when already online, so the call goes ahead without a reconnect
                // attempt.
                bool bNotConnected = false;
                int iRetVal = 0;
                if (!IsOnLine)
                {
                    // A failed reconnect sets the flag, which skips the service call and leaves
                    // iRetVal at 0.
                    bNotConnected = !LoopConnect();
                }
                if (!bNotConnected)
                {
                    if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                    if (_bOnLineService)
                    {
                        iRetVal = _Service.DelClient210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "DelClient"),
                            iResItemId, iItemClientId);
                    }
                    else
                    {
                        iRetVal = _LocalHostService.DelClient210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "DelClient"),
                            iResItemId, iItemClientId);
                    }
                }
                // A skipped call, or a result of 0 or below from the service, gives false; a
                // result of 1 or more gives true.
                return (iRetVal > 0);
            }
            catch
            {
                // Any exception, including one from LoopConnect, is logged without its details and
                // reported as false.
                CLogger.LogErr("Service Failed: DelClient");
                return (false);
            }
        }

        /// <summary>
        /// Merges two clients in the order given, using the same reconnect step and success rule as
        /// DelClient: true only for a positive service result.
        /// </summary>
        public bool MergeClient(short iResItemId, int iItemClientId1, int iItemClientId2)
        {
            try
            {
                bool bNotConnected = false;
                int iRetVal = 0;
                if (!IsOnLine)
                {
                    // As in DelClient, a failed LoopConnect leaves iRetVal at 0, so the method
                    // returns false with no service call.
                    bNotConnected = !LoopConnect();
                }
                if (!bNotConnected)
                {
                    if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                    if (_bOnLineService)
                    {
                        iRetVal = _Service.MergeClient210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "MergeClient"),
                            iResItemId, iItemClientId1, iItemClientId2);
                    }
                    else
                    {
                        iRetVal = _LocalHostService.MergeClient210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "MergeClient"),
                             iResItemId, iItemClientId1, iItemClientId2);
                    }
                }
                // The service result is reduced to a bool; any positive count means success.
                return (iRetVal > 0);
            }
            catch
            {
                CLogger.LogErr("Service Failed: DelClient");
                return (false);
            }
        }

        /// <summary>
        /// Returns the client count from the online or local service, with no reconnect step. The
        /// token and the service call use the _iItemId field. A result of 0 can mean either no
        /// clients or a failed call, since a failure is logged and then 0 is returned.
        /// </summary>
        public int iClientsCount(short iItemId)
        {
            int iRetVal = 0;
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    iRetVal = _Service.iClientsCount(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "iClientsCount"));
                }
                else
                {
                    iRetVal = _LocalHostService.iClientsCount(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "iClientsCount"));
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("iClientsCount", ex);
            }
            return (iRetVal);
        }

        /// <summary>
        /// Stores one named parameter value for iResItemId through the online or local service and
        /// passes the service's bool back. An exception is logged and gives false.
        /// </summary>
        public bool InsUpdItemParam(short iResItemId, string sParam, string sValue)
        {
            bool bRes = false;
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    bRes = _Service.InsUpdItemParam210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdItemParam"), iResItemId, sParam, sValue);
                }
                else
                {
                    bRes = _LocalHostService.InsUpdItemParam210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdItemParam"), iResItemId, sParam, sValue);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("InsUpdItemParam", ex);
                bRes = false;
            }
            return (bRes);
        }

        /// <summary>
        /// Like InsUpdItemParam but also sends a language number. Its token is made with the
        /// operation name "InsUpdItemParam", the same as the shorter method.
        /// </summary>
        public bool InsUpdItemParamLong(short iResItemId, short iLang, string sParam, string sValue)
        {
            bool bRes = false;
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    bRes = _Service.InsUpdItemParamLong210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdItemParam"), iResItemId, iLang, sParam, sValue);
                }
                else
                {
                    bRes = _LocalHostService.InsUpdItemParamLong210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdItemParam"), iResItemId, iLang, sParam, sValue);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("InsUpdItemParamLong", ex);
                bRes = false;
            }
            return (bRes);
        }

        /// <summary>
        /// Asks the service whether the other tables exist for iItemId and returns true when it
        /// reports a positive number. Both a result of 0 and an exception give false.
        /// </summary>
        public bool IsOtherTblsAlreadyExists(short iItemId)
        {
            int iRetVal = 0;
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    iRetVal = _Service.IsOtherTblsAlreadyExists2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "IsOtherTblsAlreadyExists"), iItemId);
                }
                else
                {
                    iRetVal = _LocalHostService.IsOtherTblsAlreadyExists2(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "IsOtherTblsAlreadyExists"), iItemId);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("IsOtherTblsAlreadyExists", ex);
                iRetVal = 0;
            }
            return (iRetVal > 0);
        }

        /// <summary>
        /// Sets the client on a reservation and returns the service's number unchanged, or 0 after
        /// logging an exception. The line type enum is turned into a short with Convert.ToInt16,
        /// which throws OverflowException for a value outside the short range; the catch then
        /// returns 0.
        /// </summary>
        public int VndUpdReservation_iClientId(short iResItemId, int iOrderId, eOrderLineType_t eLineType, int iClientId)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    return (_Service.UpdReservation_iClientId210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_iClientId"),
                        iResItemId, iOrderId, Convert.ToInt16(eLineType), iClientId));
                }
                else
                {
                    return (_LocalHostService.UpdReservation_iClientId210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_iClientId"),
                        iResItemId, iOrderId, Convert.ToInt16(eLineType), iClientId));
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: UpdReservation_iClientId", ex);
                return (0);
            }
        }

        /// <summary>
        /// Updates a reservation's currency and exchange rate and returns the service's bool, or
        /// false after logging an exception.
        /// </summary>
        public bool UpdReservation_cExchangeRate(short iResItemId, int iOrderId, short iCurrency, decimal cExchangeRate)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    return (_Service.UpdReservation_cExchangeRate210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_cExchangeRate"),
                                                                     iResItemId, iOrderId, iCurrency, cExchangeRate));
                }
                else
                {
                    return (_LocalHostService.UpdReservation_cExchangeRate210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_cExchangeRate"),
                                                                            iResItemId, iOrderId, iCurrency, cExchangeRate));
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: UpdReservation_cExchangeRate", ex);
                return (false);
            }
        }

        /// <summary>
        /// Updates a room status on a reservation line, passing bHistory through, and returns the
        /// service's number, or 0 after logging an exception. The line type is converted to a short
        /// before the call.
        /// </summary>
        public int UpdReservation_iRoomStatus(short iResItemId, int iReservationsLineId, int iOrderId, eOrderLineType_t eLineType, short iResLineId, short iRoomStatus, short iUpdateBy, bool bHistory)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    return (_Service.UpdReservation_iRoomStatus212(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_iRoomStatus"),
                                                                     iResItemId, iReservationsLineId, iOrderId, Convert.ToInt16(eLineType), iResLineId, iRoomStatus, iUpdateBy, bHistory));
                }
                else
                {
                    return (_LocalHostService.UpdReservation_iRoomStatus212(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdReservation_iRoomStatus"),
                                                                            iResItemId, iReservationsLineId, iOrderId, Convert.ToInt16(eLineType), iResLineId, iRoomStatus, iUpdateBy, bHistory));
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: VndUpdReservation_iRoomStatus", ex);
                return (0);
            }
        }

        /// <summary>
        /// Returns the reservation form data for an order as a DataSet. On an exception it logs and
        /// returns null, so callers must check for null before reading tables.
        /// </summary>
        public DataSet dsReservationForm000(int iOrderId)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    return (_Service.dsReservationForm(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dsReservationForm"), iOrderId));
                }
                else
                {
                    return (_LocalHostService.dsReservationForm(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dsReservationForm"), iOrderId));
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: dsReservationForm", ex);
                return (null);
            }
        }

        /// <summary>
        /// Cancels a reservation and returns the service's bool. Besides the iUpdateBy argument it
        /// also sends the _iUserId field, placed just before iUpdateBy. An exception is logged and
        /// gives false.
        /// </summary>
        public bool CancelReservation(short iResItemId, int iOrderId, eOrderLineType_t eLineType, int iUpdateBy, bool bSaveHistory)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    return (_Service.CancelReservation211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CancelReservation"),
                                                                     iResItemId, iOrderId, Convert.ToInt16(eLineType), _iUserId, iUpdateBy, bSaveHistory));
                }
                else
                {
                    return (_LocalHostService.CancelReservation211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CancelReservation"),
                                                                            iResItemId, iOrderId, Convert.ToInt16(eLineType), _iUserId, iUpdateBy, bSaveHistory));
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: CancelReservation", ex);
                return (false);
            }
        }

        /// <summary>
        /// Restores a cancelled reservation through the online or local service and returns its
        /// bool, or false after logging an exception. Only the order, line type and iUpdateBy are
        /// forwarded after the item id.
        /// </summary>
        public bool RevivedReservation(short iResItemId, int iOrderId, eOrderLineType_t eLineType, int iUpdateBy, bool bSaveHistory)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    return (_Service.RevivedReservation(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "RevivedReservation"),
                                                                     iResItemId, iOrderId, Convert.ToInt16(eLineType), iUpdateBy));
                }
                else
                {
                    return (_LocalHostService.RevivedReservation(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "RevivedReservation"),
                                                                            iResItemId, iOrderId, Convert.ToInt16(eLineType), iUpdateBy));
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: RevivedReservation", ex);
                return (false);
            }
        }

        /// <summary>
        /// Inserts or updates a notice and returns the service's number, or 0 after logging an
        /// exception. The argument order differs from this method's parameters: the order type and
        /// client id are sent last, after bJumped, so a change to either list has to keep the two
        /// in step.
        /// </summary>
        public int InsUpdNotice(short iResItemId, int iNoticeId, int iOrderId, eOrderLineType_t eOrderType, int iClientId, short iType, int iTypeValue, DateTime dtDate, string sText, bool bJumping, string sTime, bool bJumped)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    return (_Service.InsUpdNotice211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdNotice"),
                                                    iResItemId, iNoticeId, iOrderId, iType, iTypeValue, dtDate, sText, bJumping, sTime, bJumped, Convert.ToInt16(eOrderType), iClientId));
                }
                else
                {
                    return (_LocalHostService.InsUpdNotice211(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdNotice"),
                                                            iResItemId, iNoticeId, iOrderId, iType, iTypeValue, dtDate, sText, bJumping, sTime, bJumped, Convert.ToInt16(eOrderType), iClientId));
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdNotice", ex);
                return (0);
            }
        }

        /// <summary>
        /// Updates the date, time and jumped flag of an existing notice and returns the service's
        /// number. On an exception it logs and returns 0.
        /// </summary>
        public int UpdNotice(short iResItemId, int iNoticeId, DateTime dtDate, string sTime, bool bJumped)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    return (_Service.UpdNotice210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdNotice"),
                                                    iResItemId, iNoticeId, dtDate, sTime, bJumped));
                }
                else
                {
                    return (_LocalHostService.UpdNotice210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdNotice"),
                                                    iResItemId, iNoticeId, dtDate, sTime, bJumped));
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdNotice", ex);
                return (0);
            }
        }

        /// <summary>
        /// Inserts or updates a price level with its meal and board flags and a params string, and
        /// returns the service's number, or 0 after logging an exception. The arguments are passed
        /// in the same order as the parameters.
        /// </summary>
        public int InsUpdPriceLevels(short iResItemId, short iPriceLevel, bool bActive, string sDesc, bool bBreakFastInclude, bool bLunchInclude, bool bDinnerInclude, int iBoardBases, bool bVirtual, string sParams)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    return (_Service.InsUpdPriceLevels213(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdPriceLevels"),
                                                    iResItemId, iPriceLevel, bActive, sDesc, bBreakFastInclude, bLunchInclude, bDinnerInclude, iBoardBases, bVirtual, sParams));
                }
                else
                {
                    return (_LocalHostService.InsUpdPriceLevels213(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdPriceLevels"),
                                                            iResItemId, iPriceLevel, bActive, sDesc, bBreakFastInclude, bLunchInclude, bDinnerInclude, iBoardBases, bVirtual, sParams));
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdPriceLevels", ex);
                return (0);
            }
        }

        /// <summary>
        /// Inserts or updates an agent with its type, client, amount and price level, and returns
        /// the service's number. On an exception it logs and returns 0.
        /// </summary>
        public int InsUpdAgents(short iResItemId, short iAgentId, short iAgentType, int iClientId, decimal cAgent, short iPriceLevel)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) System.Net.ServicePointManager.Expect100Continue = false;
                if (_bOnLineService)
                {
                    return (_Service.InsUpdAgents210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdAgents"),
                                                    iResItemId, iAgentId, iAgentType, iClientId, cAgent, iPriceLevel));
                }
                else
                {
                    return (_LocalHostService.InsUpdAgents210(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdAgents"),
                                                            iResItemId, iAgentId, iAgentType, iClientId, cAgent, iPriceLevel));
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdPriceLevels", ex);
                return (0);
            }
        }
    }
}
