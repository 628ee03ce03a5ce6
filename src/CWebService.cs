/*
 * Wraps two generated web-service proxies, one from the solribex namespace and one from the
 * localhost namespace, behind one class. The constructor picks one of them by whether a flag file
 * exists. Every public method then checks _bOnLineService to forward the call to the chosen proxy,
 * passing _bLocalHost first and, for authenticated calls, a token built by
 * CSecretCode.CreateToken. Login, user and mode values are copied from the CInfoToken at
 * construction and feed those tokens, so the AppMode setter changes only tokens built afterward.
 * Most failures are caught, logged through CLogger and turned into a sentinel such as null, "", 0,
 * 3 or -1, so callers must check return values.
 */
using System;
using System.Data;
using System.Net;
using EZCommon;

namespace LanvoVio
{
    public partial class CWebService
    {

        /// <summary>
        /// Created only in online mode and stays null otherwise, which is why the Expect100Continue
        /// guards test it for null before reading its Proxy.
        /// </summary>
        private LanvoVio.solribex.Service _Service;
        /// <summary>
        /// Created only when the flag file exists, the opposite case of _Service, so exactly one of
        /// the two proxies is non-null.
        /// </summary>
        private LanvoVio.localhost.Service _LocalHostService;
        /// <summary>
        /// True when no flag file was found; selects _Service over _LocalHostService in every
        /// forwarding method.
        /// </summary>
        private Boolean _bOnLineService;
        /// <summary>
        /// Always the inverse of _bOnLineService. It is sent as the first argument of each remote
        /// call, so the service receives the client's mode.
        /// </summary>
        private Boolean _bLocalHost;

        /// <summary>
        /// Login item id from the token. The replication and client methods use it as the item id
        /// and as the token seed, whatever iItemId a method itself takes.
        /// </summary>
        private short _iItemId;
        private int _iUserId;
        private String _sUsrName;
        /// <summary>
        /// Stored username and password, combined into the token for replication and client calls.
        /// ClientDetails, dsClientDetails, dsClientLicense and dsChainItems use caller-supplied
        /// credentials instead.
        /// </summary>
        private String _sPwd;
        /// <summary>
        /// Converted with Convert.ToBoolean when tokens are built, so any nonzero underlying enum
        /// value counts as true.
        /// </summary>
        private AppMode _eAppMode;
        /// <summary>
        /// Set only when the token carries proxy details; otherwise it stays null.
        /// </summary>
        private EZMisc.CProxyDetails _ProxyDetails;

