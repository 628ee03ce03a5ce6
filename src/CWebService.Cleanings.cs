/*
 * Forwards writes for activities, treatment types, service workers, overbooking, statuses,
 * marketing, joins, cleanings, taxes, currencies, texts, remarks, price levels, worker schedules,
 * coupon invoices, room reception and day-use moves to one of two web-service clients. Every
 * method follows the same path: it sets ServicePointManager.Expect100Continue to false when
 * _Service and its Proxy are set, then calls _Service when _bOnLineService is true and
 * _LocalHostService otherwise. Each call starts with _bLocalHost, _iItemId and a token that
 * CSecretCode.CreateToken builds from _iItemId, _eAppMode, _sUsrName, _sPwd and an operation name.
 * The methods down to SetIsClean catch every exception, log it through CLogger and return 0 or
 * false, while the later methods let exceptions reach the caller. The methods keep no state of
 * their own and only read the shared connection and credential fields, which must be set before
 * any call.
 */
using EZCommon;
using System;
using System.Linq;
using LanvoVio.solribex;
using LanvoVio.localhost;
using System.Net;


namespace LanvoVio
{
    public partial class CWebService
    {
        /// <summary>
        /// Reports success as a bool by comparing the service's numeric result with zero. A result
        /// of 1 or more gives true, while 0, a negative value and any exception all give false, so
        /// the caller cannot tell a rejected update from a failed call.
        /// </summary>
        public bool UpdActivity_RoomStatus(short iResItemId, int iAddsLineId, short iIndex, short iRoomStatus)
        {
            // The try covers the handshake setting, the choice of client and the token build as
            // well as the call itself. A null client field or a failing token is therefore logged
            // and reported as false, just like a network error.
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                // By this point the 100-continue handshake may already be off for the whole
                // process; _bOnLineService alone decides which client gets the request. It is read
                // on every call, so changing it between calls moves later requests to the other
                // client without any reconnection here.
                if (_bOnLineService)
                    {
                        // A fresh token is built inside the branch just before each request, so no
                        // token is reused between calls. The four caller arguments follow
                        // _bLocalHost, _iItemId and the token unchanged and in the same order.
                        return (_Service.UpdActivity_RoomStatus(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdActivity_RoomStatus")
                        , iResItemId, iAddsLineId, iIndex, iRoomStatus) > 0);
                    }
                else
                {
                    // The local-host client takes the same argument list and the same token name,
                    // and its result gets the same greater-than-zero test. _eAppMode goes through
                    // Convert.ToBoolean before it enters the token, so only its true or false
                    // reading reaches CreateToken.
                    return _LocalHostService.UpdActivity_RoomStatus(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdActivity_RoomStatus")
                        , iResItemId, iAddsLineId, iIndex, iRoomStatus) > 0;
                }                
            }
            catch (Exception ex)
            {
                // The exception object is passed to CLogger along with the operation text, so its
                // details are logged rather than lost.
                CLogger.LogErr("Service Failed: UpdActivity_RoomStatus", ex);
                // Returning false keeps the bool contract: an exception looks to the caller
                // exactly like a zero or negative service result.
                return false;
            }
        }
        /// <summary>
        /// Sends a full activity entry to the service and returns its int result unchanged. The
        /// entry is keyed by iResItemId, iAddsLineId and iIndex and carries times, quantity,
        /// status, treatment, worker and room status. A 0 result comes back both when the service
        /// answers 0 and when an exception is caught.
        /// </summary>
        public int ReplByLocal_Activity(short iResItemId, int iAddsLineId, short iIndex, short iActivityItemId, short iActivityId, DateTime dtStart, DateTime dtEnd, short iQty, short iStatus, long iTreatId, short iWorkerId, short iRoomStatus)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                // The two clients expose different methods for this operation:
                // ReplByLocal_Activity_4 online and ReplByLocal_Activity3 locally. The argument
                // order is the same apart from the type of the treatment id.
                if (_bOnLineService)
                {

                    // The token is tagged "ReplByLocal", not the method's own name, and the same
                    // string is used in both branches. dtStart and dtEnd go out exactly as given,
                    // with no order or range check here.
                    return (_Service.ReplByLocal_Activity_4(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "ReplByLocal")
                        , iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd
                        , iQty, iStatus, iTreatId, iWorkerId, iRoomStatus));
                }
                else
                {
                    // iTreatId is a long here but the local method receives an int. The unchecked
                    // cast keeps the value intact only while it fits in an int; larger values keep
                    // just their low 32 bits.
                    return _LocalHostService.ReplByLocal_Activity3(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "ReplByLocal")
                        , iResItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, dtStart, dtEnd
                        , iQty, iStatus, (int)iTreatId, iWorkerId, iRoomStatus);
                }

            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdActivity", ex);
                // 0 is the failure value for this int result, so a caller has to read 0 as either
                // a service answer of 0 or a caught exception.
                return 0;
            }
        }
        /// <summary>
        /// Passes a treatment-type record for iResItemId to the selected client and returns the
        /// long it answers. The record holds id, department, description, active flag and a colour
        /// string. The online path calls InsUpdActvTreatTypes_4 and the local path
        /// InsUpdActvTreatTypes3.
        /// </summary>
        public long InsUpdActvTreatTypes(short iResItemId, long iTreatId, short iDeptId, string sDesc, bool bActive, string sColor)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {
                    // sDesc and sColor are forwarded as given, including null or empty strings;
                    // nothing in this method validates them.
                    return (_Service.InsUpdActvTreatTypes_4(_bLocalHost, _iItemId
                            , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdActvTreatTypes")
                            , iResItemId, iTreatId, iDeptId, sDesc, bActive, sColor));
                }
                else
                {
                    // As in ReplByLocal_Activity, the long iTreatId is cast to int for the local
                    // client, so only ids within int range arrive unchanged.
                    return _LocalHostService.InsUpdActvTreatTypes3(_bLocalHost, _iItemId
                            , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdActvTreatTypes")
                            , iResItemId, (int)iTreatId, iDeptId, sDesc, bActive, sColor);
                }

            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdActivityType", ex);
                // An exception yields 0, the same value the method returns when the service itself
                // answers 0.
                return 0;
            }
        }
        /// <summary>
        /// Sends a service-worker record and returns the short the service answers, or 0 after a
        /// logged exception. The record holds name, e-mail, phone, worker type, treatments, active
        /// flag, colour, barcode and gender.
        /// </summary>
        public short InsUpdServiceWorkers(short iResItemId, short iWorkerId, string sName, string sEMailAdd, string sTel1, int iWorkerType, long iTreats, bool bActive, string sColor, string sUniqeBarcode, byte iGender)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {
                    // The online client is reached through InsUpdServiceWorkers_6 and receives
                    // every argument, with iGender last.
                    return (_Service.InsUpdServiceWorkers_6(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdServiceWorkers")
                        , iResItemId, iWorkerId, sName, sEMailAdd, sTel1, iWorkerType, iTreats, bActive, sColor, sUniqeBarcode, iGender));
                }
                else
                {
                    // The call to the local InsUpdServiceWorkers4 has no gender argument, so on
                    // this path iGender is not sent. iTreats is narrowed from long to int with an
                    // unchecked cast.
                    return _LocalHostService.InsUpdServiceWorkers4(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdServiceWorkers")
                        , iResItemId, iWorkerId, sName, sEMailAdd, sTel1, iWorkerType, (int)iTreats, bActive, sColor, sUniqeBarcode);
                }

                
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdActivityType", ex);
                // 0 is returned for any failure, whether it comes from building the token or from
                // the remote call.
                return 0;
            }
        }
        /// <summary>
        /// Sends an overbooking status for one date of iResItemId. Both clients expose a method
        /// with this name and argument list, and their short answer is returned, or 0 on failure.
        /// </summary>
        public short InsUpdItemOverBooking(short iResItemId, DateTime dtDate, short iStatus)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {
                    // dtDate is forwarded as the caller built it; nothing here strips its time
                    // part before sending.
                    return _Service.InsUpdItemOverBooking(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdItemOverBooking")
                        , iResItemId, dtDate, iStatus);
                }
                else
                {
                    return _LocalHostService.InsUpdItemOverBooking(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdItemOverBooking")
                        , iResItemId, dtDate, iStatus);
                }

            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdItemOverBooking", ex);
                // A logged exception ends in 0, which also matches a service answer of 0.
                return 0;
            }
        }

        /// <summary>
        /// Sends iLineId and iClientId for iResItemId to the selected client and returns its int
        /// answer, or 0 when any step throws.
        /// </summary>
        public int UpdRoom_iClientId(short iResItemId, int iLineId, int iClientId)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {

                    // Both clients are called through a method named UpdRoom_iClientId, and the
                    // token carries that same name, so this operation uses one name on both paths.
                    return (_Service.UpdRoom_iClientId(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdRoom_iClientId")
                        , iResItemId, iLineId, iClientId));
                }
                else
                {
                    return _LocalHostService.UpdRoom_iClientId(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdRoom_iClientId")
                        , iResItemId, iLineId, iClientId);
                }

            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: UpdRoom_iClientId", ex);
                // As in the methods above, a caught exception turns into 0 after logging.
                return 0;
            }
        }

        /// <summary>
        /// Sends a status entry keyed by the table name sTblName and iStatusId, with a short and a
        /// long description. Both clients are reached through InsUpdtblStatus2, and the short
        /// answer is returned, or 0 on exception.
        /// </summary>
        public short InsUpdtblStatus(short iResItemId, string sTblName, short iStatusId, string sDesc, string sLongDesc)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {

                    // The token is tagged "InsUpdtblStatus" while the method called is
                    // InsUpdtblStatus2; both branches use the unsuffixed name.
                    return (_Service.InsUpdtblStatus2(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblStatus")
                        , iResItemId, sTblName, iStatusId, sDesc, sLongDesc));
                }
                else
                {
                    return _LocalHostService.InsUpdtblStatus2(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblStatus")
                        , iResItemId, sTblName, iStatusId, sDesc, sLongDesc);
                }

           }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdtblStatus", ex);
                // Any exception ends here as 0 after it has been logged.
                return 0;
            }
        }

        /// <summary>
        /// Sends a marketing header line with advertiser, marketing status, client, contact,
        /// description, deleted flag and clerk. It returns the int answer of InsUpdMarketingHeader2
        /// from either client, or 0 after a logged exception.
        /// </summary>
        public int InsUpdMarketingHeader(short iResItemId, int iLineId, short iAdvertiserId, short iMarketingStatus, int iClientId, int iContactId, string sDesc, bool bDeleted, short iClerkId)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {

                    // bDeleted is sent as one more field of the same request; this method makes no
                    // separate delete call.
                    return (_Service.InsUpdMarketingHeader2(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdMarketingHeader")
                        , iResItemId, iLineId, iAdvertiserId, iMarketingStatus, iClientId, iContactId, sDesc, bDeleted, iClerkId));
                }
                else
                {
                    return _LocalHostService.InsUpdMarketingHeader2(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdMarketingHeader")
                        , iResItemId, iLineId, iAdvertiserId, iMarketingStatus, iClientId, iContactId, sDesc, bDeleted, iClerkId);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdtblStatus", ex);
                // The int result falls back to 0 for every caught exception.
                return 0;
            }
        }
        /// <summary>
        /// Sends a marketing line tied to iHeaderLineId, with current and next status, clerk,
        /// summary, both status dates and a line type. dtStatus is first raised to a fixed floor
        /// date.
        /// </summary>
        public int InsUpdMarketingLines(short iResItemId, int iLineId, int iHeaderLineId, short iStatus, short iNextStatus, int iClerkId, string sSummary, DateTime dtStatus, DateTime dtNextStatus, short iLineType)
        {
            // DateTime.MinValue or any date before the floor goes out as the floor itself.
            // dtNextStatus gets no such clamp and is sent as given. The floor string is parsed by
            // Convert.ToDateTime each time this check runs.
            if (dtStatus < Convert.ToDateTime("2001-01-01")) //Export date cannot be smaller than 2001-01-01
                dtStatus = Convert.ToDateTime("2001-01-01");

            // Only the service part is inside the try; the date clamp above runs before it.
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {

                    // Both clients are called through InsUpdMarketingLines2 with the adjusted
                    // dtStatus, so the clamp applies to the online and local paths alike.
                    return (_Service.InsUpdMarketingLines2(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdMarketingLines")
                        , iResItemId, iLineId, iHeaderLineId, iStatus, iNextStatus, iClerkId, sSummary, dtStatus, dtNextStatus, iLineType));
                }
                else
                {

                    return _LocalHostService.InsUpdMarketingLines2(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdMarketingLines")
                        , iResItemId, iLineId, iHeaderLineId, iStatus, iNextStatus, iClerkId, sSummary, dtStatus, dtNextStatus, iLineType);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdMarketingLines", ex);
                // 0 is the failure result here, the same as for every other try-wrapped method.
                return 0;
            }
        }
        /// <summary>
        /// Sends a join of type iJoinType between iLeftId and iRightId, with an active flag and a
        /// text. It returns the int answer of InsUpdtblJoins2 from the chosen client, or 0 on
        /// exception.
        /// </summary>
        public int InsUpdtblJoins(short iResItemId, short iJoinType, int iLeftId, int iRightId, bool bActive, string sText)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {

                    // iLeftId and iRightId keep their positions in both branches, so the side each
                    // id is sent on depends only on the caller's argument order.
                    return (_Service.InsUpdtblJoins2(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblJoins")
                        , iResItemId, iJoinType, iLeftId, iRightId, bActive, sText));
                }
                else
                {

                    return _LocalHostService.InsUpdtblJoins2(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblJoins")
                        , iResItemId, iJoinType, iLeftId, iRightId, bActive, sText);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdMarketingLines", ex);
                // A logged exception returns 0 to the caller.
                return 0;
            }
        }

        /// <summary>
        /// Sends Make1_Del2 with iOrderId, iInvoiceInternalKey and iInvoiceItemId for iResItemId to
        /// JoinInvoiceToReservation2 on the chosen client. Make1_Del2 is forwarded unchanged, with
        /// no check of its value here. The int answer is returned, or 0 on exception.
        /// </summary>
        public int JoinInvoiceToReservation(short iResItemId, short Make1_Del2, int iOrderId, int iInvoiceInternalKey, short iInvoiceItemId)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {

                    return (_Service.JoinInvoiceToReservation2(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "JoinInvoiceToReservation")
                        , iResItemId, Make1_Del2, iOrderId, iInvoiceInternalKey, iInvoiceItemId));
                }
                else
                {

                    // The local branch receives the same five caller values and a token tagged
                    // with the same name as the online branch.
                    return  _LocalHostService.JoinInvoiceToReservation2(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "JoinInvoiceToReservation")
                        , iResItemId, Make1_Del2, iOrderId, iInvoiceInternalKey, iInvoiceItemId);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: InsUpdMarketingLines", ex);
                return 0;
            }
        }
        /// <summary>
        /// Sends a complete cleaning line and returns the int the service gives, or 0 after a
        /// logged exception. The line holds reference type and line, manual-schedule flag, room,
        /// date, cleaning id, service worker and line status.
        /// </summary>
        public int InsUpdCleaningsLines(short iResItemId, int iLineId, short iRefType, bool bManualSched, short iRoomId, int iRefLineId, DateTime dtDate, short iCleanId, int iServiceWorker, short iLineStatus)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {

                    // Both clients share the method name InsUpdCleaningsLines and the same
                    // argument order, so a new field has to be added to both calls.
                    return  _Service.InsUpdCleaningsLines(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdCleaningsLines")
                        , iResItemId, iLineId, iRefType, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus);
                }
                else
                {

                    return _LocalHostService.InsUpdCleaningsLines(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdCleaningsLines")
                        , iResItemId, iLineId, iRefType, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: SchedAutoRoomCleanings", ex);
                // Whatever the logged text, the caller only sees 0 for a failure.
                return 0;
            }
        }
        /// <summary>
        /// Asks the selected client to schedule cleanings from the reference line iRefLineId of
        /// iResItemId and returns its int answer, or 0 on exception. Only these two ids are sent;
        /// this method does no scheduling of its own.
        /// </summary>
        public int SchedAutoRoomCleanings(short iResItemId, int iRefLineId)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {

                    // The token is tagged "SchedAutoRoomCleanings" in both branches, matching the
                    // method name on each client.
                    return (_Service.SchedAutoRoomCleanings(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "SchedAutoRoomCleanings")
                        , iResItemId, iRefLineId));
                }
                else
                {

                    return _LocalHostService.SchedAutoRoomCleanings(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "SchedAutoRoomCleanings")
                        , iResItemId, iRefLineId);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: SchedAutoRoomCleanings", ex);
                return 0;
            }
        }

        /// <summary>
        /// Sends one cleaning for iRoomId on dtDate with iCleanId. iRefType_Room0_Actv1 is
        /// forwarded as given, with no check here that it holds an expected value.
        /// </summary>
        public int SchedManualCleaning(short iResItemId, short iRefType_Room0_Actv1, short iRoomId, DateTime dtDate, short iCleanId)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {

                    // Both clients are called through SchedManualCleaning with the same five
                    // caller values and the same token name.
                    return _Service.SchedManualCleaning(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "SchedManualCleaning")
                        , iResItemId, iRefType_Room0_Actv1, iRoomId, dtDate, iCleanId);
                }
                else
                {

                    return _LocalHostService.SchedManualCleaning(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "SchedManualCleaning")
                        , iResItemId, iRefType_Room0_Actv1, iRoomId, dtDate, iCleanId);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: SchedManualCleaning", ex);
                return 0;
            }
        }
        /// <summary>
        /// Sends a DelClean request for line iLineId of iResItemId and returns the int answer.
        /// Because 0 also covers a caught exception, a zero result alone does not show whether the
        /// request reached the service.
        /// </summary>
        public int DelClean(short iResItemId, int iLineId)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {

                    return _Service.DelClean(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "DelClean")
                        , iResItemId, iLineId);
                }
                else
                {

                    return _LocalHostService.DelClean(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "DelClean")
                        , iResItemId, iLineId);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: DelClean", ex);
                return 0;
            }
        }

         /// <summary>
         /// Sends iServiceWorker and iRoomId for line iLineId of iResItemId through
         /// SetServiceWorker2 on either client. The token is tagged "SetServiceWorker", without the
         /// suffix.
         /// </summary>
         public int SetServiceWorker(short iResItemId, int iLineId, int iServiceWorker, short iRoomId)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {

                    return _Service.SetServiceWorker2(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "SetServiceWorker")
                        , iResItemId, iLineId, iServiceWorker, iRoomId);
                }
                else
                {

                    return _LocalHostService.SetServiceWorker2(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "SetServiceWorker")
                        , iResItemId, iLineId, iServiceWorker, iRoomId);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: SetServiceWorker", ex);
                return 0;
            }
        }

        /// <summary>
        /// Sends iStatus_NotClean1_Clean2 for line iLineId and room iRoomId unchanged. It returns
        /// the int answer, or 0 after a logged exception.
        /// </summary>
        public int SetIsClean(short iResItemId, int iLineId, short iRoomId, short iStatus_NotClean1_Clean2)
        {
            try
            {
                //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
                if (_Service != null && _Service.Proxy != null)
                    System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

                if (_bOnLineService)
                {

                    return _Service.SetIsClean(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "SetIsClean")
                        , iResItemId, iLineId, iRoomId, iStatus_NotClean1_Clean2);
                }
                else
                {

                    return _LocalHostService.SetIsClean(_bLocalHost, _iItemId
                        , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "SetIsClean")
                        , iResItemId, iLineId, iRoomId, iStatus_NotClean1_Clean2);
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("Service Failed: SetIsClean", ex);
                return 0;
            }
        }
        /// <summary>
        /// Sends the same cleaning-line fields as InsUpdCleaningsLines, but to each client's
        /// ReplByLocalCleaningsLines method. Unlike the methods above it has no try block, so a
        /// null client, a token failure or a web-service exception propagates to the caller instead
        /// of becoming 0.
        /// </summary>
        public int ReplByLocalCleaningsLines(short iResItemId, int iLineId, short iRefType_Room0_Actv1, bool bManualSched, short iRoomId, int iRefLineId, DateTime dtDate, short iCleanId, int iServiceWorker, short iLineStatus)
        {

            //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

            // Without a catch, every value this method returns comes from the service itself, so a
            // 0 here is a service answer and not a caught error.
            if (_bOnLineService)
            {

                return _Service.ReplByLocalCleaningsLines(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "ReplByLocalCleaningsLines")
                    , iResItemId, iLineId, iRefType_Room0_Actv1, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus);
            }
            else
            {

                // The local call mirrors the online one argument for argument, including the token
                // name.
                return _LocalHostService.ReplByLocalCleaningsLines(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "ReplByLocalCleaningsLines")
                    , iResItemId, iLineId, iRefType_Room0_Actv1, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus);
            }
        }
        /// <summary>
        /// Sends a tax line with description, rate cTax and the flags bIncInPrice, bRoomRate and
        /// bServicies. cTax goes out as the decimal the caller passed, with no rounding or range
        /// check here, and exceptions reach the caller.
        /// </summary>
        public int InsUpdTaxSettings(short iResItemId, short iLineId, string sDesc, decimal cTax, bool bIncInPrice, bool bRoomRate, bool bServicies)
        {
            //Fix long waiting time to connect to web service:  http://stackoverflow.com/questions/370820/c-sharp-proper-way-to-get-a-web-response
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

            if (_bOnLineService)
            {

                return _Service.InsUpdTaxSettings(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdTaxSettings")
                    , iResItemId, iLineId, sDesc, cTax,bIncInPrice, bRoomRate, bServicies);
            }
            else
            {

                return _LocalHostService.InsUpdTaxSettings(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdTaxSettings")
                    , iResItemId, iLineId, sDesc, cTax, bIncInPrice, bRoomRate, bServicies);
            }
        }
        /// <summary>
        /// Sends a currency entry with short description, country name and symbol for iCurrencyId.
        /// There is no try block, so any failure propagates.
        /// </summary>
        public int InsUpdCurrency(short iResItemId, short iCurrencyId, string sShortDesc, string sCountryName, string sCurrencySymbol)
        {
            // ServicePointManager.Expect100Continue is a process-wide static. Once it is false,
            // HTTP requests through service points created afterwards send their body at once
            // instead of sending an Expect: 100-continue header and waiting for the server's
            // go-ahead. The guard tests only _Service and its Proxy, yet the setting also covers
            // later _LocalHostService requests, and nothing in these methods sets it back to true.
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

            if (_bOnLineService)
            {

                return _Service.InsUpdCurrency(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdCurrency")
                    , iResItemId, iCurrencyId, sShortDesc, sCountryName, sCurrencySymbol);
            }
            else
            {

                return _LocalHostService.InsUpdCurrency(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdCurrency")
                    , iResItemId, iCurrencyId, sShortDesc, sCountryName, sCurrencySymbol);
            }
        }
        /// <summary>
        /// Sends sText for the reference pair iRefType and iRefId of iResItemId. Null or empty text
        /// is forwarded as is, and errors propagate to the caller.
        /// </summary>
        public int InsUpdtblTexts(short iResItemId, short iRefType, int iRefId, string sText)
        {
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

            if (_bOnLineService)
            {

                return _Service.InsUpdtblTexts(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblTexts")
                    , iResItemId, iRefType, iRefId, sText);
            }
            else
            {

                return _LocalHostService.InsUpdtblTexts(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblTexts")
                    , iResItemId, iRefType, iRefId, sText);
            }
        }

        /// <summary>
        /// Mirrors InsUpdtblTexts argument for argument, but calls InsUpdtblRemarks and tags the
        /// token with that name.
        /// </summary>
        public int InsUpdtblRemarks(short iResItemId, short iRefType, int iRefId, string sRemark)
        {
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

            if (_bOnLineService)
            {

                return _Service.InsUpdtblRemarks(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblRemarks")
                    , iResItemId, iRefType, iRefId, sRemark);
            }
            else
            {
                return _LocalHostService.InsUpdtblRemarks(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdtblRemarks")
                    , iResItemId, iRefType, iRefId, sRemark);
            }
        }

        /// <summary>
        /// Sends price level iPriceLevel for the span dtStart to dtEnd. The dates are not compared
        /// here, so a start after the end still reaches the service.
        /// </summary>
        public int InsUpdPriceLevels_BetweenDates(short iResItemId, int iLineId, short iPriceLevel, DateTime dtStart, DateTime dtEnd, bool bActive)
        {
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

            if (_bOnLineService)
            {

                return _Service.InsUpdPriceLevels_BetweenDates(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdPriceLevels_BetweenDates")
                    , iResItemId, iLineId, iPriceLevel, dtStart, dtEnd, bActive);
            }
            else
            {
                return _LocalHostService.InsUpdPriceLevels_BetweenDates(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdPriceLevels_BetweenDates")
                    , iResItemId, iLineId, iPriceLevel, dtStart, dtEnd, bActive);
            }
        }

        /// <summary>
        /// Sends a schedule line for worker iWorkerId between dtStart and dtEnd with an active
        /// flag. Like the price-level method, it does no date-order or overlap check itself.
        /// </summary>
        public int InsUpdWorkersScheduler(short iResItemId, int iLineId, int iWorkerId, bool bActive, DateTime dtStart, DateTime dtEnd)
        {
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

            if (_bOnLineService)
            {

                return _Service.InsUpdWorkersScheduler(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdWorkersScheduler")
                    , iResItemId, iLineId, iWorkerId, bActive, dtStart, dtEnd);
            }
            else
            {
                return _LocalHostService.InsUpdWorkersScheduler(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdWorkersScheduler")
                    , iResItemId, iLineId, iWorkerId, bActive, dtStart, dtEnd);
            }
        }
        /// <summary>
        /// Sends iInvoiceInternalKey for line iLineId of iResItemId and returns the int answer. An
        /// exception from either client propagates.
        /// </summary>
        public int UpdAdds_iCouponInvoiceId(short iResItemId, int iLineId, int iInvoiceInternalKey)
        {
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

            if (_bOnLineService)
            {

                return _Service.UpdAdds_iCouponInvoiceId(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdAdds_iCouponInvoiceId")
                    , iResItemId, iLineId, iInvoiceInternalKey);
            }
            else
            {

                return _LocalHostService.UpdAdds_iCouponInvoiceId(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdAdds_iCouponInvoiceId")
                    , iResItemId, iLineId, iInvoiceInternalKey);
            }
        }
        /// <summary>
        /// Addresses its target by two ids, iReservationLineId and the short iLineId, instead of
        /// the single line id used by UpdAdds_iCouponInvoiceId; both go to the service with the
        /// invoice key.
        /// </summary>
        public int UpdResLinesLines_iCouponInvoiceId(short iResItemId, int iReservationLineId, short iLineId, int iInvoiceInternalKey)
        {
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

            if (_bOnLineService)
            {

                return _Service.UpdResLinesLines_iCouponInvoiceId(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdResLinesLines_iCouponInvoiceId")
                    , iResItemId, iReservationLineId, iLineId, iInvoiceInternalKey);
            }
            else
            {

                return _LocalHostService.UpdResLinesLines_iCouponInvoiceId(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "UpdResLinesLines_iCouponInvoiceId")
                    , iResItemId, iReservationLineId, iLineId, iInvoiceInternalKey);
            }
        }

        /// <summary>
        /// Sends a room's reception status and the caller's local time as text, returning the bool
        /// answer of SetRoomReceptionStatus2. There is no try block, so exceptions propagate.
        /// </summary>
        public bool SetRoomReceptionStatus(short iResItemId, int iReservationLineId, short iRoomId, eRoomReceptionStatus_t eRoomReceptionStatus, DateTime dtNowLocalTime)
        {
            
            // The initial true is replaced in both branches, so the returned value is always the
            // chosen client's answer.
            bool bResult = true;
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

            if (_bOnLineService)
            {
                // The enum is cast to short, so the service receives its numeric value, and
                // renumbering eRoomReceptionStatus_t members changes what is sent. The time is
                // formatted in 24-hour form with no offset, so a time of 2:05:09 PM goes out as
                // 14:05:09 after the date, without any time-zone information.
                bResult = _Service.SetRoomReceptionStatus2(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "SetRoomReceptionStatus")
                    , iResItemId, iReservationLineId, iRoomId, (short)eRoomReceptionStatus, dtNowLocalTime.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else
            {

                // The local branch sends the same numeric status and the same time string as the
                // online branch.
                bResult = _LocalHostService.SetRoomReceptionStatus2(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "SetRoomReceptionStatus")
                    , iResItemId, iReservationLineId, iRoomId, (short)eRoomReceptionStatus, dtNowLocalTime.ToString("yyyy-MM-dd HH:mm:ss"));
            }

            return bResult;
        }


        /// <summary>
        /// Sends a day-use change to the chosen client's MoveDayUseRoom and returns its int answer.
        /// The request carries source and new sub-item, room, hour and minute, plus date, duration,
        /// a history flag and user id. There is no try block, so failures propagate.
        /// </summary>
        public int MoveDayUseRoom(short iResItemId, int iReservationLineId, int iOrderId, int iSubItemId_Source, short iResLineId_Source, DateTime dtDate, int iSubItemId_New, short iRoomId_Source, short iRoomId_New,
                                                        short iHour_Source, short iMinutes_Source, short iHour_New, short iMinutes_New, int iDuration_Minutes, bool bSaveHistory, int iUserId)
        {
            if (_Service != null && _Service.Proxy != null)
                System.Net.ServicePointManager.Expect100Continue = false;       //http://www.codeproject.com/Tips/466302/Another-way-to-call-WebServices  <--- Found the root of the problem.  time reduced from one second to ~ 20 ms

            // Both branches pass the sixteen caller arguments in the same order, spread over two
            // lines, so a new field has to be added to both calls in the same place.
            if (_bOnLineService)
            {
              
                // Hours and minutes travel as separate shorts with no range check, so an hour of
                // 25 or a minute of 75 reaches the service unchanged. iDuration_Minutes is also
                // not checked against them.
                return _Service.MoveDayUseRoom(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "MoveDayUseRoom")
                    , iResItemId, iReservationLineId, iOrderId, iSubItemId_Source, iResLineId_Source, dtDate, iSubItemId_New,
                                                   iRoomId_Source,iRoomId_New, iHour_Source, iMinutes_Source, iHour_New, iMinutes_New, iDuration_Minutes, bSaveHistory, iUserId);
            }
            else
            {

                return _LocalHostService.MoveDayUseRoom(_bLocalHost, _iItemId
                    , CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "MoveDayUseRoom")
                    , iResItemId, iReservationLineId, iOrderId, iSubItemId_Source, iResLineId_Source, dtDate, iSubItemId_New,
                                                   iRoomId_Source,iRoomId_New, iHour_Source, iMinutes_Source, iHour_New, iMinutes_New, iDuration_Minutes, bSaveHistory, iUserId);
            
            }

        }


    }
}