        /// <summary>
        /// Picks the proxy by the flag file, attaches a WebProxy built from the token's proxy
        /// details when there are any, then copies the login fields. The token must be non-null,
        /// since its members are read without a check.
        /// </summary>
        public CWebService(EZMisc.CInfoToken _Token)
        {

            // If this local flag file exists, the whole instance uses the local-host service;
            // without it the online service is used.
            _bOnLineService = !System.IO.File.Exists(@"C:\MyFlags\DevFlag.txt");
            _bLocalHost     = !_bOnLineService;

            // Only one proxy is instantiated, so code must branch on _bOnLineService before
            // touching either field.
            if (_bOnLineService) { _Service = new LanvoVio.solribex.Service(); }
            else { _LocalHostService = new LanvoVio.localhost.Service(); }
            
            // With no proxy details, the generated proxy keeps its own default proxy settings.
            if (_Token.ProxyDetails != null)
            {

                _ProxyDetails = _Token.ProxyDetails;
                //Proxy
                WebProxy wbProxy = new System.Net.WebProxy(_ProxyDetails.sProxyAddress, _ProxyDetails.iProxyPort);
                // A non-empty proxy username sends explicit credentials, and an empty one falls
                // back to the process's default credentials. A null username would throw here,
                // since Length is read directly.
                if (_ProxyDetails.sProxyUsrName.Length > 0) { wbProxy.Credentials = new System.Net.NetworkCredential(_ProxyDetails.sProxyUsrName, _ProxyDetails.sProxyPwd); }
                else { wbProxy.Credentials = null; wbProxy.UseDefaultCredentials = true; }
                // Addresses treated as local skip the configured proxy.
                wbProxy.BypassProxyOnLocal = true;
                if (_bOnLineService) { _Service.Proxy = wbProxy; }
                else { _LocalHostService.Proxy = wbProxy; }

                // ServicePointManager.Expect100Continue is process-wide, and false stops HTTP
                // POSTs from sending an Expect: 100-continue header and waiting for the reply. The
                // condition can only hold in online mode, because _Service is null otherwise.
                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

            }

            // These copies stay fixed for the life of the instance, except _eAppMode, which the
            // AppMode setter can replace.
            _iItemId    = _Token.iLoginItemId;
            _iUserId    = _Token.iUserId;
            _sUsrName   = _Token.sUsrName;
            _sPwd       = _Token.sPwd;
            _eAppMode   = _Token.eAppMode;
            


        }
        /// <summary>
        /// Write-only; a new mode affects only tokens created by later calls.
        /// </summary>
        public AppMode AppMode
        {
            set { _eAppMode = value; }
        }
        /// <summary>
        /// In online mode it returns the empty string without any network call; only the local-host
        /// proxy is asked for its path. Exceptions from that call are not caught.
        /// </summary>
        public String HelloWorldServerPath()
        {

            // The same guard as in the constructor, repeated before each remote call. The setting
            // is process-wide, so this keeps it false when the request goes out, whatever other
            // code set it to in between.
            if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

            if (_bOnLineService) { return ""; }
            else { return _LocalHostService.HelloWorldServerPath(); }

        }
        /// <summary>
        /// Plain pass-through to the selected proxy's HelloWorld, which is also the probe IsOnLine
        /// uses. Exceptions propagate to the caller.
        /// </summary>
        public String HelloWorld()
        {

            if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

            if (_bOnLineService) { return _Service.HelloWorld(); }
            else { return _LocalHostService.HelloWorld(); }

        }
        /// <summary>
        /// Probes the selected service with HelloWorld and reports whether it answered with a
        /// non-empty string. Each read makes a network round trip, and IsNeedRepl and
        /// InsUpdClientDetails read it before making their own calls.
        /// </summary>
        public Boolean IsOnLine
        {

            get
            {

                // The current timeout is saved before the try so the finally block can put it
                // back.
                int iTimeOut = (_bOnLineService) ? _Service.Timeout : _LocalHostService.Timeout;

                try
                {

                    if (_bOnLineService) { 
                        
                        // In online mode the probe is limited to 5000 ms so an unreachable server
                        // fails within 5 seconds. The local-host branch keeps its existing
                        // timeout.
                        _Service.Timeout = 5000;

                        if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }
                        // An empty reply does not return here; it falls through to return false
                        // after the finally block. A null reply throws on Length and is caught and
                        // logged, which also gives false.
                        if (_Service.HelloWorld().Length > 0) { return true; };
                    
                    }
                    else { return _LocalHostService.HelloWorld().Length > 0; }


                }

                catch (System.Exception ex) { CLogger.LogErr_InnerException("IsOnLine.HelloWorld", ex); }
                finally
                {

                    // Restores the saved timeout on every exit path, so later calls on the same
                    // proxy keep their normal limit instead of the 5-second probe value.
                    if (_bOnLineService) { _Service.Timeout = iTimeOut; }
                    else { _LocalHostService.Timeout = iTimeOut; }

                }

                // Reached on an empty online reply or after a logged exception.
                return false;
            }

        }
        /// <summary>
        /// Gives the same answer as IsOnLine, with an extra catch so no exception escapes. It still
        /// performs a full HelloWorld round trip on each read.
        /// </summary>
        public Boolean IsConnectedToInternet
        {

            get
            {
                try
                {
                    return IsOnLine;
                }
                catch
                {
                    return false;
                }
            }

        }
        /// <summary>
        /// Looks up client details by access code, authenticating with the caller's username and
        /// password rather than the stored ones. The token is built from those three values plus
        /// the operation name "ClientDetails". Returns the empty string on any failure, after
        /// logging the access code and username.
        /// </summary>
        public String ClientDetails(String sAccessCode, String sUsrName, String sPwd)
        {
            try
            {
                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_bOnLineService) { return _Service.ClientDetails(_bLocalHost, sAccessCode, CSecretCode.CreateToken(sAccessCode, sUsrName, sPwd, "ClientDetails")); }
                else { return _LocalHostService.ClientDetails(_bLocalHost, sAccessCode, CSecretCode.CreateToken(sAccessCode, sUsrName, sPwd, "ClientDetails")); }
                
            }
            catch (Exception e) { CLogger.LogErr("ClientDetails - " + sAccessCode + ";" + sUsrName, e); }
            return "";
        }
        /// <summary>
        /// Same call and token as ClientDetails, including the "ClientDetails" operation name, but
        /// returns a DataSet. Null means the call failed and the error was logged.
        /// </summary>
        public System.Data.DataSet dsClientDetails(String sAccessCode, String sUsrName, String sPwd)
        {

            try
            {

                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_bOnLineService) { return _Service.dsClientDetails(_bLocalHost, sAccessCode, CSecretCode.CreateToken(sAccessCode, sUsrName, sPwd, "ClientDetails")); }
                else { return _LocalHostService.dsClientDetails(_bLocalHost, sAccessCode, CSecretCode.CreateToken(sAccessCode, sUsrName, sPwd, "ClientDetails")); }

            }
            catch (Exception e) { CLogger.LogErr("dsClientDetails - " + sAccessCode + ";" + sUsrName, e); }
            return null;

        }
        /// <summary>
        /// Like dsClientDetails, but with the operation name "ClientLicense" in the token; returns
        /// null on failure.
        /// </summary>
        public System.Data.DataSet dsClientLicense(String sAccessCode, String sUsrName, String sPwd)
        {

            try
            {

                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_bOnLineService) { return _Service.dsClientLicense(_bLocalHost, sAccessCode, CSecretCode.CreateToken(sAccessCode, sUsrName, sPwd, "ClientLicense")); }
                else { return _LocalHostService.dsClientLicense(_bLocalHost, sAccessCode, CSecretCode.CreateToken(sAccessCode, sUsrName, sPwd, "ClientLicense")); }

            }
            catch (Exception e) { CLogger.LogErr("dsClientLicense - " + sAccessCode + ";" + sUsrName, e); }
            return null;

        }
        /// <summary>
        /// Only the local-host proxy is called here. In online mode it returns null without any
        /// network traffic, the same value a failure gives. The item id is passed last, after the
        /// token.
        /// </summary>
        public System.Data.DataSet dsChainItems(short iItemId, String sAccessCode, String sUsrName, String sPwd)
        {

            try
            {

                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_bOnLineService) { return null; }
                else { return _LocalHostService.dsChainItems(_bLocalHost, sAccessCode, CSecretCode.CreateToken(sAccessCode, sUsrName, sPwd, "dsChainItems"),iItemId); }

            }
            catch (Exception e) { CLogger.LogErr("dsChainItems - ", e); }
            return null;

        }
        /// <summary>
        /// Always reports success, so the reconnect step in InsUpdClientDetails never marks a
        /// failure.
        /// </summary>
        public Boolean LoopConnect()
        {
            return true;
        }

        /// <summary>
        /// Asks the service whether replication is needed for iItemId, given the last update as a
        /// string. It returns 3 both when IsOnLine is false and when the call throws; any other
        /// value comes from the service.
        /// </summary>
        public int IsNeedRepl(short iItemId, String sdtUpdate)
        {

            // Costs an extra HelloWorld round trip, limited to 5 seconds online, before the real
            // request.
            if (IsOnLine)
            {

                try
                {
                    if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }
                    if (_bOnLineService) { return _Service.IsNeedRepl2(_bLocalHost, iItemId, sdtUpdate); }
                    return _LocalHostService.IsNeedRepl2(_bLocalHost, iItemId, sdtUpdate);

                }
                catch { CLogger.LogErr("Service Failed: IsNeedRepl"); return 3; }

            }
            return 3;
        }
        /// <summary>
        /// DateTime overload that calls IsNeedRepl3. Unlike the string overload, it reports offline
        /// and failure as -1, so callers of the two overloads must test different sentinels.
        /// </summary>
        public int IsNeedRepl(short iItemId, DateTime dtUpdate)
        {

            if (IsOnLine)
            {

                try
                {

                    if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                    if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                    if (_bOnLineService) { return _Service.IsNeedRepl3(_bLocalHost, iItemId, dtUpdate); }
                    return _LocalHostService.IsNeedRepl3(_bLocalHost, iItemId, dtUpdate); 

                }
                catch { CLogger.LogErr("Service Failed: IsNeedRepl1"); return -1; }

            }
            return -1;
        }
        /// <summary>
        /// Defaults the branch item id to 0. For example, dstblRepl("T", s, 5) becomes
        /// dstblRepl("T", s, 5, 0), then the seven-argument form with iPKEntity 0,
        /// eStationMode_t.ePMS and register number 0.
        /// </summary>
        public DataSet dstblRepl(String sTblName, String sdtStart, int iClientVer)
        {
            return dstblRepl(sTblName, sdtStart, iClientVer, 0);
        }
        /// <summary>
        /// Station mode defaults to ePMS; the two 0 literals are the entity key and the cash
        /// register number.
        /// </summary>
        public DataSet dstblRepl(String sTblName, String sdtStart, int iClientVer, short iBranchItemId)
        {
            eStationMode_t eMode = eStationMode_t.ePMS;
            return dstblRepl(sTblName, sdtStart, iClientVer, iBranchItemId, 0, eMode, 0);
        }
        /// <summary>
        /// Fetches rows of sTblName changed since sdtStart through dstblRepl8, with the stored item
        /// id and credentials in the token. The station mode is sent as its int value. Returns null
        /// on failure, and the log entry names the table.
        /// </summary>
        public DataSet dstblRepl(String sTblName, String sdtStart, int iClientVer, short iBranchItemId, int iPKEntity, eStationMode_t eStationMode, short iCashRegistrNo)
        {

            try
            {
                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }
                // Both branches send identical arguments and differ only in proxy. The token's
                // operation name is "dstblRepl" here and in every other replication call in this
                // class.
                if (_bOnLineService) { return _Service.dstblRepl8(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dstblRepl"), sTblName, sdtStart, iClientVer, iBranchItemId, iPKEntity, (int)eStationMode, iCashRegistrNo); }
                return _LocalHostService.dstblRepl8(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dstblRepl"), sTblName, sdtStart, iClientVer, iBranchItemId, iPKEntity, (int)eStationMode,iCashRegistrNo);

            }
            catch (Exception ex) { CLogger.LogErr("Service Failed: dstblRepl2: " + sTblName, ex); return null; }

        }
        /// <summary>
        /// Fetches sTblName rows for iResItemId bounded by iStart and iEnd, using the same
        /// stored-credential token as the other replication calls; returns null on failure.
        /// </summary>
        public DataSet dstblRepl_ByOrderId(short iResItemId, String sTblName, int iStart, int iEnd, int iClientVer)
        {

            try
            {
                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_bOnLineService) { return _Service.dstblRepl_ByOrderId(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dstblRepl"), iResItemId,sTblName, iStart, iEnd, iClientVer); }
                else { return _LocalHostService.dstblRepl_ByOrderId(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dstblRepl"), iResItemId, sTblName, iStart, iEnd, iClientVer); }

            }
            catch (Exception ex) { CLogger.LogErr("Service Failed: dstblRepl2: " + sTblName, ex); return null; }

        }
        /// <summary>
        /// Passes iPKEntity 0 to the five-argument overload.
        /// </summary>
        public DataSet dstblRepl_GroupRepl(String sTblName, String sdtStart, int iClientVer, short iBranchItemId)
        {
            return dstblRepl_GroupRepl(sTblName, sdtStart, iClientVer, iBranchItemId, 0);
        }
        /// <summary>
        /// Group replication for sTblName and iBranchItemId through dstblRepl_GroupRepl, with the
        /// stored-credential token; returns null on failure.
        /// </summary>
        public DataSet dstblRepl_GroupRepl(String sTblName, String sdtStart, int iClientVer, short iBranchItemId, int iPKEntity)
        {

            try
            {

                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_bOnLineService) { return _Service.dstblRepl_GroupRepl(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dstblRepl"), sTblName, sdtStart, iClientVer, iBranchItemId); }
                return _LocalHostService.dstblRepl_GroupRepl(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dstblRepl"), sTblName, sdtStart, iClientVer, iBranchItemId); 

            }
            catch (Exception ex) { CLogger.LogErr("Service Failed: dstblRepl4 " + sTblName, ex); return null; }

        }
        /// <summary>
        /// Overload keyed by iResItemId that calls dstblRepl3. The bare braced block after the
        /// online branch is the local-host call, and it runs whenever the online branch did not
        /// return.
        /// </summary>
        public DataSet dstblRepl(short iResItemId, String sTblName, String sdtStart, int iClientVer)
        {

            try
            {
                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_bOnLineService) { return _Service.dstblRepl3(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dstblRepl"), iResItemId, sTblName, sdtStart, iClientVer); }
                { return _LocalHostService.dstblRepl3(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dstblRepl"), iResItemId, sTblName, sdtStart, iClientVer); }

            }
            catch (Exception ex) { CLogger.LogErr("Service Failed: dstblRepl3 " + sTblName, ex); return null; }
        }
        /// <summary>
        /// Requests parameter-table data for sTblName between client versions iPrevClientVer and
        /// iClientVer; returns null on failure.
        /// </summary>
        public DataSet dstblRepl_Params(String sTblName, int iPrevClientVer, int iClientVer)
        {

            try
            {

                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_bOnLineService) { return _Service.dstblRepl_Params(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dstblRepl"), sTblName,iPrevClientVer,iClientVer); }
                return _LocalHostService.dstblRepl_Params(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dstblRepl"), sTblName, iPrevClientVer, iClientVer);

            }
            catch (Exception ex) { CLogger.LogErr("Service Failed: dstblRepl", ex); return null; }
        }

        /// <summary>
        /// Bulk replication in one request, forwarding the caller's parent, branch, entity,
        /// invoice, register and station values plus bHeadOffice and bCallCenter. The stored login
        /// item id fills both the item slot and the token.
        /// </summary>
        public DataSet dsBulkReplicate(short iItemId, Boolean bHeadOffice, String sdtLastUpdate, int iClientVer, short iParentItemId, short iBranchItemId, int iPKEntity, short iInvoiceItemId, short iCashRegNo, 
            EZCommon.eStationMode_t eStationMode, Boolean bCallCenter)
        {
            try
            {

                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                // The argument order differs from this method's own parameter list: the local-mode
                // and head-office flags come first, then the item ids, the token, and the
                // remaining values. Returns null on failure.
                if (_bOnLineService) { return _Service.dsBulkRepl(_bLocalHost, bHeadOffice, _iItemId, iParentItemId, iBranchItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dstblRepl"), iPKEntity, iInvoiceItemId, iCashRegNo, (int)eStationMode, sdtLastUpdate, iClientVer, bCallCenter); }
                return _LocalHostService.dsBulkRepl(_bLocalHost, bHeadOffice, _iItemId, iParentItemId, iBranchItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "dstblRepl"), iPKEntity, iInvoiceItemId, iCashRegNo, (int)eStationMode, sdtLastUpdate, iClientVer, bCallCenter);

            }
            catch (Exception es) { CLogger.LogErr("Service Failed: dsBulkReplicate. ", es); return null; }
        }
        /// <summary>
        /// Queries availability and price for iSubItemId from sDate, for iNights nights and iRooms
        /// rooms. Results come back through the ref parameters, which the proxy call assigns from
        /// the response. The Boolean return is false when the call throws, and then the ref values
        /// keep what the caller passed.
        /// </summary>
        public Boolean CheckRoomVacancyAndPrice000(int iSubItemId, string sDate, short iNights, short iRooms, ref decimal cPrice, ref decimal cCommission, ref Boolean bSalePrice, ref String sSaleDesc)
        {

            try
            {

                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_bOnLineService) 
                { 
                    return _Service.CheckRoomVacancyAndPrice(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, 
                        Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CheckRoomVacancyAndPrice"), iSubItemId, sDate, iNights, iRooms, ref cPrice, ref cCommission, ref bSalePrice, ref sSaleDesc); 
                
                }
                return _LocalHostService.CheckRoomVacancyAndPrice(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, 
                        Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "CheckRoomVacancyAndPrice"), iSubItemId, sDate, iNights, iRooms, ref cPrice, ref cCommission, ref bSalePrice, ref sSaleDesc); 
                
            }
            catch 
            { CLogger.LogErr("Service Failed: CheckRoomVacancyAndPrice"); return false; }
        }
        /// <summary>
        /// Inserts or updates a client record field by field through InsUpdItemClient213, with the
        /// stored credentials and the operation name "InsUpdClient" in the token. Returns the
        /// service's int result, or 0 if the call throws; only a generic message is logged, not the
        /// exception.
        /// </summary>
        public int InsUpdItemClient(short iResItemId, int iClientId, String sUserFullName, String sEmailAdd, String sTel1, String sTel2, String sFax, 
                                       String sAddress, String sRemark, String sRemark2, short iLang, Boolean bNoVat, String sID, short iCountryId, String sAddress2, String sZipCode, 
                                                                      String sHashClientId, int iCreatedBy)
        {
            try
            {

                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                if (_bOnLineService) { return _Service.InsUpdItemClient213(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                      Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdClient"),
                        iResItemId, iClientId, sUserFullName, sEmailAdd, sTel1, sTel2, sFax, sAddress, sRemark, sRemark2, iLang, bNoVat, sID, iCountryId, sAddress2, sZipCode, sHashClientId, iCreatedBy); }
                    return _LocalHostService.InsUpdItemClient213(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId,
                      Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdClient"),
                        iResItemId, iClientId, sUserFullName, sEmailAdd, sTel1, sTel2, sFax, sAddress, sRemark, sRemark2, iLang, bNoVat, sID, iCountryId, sAddress2, sZipCode, sHashClientId, iCreatedBy);

            }
            catch { CLogger.LogErr("Service Failed: "); return 0; }
        }
        /// <summary>
        /// Sends a client record through InsUpdClient, using a request object built from CClient's
        /// bSet_ flags so only fields the caller marked as set are flagged. On success (eResult 0)
        /// it writes the returned id back into Client.iClientId and returns it; every other outcome
        /// returns 0.
        /// </summary>
        public int InsUpdClientDetails(short iItemId, CClient Client)
        {

            Boolean bFail;

            try
            {

                bFail = false;
                // The online probe runs first, but LoopConnect always returns true, so bFail stays
                // false and the send is attempted even when the probe fails.
                if (!IsOnLine)
                {
                    bFail = !LoopConnect();
                 
                }
                if (!bFail)
                {

                    EZCommon.CDateTime CDateTime = new EZCommon.CDateTime();
                    CDateTime.SetDate(Client.dtBirth);
                    CDateTime.SetDate(Client.dtBirth2);
                    CDateTime.SetDate(Client.dtMarriage);

                    // Each "&" becomes "&amp;" in local copies, so the caller's Client object keeps
                    // its original text. A null in any of these five strings
                    // throws, which is caught below and returns 0.
                    String sFullName = Client.sFullName.Replace("&", "&amp;");
                    String sRemark = Client.sRemark.Replace("&", "&amp;");
                    String sRemark2 = Client.sRemark2.Replace("&", "&amp;");
                    String sAddress = Client.sAddress.Replace("&", "&amp;");
                    String sAddress2 = Client.sAddress2.Replace("&", "&amp;");
                    
                    if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                    if (_Service != null && _Service.Proxy != null) { System.Net.ServicePointManager.Expect100Continue = false; }

                    if (_bOnLineService)
                    {

                        // The request starts with fixed placeholder dates (2001-01-01, and
                        // 2011-01-01 for dtNoNewsLetter) so every DateTime field carries a value.
                        // The matching bSet_ flags stay false unless the caller's client set them.
                        LanvoVio.solribex.wsCalrarexClient_Client cClient = new LanvoVio.solribex.wsCalrarexClient_Client();
                        cClient.dtMarriage = cClient.dtBirth2 = cClient.dtBirth = Convert.ToDateTime("2001-01-01");
                        cClient.dtNoNewsLetter = Convert.ToDateTime("2011-01-01");
                        
                        cClient.iItemId = iItemId;
                        cClient.iClientId = Client.iClientId;
                        // sFullName is always sent and flagged, using the escaped copy. Every
                        // other field is copied only when its bSet_ flag on Client is true.
                        cClient.sFullName = sFullName; cClient.bSet_sFullName = true;

                        if (Client.bSet_bActive) { cClient.bActive = Client.bActive; cClient.bSet_bActive = true; }
                        if (Client.bSet_bBlackList) { cClient.bBlackList = Client.bBlackList; cClient.bSet_bBlackList = true; }
                        if (Client.bSet_bNoNewsLetter) { cClient.bNoNewsLetter = Client.bNoNewsLetter; cClient.bSet_bNoNewsLetter = true; }
                        if (Client.bSet_bNoVat) { cClient.bNoVat = Client.bNoVat; cClient.bSet_bNoVat = true; }
                        if (Client.bSet_bVIP) { cClient.bVIP = Client.bVIP; cClient.bSet_bVIP = true; }
                        if (Client.bSet_dtBirth) { cClient.dtBirth = Client.dtBirth; cClient.bSet_dtBirth = true; }
                        if (Client.bSet_dtBirth2) { cClient.dtBirth2 = Client.dtBirth2; cClient.bSet_dtBirth2 = true; }
                        if (Client.bSet_dtMarriage) { cClient.dtMarriage = Client.dtMarriage; cClient.bSet_dtMarriage = true; }
                        if (Client.bSet_dtNoNewsLetter) { cClient.dtNoNewsLetter = Client.dtNoNewsLetter; cClient.bSet_dtNoNewsLetter = true; }
                        if (Client.bSet_iCountryId) { cClient.iCountryId = Client.iCountryId; cClient.bSet_iCountryId = true; }
                        if (Client.bSet_iCreatedBy) { cClient.iCreatedBy = Client.iCreatedBy; cClient.bSet_iCreatedBy = true; }
                        if (Client.bSet_iFlag) { cClient.iFlag = Client.iFlag; cClient.bSet_iFlag = true; }
                        if (Client.bSet_iLang) { cClient.iLang = Client.iLang; cClient.bSet_iLang = true; }
                        if (Client.bSet_iStatus) { cClient.iStatus = Client.iStatus; cClient.bSet_iStatus = true; }
                        // The address and remark fields take the ampersand-escaped copies made
                        // above; the other strings are copied unchanged.
                        if (Client.bSet_sAddress) { cClient.sAddress = sAddress; cClient.bSet_sAddress = true; }
                        if (Client.bSet_sAddress2) { cClient.sAddress2 = sAddress2; cClient.bSet_sAddress2 = true; }
                        if (Client.bSet_sEmailAdd) { cClient.sEmailAdd = Client.sEmailAdd; cClient.bSet_sEmailAdd = true; }
                        if (Client.bSet_sFax) { cClient.sFax = Client.sFax; cClient.bSet_sFax = true; }
                        if (Client.bSet_sHashClientId) { cClient.sHashClientId = Client.sHashClientId; cClient.bSet_sHashClientId = true; }
                        if (Client.bSet_sID) { cClient.sID = Client.sID; cClient.bSet_sID = true; }
                        if (Client.bSet_sRemark) { cClient.sRemark = sRemark; cClient.bSet_sRemark = true; }
                        if (Client.bSet_sRemark2) { cClient.sRemark2 = sRemark2; cClient.bSet_sRemark2 = true; }
                        if (Client.bSet_sTel1) { cClient.sTel1 = Client.sTel1; cClient.bSet_sTel1 = true; }
                        if (Client.bSet_sTel2) { cClient.sTel2 = Client.sTel2; cClient.bSet_sTel2 = true; }
                        if (Client.bSet_sTitle) { cClient.sTitle = Client.sTitle; cClient.bSet_sTitle = true; }
                        if (Client.bSet_sZipCode) { cClient.sZipCode = Client.sZipCode; cClient.bSet_sZipCode = true; }
                        if (Client.bSet_sCarPlateNo) { cClient.sCarPlateNo = Client.sCarPlateNo; cClient.bSet_sCarPlateNo = true; }

                        LanvoVio.solribex.wsInsUpd_Response wsRes = _Service.InsUpdClient(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdClient"), iItemId, cClient);
                        // eResult is compared by its integer value; 0 counts as success, and then
                        // iValue holds the client id.
                        if ((int)wsRes.eResult == 0 )
                        {

                            // Updates the caller's object, so a newly inserted client receives its
                            // assigned id.
                            Client.iClientId = wsRes.iValue;
                        }

                        return ((int)wsRes.eResult == 0) ? wsRes.iValue : 0;
                        
                    }
                    else 
                    {

                        // Same mapping for the local-host proxy type, except that dtNoNewsLetter
                        // also defaults to 2001-01-01 rather than 2011-01-01.
                        LanvoVio.localhost.wsCalrarexClient_Client cClient = new LanvoVio.localhost.wsCalrarexClient_Client();
                        cClient.dtMarriage = cClient.dtBirth2 = cClient.dtBirth = cClient.dtNoNewsLetter = Convert.ToDateTime("2001-01-01");
                        
                        cClient.iItemId = iItemId;
                        cClient.iClientId = Client.iClientId;
                        cClient.sFullName = sFullName; cClient.bSet_sFullName = true;

                        if (Client.bSet_bActive) { cClient.bActive = Client.bActive; cClient.bSet_bActive = true; }
                        if (Client.bSet_bBlackList) { cClient.bBlackList = Client.bBlackList; cClient.bSet_bBlackList = true; }
                        if (Client.bSet_bNoNewsLetter) { cClient.bNoNewsLetter = Client.bNoNewsLetter; cClient.bSet_bNoNewsLetter = true; }
                        if (Client.bSet_bNoVat) { cClient.bNoVat = Client.bNoVat; cClient.bSet_bNoVat = true; }
                        if (Client.bSet_bVIP) { cClient.bVIP = Client.bVIP; cClient.bSet_bVIP = true; }
                        if (Client.bSet_dtBirth) { cClient.dtBirth = Client.dtBirth; cClient.bSet_dtBirth = true; }
                        if (Client.bSet_dtBirth2) { cClient.dtBirth2 = Client.dtBirth2; cClient.bSet_dtBirth2 = true; }
                        if (Client.bSet_dtMarriage) { cClient.dtMarriage = Client.dtMarriage; cClient.bSet_dtMarriage = true; }
                        if (Client.bSet_dtNoNewsLetter) { cClient.dtNoNewsLetter = Client.dtNoNewsLetter; cClient.bSet_dtNoNewsLetter = true; }
                        if (Client.bSet_iCountryId) { cClient.iCountryId = Client.iCountryId; cClient.bSet_iCountryId = true; }
                        if (Client.bSet_iCreatedBy) { cClient.iCreatedBy = Client.iCreatedBy; cClient.bSet_iCreatedBy = true; }
                        if (Client.bSet_iFlag) { cClient.iFlag = Client.iFlag; cClient.bSet_iFlag = true; }
                        if (Client.bSet_iLang) { cClient.iLang = Client.iLang; cClient.bSet_iLang = true; }
                        if (Client.bSet_iStatus) { cClient.iStatus = Client.iStatus; cClient.bSet_iStatus = true; }
                        if (Client.bSet_sAddress) { cClient.sAddress = sAddress; cClient.bSet_sAddress = true; }
                        if (Client.bSet_sAddress2) { cClient.sAddress2 = sAddress2; cClient.bSet_sAddress2 = true; }
                        if (Client.bSet_sEmailAdd) { cClient.sEmailAdd = Client.sEmailAdd; cClient.bSet_sEmailAdd = true; }
                        if (Client.bSet_sFax) { cClient.sFax = Client.sFax; cClient.bSet_sFax = true; }
                        if (Client.bSet_sHashClientId) { cClient.sHashClientId = Client.sHashClientId; cClient.bSet_sHashClientId = true; }
                        if (Client.bSet_sID) { cClient.sID = Client.sID; cClient.bSet_sID = true; }
                        if (Client.bSet_sRemark) { cClient.sRemark = sRemark; cClient.bSet_sRemark = true; }
                        if (Client.bSet_sRemark2) { cClient.sRemark2 = sRemark2; cClient.bSet_sRemark2 = true; }
                        if (Client.bSet_sTel1) { cClient.sTel1 = Client.sTel1; cClient.bSet_sTel1 = true; }
                        if (Client.bSet_sTel2) { cClient.sTel2 = Client.sTel2; cClient.bSet_sTel2 = true; }
                        if (Client.bSet_sTitle) { cClient.sTitle = Client.sTitle; cClient.bSet_sTitle = true; }
                        if (Client.bSet_sZipCode) { cClient.sZipCode = Client.sZipCode; cClient.bSet_sZipCode = true; }
                        if (Client.bSet_sCarPlateNo) { cClient.sCarPlateNo = Client.sCarPlateNo; cClient.bSet_sCarPlateNo = true; }

                        // Goes through the local-host proxy; the result is handled as in the
                        // online branch.
                        LanvoVio.localhost.wsInsUpd_Response wsRes = _LocalHostService.InsUpdClient(_bLocalHost, _iItemId, CSecretCode.CreateToken(_iItemId, Convert.ToBoolean(_eAppMode), _sUsrName, _sPwd, "InsUpdClient"), iItemId, cClient);
                        if ((int)wsRes.eResult == 0)
                        {

                            Client.iClientId = wsRes.iValue;
                        }

                        return ((int)wsRes.eResult == 0) ? wsRes.iValue : 0; 
                    
                    }
                        

                }
                // Reached only if bFail is true.
                return 0;
            }
            catch { CLogger.LogErr("Service Failed: InsUpdClientDetails"); return 0; }
        }
    }
}
