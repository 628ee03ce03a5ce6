/*
 * Pulls changed rows from a remote web service into the local database, then tells the token's
 * in-memory caches which entries went stale. A full run in Replicate reads the last stored server
 * replication time. It then either downloads every changed table in one bulk DataSet, or asks the
 * server for a bit mask of changed areas and fetches each flagged table in a fixed order, and
 * finally stores the server time it started from. The single-table and system-table entry points
 * reuse the same lower layer, whose overloads end in one core method that calls the service and
 * hands each returned DataTable to TblRepl; TblRepl fills a three-part SQL template per row and
 * executes the statements in batches. The public entry points wait on a named mutex before
 * touching the database, release it in their finally blocks, and report the outcome through fields
 * that the read-only properties expose. Deletions arrive as a separate log table that DeleteRows
 * turns into DELETE statements keyed by entity type.
 */
using System;
using System.Data;
using System.Threading;
using EZCommon;
using EZMisc;
using System.Collections.Generic;
using EZCommon.Cache;

namespace LanvoVio
{
    /// <summary>
    /// Holds one replication job's settings and its outcome. The constructor used decides what the
    /// single-table methods fetch, while the full and system-table runs use only the token.
    /// Progress and result fields are volatile so a thread other than the one running a replication
    /// can poll sCurrTable, bStatus, bNeedRepl and iRetValRowCount. The result fields are written
    /// at the end of each public method, so they describe the last finished run.
    /// </summary>
    public class CReplicator // CReplicator
    {
        #region Data Members

        /// <summary>
        /// Local database access object, built in Constractor with the token and its log file path.
        /// Every replication path reads parameters, runs the insert/update batches and issues
        /// deletions through it. Replicate and the three ReplicateOneTbl methods call CloseConn on
        /// it in their finally blocks.
        /// </summary>
        private CMdb _mdb;        
        /// <summary>
        /// System-wide named mutex called ReplMutex. Because the name is fixed, every CReplicator
        /// and any other process opening the same name share one lock, so at most one replication
        /// run holds it at a time. Each public replication method calls WaitOne before its work and
        /// ReleaseMutex in finally. Releasing from a thread that does not own the mutex throws, so
        /// the wait and the release must stay on the same thread.
        /// </summary>
        private Mutex _Mutex;
        /// <summary>
        /// Name of the table or step being processed, assigned just before each fetch so a polling
        /// caller sees progress through sCurrTable. It keeps the last step's name after a run ends.
        /// Some grouped steps store a name with a _GroupRepl suffix instead of the plain table
        /// name.
        /// </summary>
        private volatile string _sCurrAction;
        /// <summary>
        /// Stop flag tested before every table step and before committing timestamps. When it is
        /// true, the remaining tables are skipped and neither dtLastReplLocalTime nor the server
        /// timestamp is written, so the next run starts again from the old point.
        /// </summary>
        private volatile bool _bStop;
        /// <summary>
        /// Outcome of the last finished public method. Replicate stores the AND of its two status
        /// flags; the other methods store their single flag. It is assigned after the mutex has
        /// been released, so a reader polling during a run still sees the previous run's value.
        /// </summary>
        private volatile bool _bStatus;
        /// <summary>
        /// Web service client built from the token in Constractor. All downloads, the server clock
        /// (Now), the change mask (IsNeedRepl), the bulk call and the paid-mark notification in
        /// DeleteRows go through it.
        /// </summary>
        private CWebService _Service;
        /// <summary>
        /// True when the server reported a non-zero change mask in the last Replicate run. Besides
        /// informing callers, it gates the final step that advances the stored server timestamp:
        /// when no changes are reported, the stored starting point does not move.
        /// </summary>
        private volatile bool _bNeedRepl;

        #endregion

        #region Constractors
        /// <summary>
        /// Item id sent with by-order-id range requests and compared with a deleted client's item
        /// before MailsLog rows are removed. Each constructor first sets it from iLoginItemId, and
        /// Constractor then replaces it with either the token's item or that item's parent.
        /// </summary>
        short _iItemId;
        /// <summary>
        /// Session token shared with the rest of the program. Replication reads station mode, item
        /// ids, version and caches from it. It also writes dtLastRepl_LocalTime, dtLastRepl and
        /// dsCurrency back as a side effect.
        /// </summary>
        private EZMisc.CInfoToken _Token;

        /// <summary>
        /// Constructor used for Replicate and ReplicateSysTbls. The single-table parameter fields
        /// keep their defaults: an empty table name, a default DateTime start, branch 0 and entity
        /// 0.
        /// </summary>
        public CReplicator(CInfoToken a_Token)
        {
            _Token = a_Token;
            _iItemId = _Token.iLoginItemId;
                       
            Constractor();
        }
        /// <summary>
        /// Input of the ReplicateOneTbl family, set by the constructors below. The special name
        /// DeleteRows routes those methods to the deletion log instead of an insert/update table.
        /// </summary>
        string sTblName_Param = "";
        /// <summary>
        /// Start time that the single-table methods format into the date text sent to the service.
        /// When a constructor does not supply it, it stays at DateTime's default value.
        /// </summary>
        DateTime dtStart_Param;
        /// <summary>
        /// Branch item id forwarded to the service by the date-based single-table fetch and by
        /// DeleteRows; 0 when no branch is given.
        /// </summary>
        short iBranchItemId_Param = 0;
        /// <summary>
        /// Entity key forwarded to dstblRepl only by ReplicateOneTbl_WithRowCount_WithPKEntity; 0
        /// when not given.
        /// </summary>
        int iPKEntity_Param = 0;
        /// <summary>
        /// Constructor for one table replicated from a start time, with no branch and no entity
        /// key.
        /// </summary>
        public CReplicator(CInfoToken a_Token, string a_sTblName_Param, DateTime a_dtStart_Param)
        {
            _Token = a_Token;
            _iItemId = _Token.iLoginItemId;
            sTblName_Param = a_sTblName_Param;
            dtStart_Param = a_dtStart_Param;
            
            Constractor();
        }
        /// <summary>
        /// Adds a branch item id, which ReplicateOneTbl and the DeleteRows paths pass to the
        /// service.
        /// </summary>
        public CReplicator(CInfoToken a_Token, string a_sTblName_Param, DateTime a_dtStart_Param, short a_iBranchItemId)
        {
            _Token = a_Token;
            _iItemId = _Token.iLoginItemId;
            sTblName_Param = a_sTblName_Param;
            dtStart_Param = a_dtStart_Param;
            iBranchItemId_Param = a_iBranchItemId;
            
            Constractor();
        }

        /// <summary>
        /// Adds the entity key used by ReplicateOneTbl_WithRowCount_WithPKEntity; the other
        /// single-table methods do not read it.
        /// </summary>
        public CReplicator(CInfoToken a_Token, string a_sTblName_Param, DateTime a_dtStart_Param, short a_iBranchItemId, int a_iPKEntity)
        {
            _Token = a_Token;
            _iItemId = _Token.iLoginItemId;
            sTblName_Param = a_sTblName_Param;
            dtStart_Param = a_dtStart_Param;
            iBranchItemId_Param = a_iBranchItemId;
            iPKEntity_Param = a_iPKEntity;

            Constractor();
        }

        /// <summary>
        /// Set to true only by the range constructor. When it is true, ReplicateOneTbl asks for
        /// rows whose ids fall between _iStart and _iEnd instead of rows changed since a date. The
        /// two row-count methods do not look at it.
        /// </summary>
        bool _bByOrderId = false;
        int _iStart, _iEnd;
        /// <summary>
        /// Constructor for replication by id range. ReplicateOneTbl still formats dtStart_Param,
        /// which is set here to the current time, but the range path sends _iStart and _iEnd
        /// instead of that date. Branch and entity are reset to 0.
        /// </summary>
        public CReplicator(CInfoToken a_Token, string a_sTblName_Param, int a_iStart_Param, int a_iEnd_Param)
        {
            _Token = a_Token;
            _iItemId = _Token.iLoginItemId;
            sTblName_Param = a_sTblName_Param;
            dtStart_Param = DateTime.Now;
            iBranchItemId_Param = 0;
            iPKEntity_Param = 0;
            _bByOrderId = true;
            _iStart = a_iStart_Param;
            _iEnd = a_iEnd_Param;

            Constractor();
        }

        /// <summary>
        /// Shared setup for every constructor. It resolves the item id used for range requests,
        /// then builds the service, the local database object and the mutex. Example: item 7 with
        /// parent 3 resolves to 3 on a head-office station and to 7 otherwise; item 5 whose parent
        /// is also 5 resolves to 5 in every case. Exceptions from the database or mutex creation
        /// are logged and swallowed, so the constructor still returns normally.
        /// </summary>
        private void Constractor()
        {
            if (_Token.iItemId == _Token.iParentItemId)
                _iItemId = _Token.iItemId;
            else if (_Token.bHeadOfficeStation == true)
                _iItemId = _Token.iParentItemId;
            else
                _iItemId = _Token.iItemId;

            // Created outside the try, so an exception from building the service client propagates
            // out of the constructor instead of being logged.
            _Service = new CWebService(_Token);

            bool bCreatedNew = false;
            try
            {
                _mdb = new CMdb(_Token, _Token.sLogFilePath);                
                bool bIsOldMutex;
                // Passing false as initiallyOwned means creating or opening the mutex does not
                // acquire it; the replication methods acquire it themselves with WaitOne. If
                // another instance already created a mutex with this name, this call opens the
                // same system object.
                _Mutex = new Mutex(bCreatedNew, "ReplMutex", out bIsOldMutex);
            }
            catch (Exception Ex)
            {
                EZCommon.CLogger.LogErr("CReplicator", Ex);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the step name most recently assigned during a run. It may be a table name,
        /// DeleteRows or a grouped name.
        /// </summary>
        public string sCurrTable
        {
            get { return _sCurrAction; }
        }

        public bool bStatus
        {
            get { return _bStatus; }
        }

        public bool bNeedRepl
        {
            get { return _bNeedRepl; }
        }

        /// <summary>
        /// Stays -1 until ReplicateOneTbl_WithRowCount or its WithPKEntity variant finishes. After
        /// that it holds the number of rows they applied, 0 for a successful DeleteRows, or -1 on
        /// failure.
        /// </summary>
        volatile int _iRetValRowCount = -1;
        public int iRetValRowCount
        {
            get { return _iRetValRowCount;}
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Runs one full replication cycle under the mutex. It picks the service item id and reads
        /// the last stored server replication time. It then uses the bulk path when that time is
        /// within two days, or the per-table path otherwise. On success it records the local run
        /// time and, if the server reported changes, moves the stored server time forward to the
        /// server time obtained during the run. Exceptions are logged rather than thrown, and the
        /// result is left in bStatus and bNeedRepl.
        /// </summary>
        public void Replicate()
        {
            // bReplStatus gates each next step and is overwritten by each step's result, while
            // bStatus only turns false once a step fails. Both must be true for _bStatus to be
            // true at the end, and bStatus alone decides whether the local run time is recorded.
            bool bStatus = true;
            bool bReplStatus = true;

            CDateTime DT = new CDateTime();
            DateTime dtLastReplServer;
            string sdtLastReplLocal = "";
            // Placeholder until the server's clock is known. The bulk path takes it from the
            // response's Now column, and the per-table path from the service's Now call. On
            // success it becomes the new stored server timestamp.
            DateTime dtNow = Convert.ToDateTime("01/01/01");

            string sTblName;

            // Bit mask of changed areas returned by the server. Each table step below tests one or
            // two bits, and 0 means there is nothing to fetch.
            int iNeedRepl = 0;
            short iServiceItemId;
            bool bGroupRepl = false;
            // Station number within the item for cash-register, POS and mobile modes; it stays 0
            // for other modes. It is sent to the service and becomes part of the parameter name
            // under which the last replication time is stored.
            short iCashRegistrNo = 0;
            try
            {
                DateTime dtLastReplLocalTime;

                try
                {
                  dtLastReplLocalTime = _mdb.GetdtParam(_Token.iLoginItemId, "dtLastReplLocalTime");
                }
                catch
                {
                    Convert.ToDateTime("2001-01-01");
                }

                //-------------------------------------------------------
                if (_Token.bHeadOfficeStation == true)
                {
                    if (_Token.Item.bForeignItem == true)
                        iServiceItemId = _Token.Item.iCallCntrItemId;
                    else
                        iServiceItemId = _Token.Item.iRealParentItemId;
                }
                else
                {
                    iServiceItemId = _Token.iItemId;
                }

                // Blocks until no other replication holds ReplMutex. There is no timeout, so a
                // holder that never releases stalls every later run. The matching release is in
                // the outer finally block.
                _Mutex.WaitOne();

                DateTime dt = DateTime.Now;
                // Timing trace written to the error log only for one specific token item id; it
                // does not affect replication.
                if (_Token.iItemId == 1002) CLogger.LogErr("Replicate START: " + DateTime.Now.Minute.ToString() + ":" + dt.Second.ToString() + ":" + dt.Millisecond.ToString());
                #region try
                try
                {
                    // Stamped before any download, so the token shows that a run started. It is
                    // stamped again only after a successful commit.
                    _Token.dtLastRepl_LocalTime = EZCommon.dt.Now();

                    
                    // Only these three modes keep a station number. A missing or non-numeric
                    // parameter falls back to 0, which then appears at the end of the timestamp
                    // parameter name.
                    if (_Token.eStationMode == eStationMode_t.CashRegister || _Token.eStationMode == eStationMode_t.POS || _Token.eStationMode == eStationMode_t.Mobile)
                    {
                        try
                        {
                            iCashRegistrNo = Convert.ToInt16(_mdb.GetParam("iCashRegistrNo"));
                        }
                        catch
                        {
                            iCashRegistrNo = 0;
                        }
                    }

                    // Stored server time of the last successful run. Get_dtLastRepl has already
                    // merged it across the mode-specific parameters.
                    dtLastReplServer = Get_dtLastRepl(iServiceItemId, _Token.eStationMode, iCashRegistrNo);
                    // For three specific service item ids the stored time is overridden. One
                    // starts fifteen minutes before the current time, one starts from a fixed
                    // timestamp, and one starts fifteen minutes earlier than its stored value. In
                    // the two fifteen-minute cases the download window begins earlier than the
                    // plain stored value would make it.
                    if (iServiceItemId == 999)
                        dtLastReplServer = EZCommon.dt.Now().AddMinutes(-15);
                    else if (iServiceItemId == 998)
                        dtLastReplServer = Convert.ToDateTime("2021-10-24 14:59:12");
                    else if (iServiceItemId == 994)
                        dtLastReplServer = dtLastReplServer.AddMinutes(-15);
                    
                    // Picks the path. A stored time later than two days before now uses one bulk
                    // request; an older one falls to the per-table path. Example: a stored time 30
                    // hours ago goes bulk, one 50 hours ago goes per table. The comparison uses
                    // this machine's clock, while the stored value came from the server.
                    if (dtLastReplServer > DateTime.Now.AddDays(-2))
                    {
                        #region Bulk Repl
                        // Passed both to the bulk service call and, as the fourth argument, to
                        // InsUpdLocalDB; it is false here.
                        bool bDeleteOldData = false;
                        if (bReplStatus)
                        {
                            // The bulk call takes its start as text: year, month and day, then the
                            // 24-hour time with seconds.
                            string sdtStart = dtLastReplServer.ToString("yyyy-MM-dd HH:mm:ss");

                            if (iServiceItemId == 1002)
                                CLogger.LogErr("Bulk");
                            // One round trip returns the changed data as a DataSet. The code below
                            // expects it to contain a ReplicationResponseInfo table with iStatus,
                            // ErrorMsg, iNeedRepl and Now columns. The branch and entity filters
                            // come from the constructor and are 0 for a plain Replicate.
                            DataSet ds = _Service.dsBulkReplicate(iServiceItemId, _Token.bHeadOfficeStation, sdtStart, _Token.iVer, _Token.Item.iParentItemId, iBranchItemId_Param, iPKEntity_Param, _Token.iInvoiceItemId, iCashRegistrNo, _Token.eStationMode, bDeleteOldData);
                            if (ds != null)
                            {
                                // A missing response table or a non-zero iStatus fails the bulk
                                // step. In those two cases only bReplStatus turns false and
                                // bStatus stays true, so the local run time is still recorded. The
                                // server timestamp is not moved forward, and _bStatus ends false.
                                DataTable tblResponse = ds.Tables["ReplicationResponseInfo"];
                                if (tblResponse == null)
                                {
                                    bReplStatus = false;
                                }
                                else if (Convert.ToInt32(tblResponse.Rows[0]["iStatus"]) != 0)
                                {
                                    bReplStatus = false;
                                    string sErr = Convert.ToString(tblResponse.Rows[0]["ErrorMsg"]);
                                }
                                if (bReplStatus)
                                {
                                    // The change mask. When it is 0, nothing is applied locally,
                                    // and _bNeedRepl false keeps the stored server time where it
                                    // was.
                                    iNeedRepl = Convert.ToInt32(tblResponse.Rows[0]["iNeedRepl"]);
                                    _bNeedRepl = (iNeedRepl > 0);
                                    if (iNeedRepl > 0)
                                    {
                                        dtNow = DateTime.Now;
                                        // The next run's starting point comes from the server's
                                        // own clock in the response, so the next window is
                                        // measured on server time.
                                        dtNow = Convert.ToDateTime(tblResponse.Rows[0]["Now"]);
                                        // Applies every table of the bulk DataSet and runs the
                                        // follow-up work for the mask. Its result sets both flags.
                                        bStatus = bReplStatus = InsUpdLocalDB(ds, iNeedRepl, bDeleteOldData, dtNow, dtLastReplServer);
                                    }
                                }
                            }
                            else
                            {
                                // A null DataSet from the service fails both flags. Nothing is
                                // committed, and the connection and mutex are still released in
                                // the finally block.
                                bStatus = bReplStatus = false;
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region IsNeedRepl
                        
                        // Per-table path: first read the server clock, trying up to three times.
                        // On success dtNow becomes the new stored timestamp. Because it is read
                        // before the tables below are downloaded, rows that change during the
                        // downloads fall inside the next run's window.
                        bReplStatus = _Service.Now(ref dtNow);
                        if (!bReplStatus)
                            bReplStatus = _Service.Now(ref dtNow);
                        if (!bReplStatus)
                            bReplStatus = _Service.Now(ref dtNow);

                        // If the clock could not be read, both flags are false and no table is
                        // requested.
                        bStatus = bReplStatus;

                        if (bReplStatus)
                        {
                            // Builds the start text sent with each table: CDateTime's date text, a
                            // space, and the first five characters of the time of day. Example:
                            // 09:30:15 gives 09:30. Seconds are dropped, so the window starts at
                            // the minute boundary at or before the stored time.
                            DT.SetDate(dtLastReplServer);
                            sdtLastReplLocal = DT.sDate + " " + dtLastReplServer.TimeOfDay.ToString().Substring(0, 5);
                            // Change mask for the per-table path. A negative value is treated as
                            // failure, 0 means success with nothing to do, and each bit selects a
                            // table group below.
                            iNeedRepl = _Service.IsNeedRepl(iServiceItemId, dtLastReplServer);
                            bReplStatus = iNeedRepl >= 0;
                            _bNeedRepl = (iNeedRepl > 0);
                        }
                        #endregion

                        // Every step below needs bReplStatus true, _bStop false and its mask bit
                        // set. Each step overwrites bReplStatus, so the first failure makes every
                        // later step skip, and the failing table's name is logged. The fixed order
                        // starts with the item tables and ends with the deletion log.
                        if (bReplStatus && iNeedRepl > 0)
                        {
                            #region For iNeedRepl

                            #region SubItems
                            // Bit 17 (value 131072) drives SubItems, Items, ItemBranches, the
                            // license check and tblSIRoomsNames. Example: a mask of 131076 has
                            // bits 17 and 2 set, so these item tables and Orders are both fetched.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 17)) > 0)
                            {
                                sTblName = "SubItems";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region Items
                            // Items follows SubItems under the same bit; if SubItems failed,
                            // bReplStatus is false and Items is skipped.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 17)) > 0)
                            {
                                sTblName = "Items";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region ItemBranches
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 17)) > 0)
                            {
                                sTblName = "ItemBranches";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region ItemLicense
                            // The license step writes no table into the local database. It
                            // recomputes the license type from the server with CalciLicenseType
                            // and stores it in the iItemLicense_Changed parameter when it differs
                            // from the token's current value. dtNow is the server clock read
                            // above, so license expiry is judged on server time.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 17)) > 0)
                            {
                                sTblName = "ItemLicense";
                                _sCurrAction = sTblName;
                                int iLicenseType = 0;
                                iLicenseType = CalciLicenseType(dtNow);
                                if (iLicenseType != _Token.iLicenseType)
                                {
                                    _mdb.SetParam("iItemLicense_Changed", iLicenseType.ToString());
                                }
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion


                            // POS and mobile stations skip orders, reservations and adds;
                            // cash-register stations still take them.
                            if (_Token.eStationMode != eStationMode_t.POS && _Token.eStationMode != eStationMode_t.Mobile)
                            {
                                #region Orders
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 2)) > 0)
                                {
                                    sTblName = "Orders";
                                    _sCurrAction = sTblName;
                                    // Orders uses the overload that forwards station mode and
                                    // station number to the service. iReplicateTable returns the
                                    // applied row count or -1, and only -1 counts as failure, so a
                                    // table with no changed rows still succeeds.
                                    bReplStatus = iReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer, eTblType_t.PerItem, _Token.eStationMode, iCashRegistrNo) > -1;
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion

                                if (bGroupRepl && bReplStatus && !_bStop && ((iNeedRepl & (1 << 3)) > 0 || (iNeedRepl & (1 << 10)) > 0))
                                {
                                    EZCommon.CLogger.LogErr("Start - bGroupRepl:" + bGroupRepl.ToString() + " " + DateTime.Now.Second + ":" + DateTime.Now.Millisecond);

                                    #region Reservations_CleaningsManual_CleaningsLines_GroupRepl (Slave)
                                    if (bReplStatus && !_bStop && (iNeedRepl & (1 << 3)) > 0 && (iNeedRepl & (1 << 10)) > 0)
                                    {
                                        sTblName = "Res_Cleanings";
                                        _sCurrAction = "Res_Cleanings_GroupRepl";
                                        bReplStatus = ReplicateTable_GroupRepl(sTblName, sdtLastReplLocal, _Token.iVer, 0);
                                        if (!bReplStatus)
                                        {
                                            bStatus = false;
                                            CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                        }
                                    }
                                    #endregion

                                    #region Reservations_GroupRepl ((Slave))
                                    else if (bReplStatus && !_bStop && (iNeedRepl & (1 << 3)) > 0)
                                    {
                                        sTblName = "Reservations";
                                        _sCurrAction = sTblName + "_GroupRepl";
                                        bReplStatus = iReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer, eTblType_t.PerItem, _Token.eStationMode, iCashRegistrNo) > -1;
                                        if (!bReplStatus)
                                        {
                                            bStatus = false;
                                            CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                        }
                                    }
                                    #endregion

                                    #region Cleanings_GroupRepl (Slave)
                                    else
                                    {
                                        if (bReplStatus && !_bStop)
                                        {
                                            sTblName = "CleaningsManual";
                                            _sCurrAction = sTblName;
                                            bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                            if (!bReplStatus)
                                            {
                                                bStatus = false;
                                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                            }
                                        }
                                        if (bReplStatus && !_bStop)
                                        {
                                            sTblName = "CleaningsLines";
                                            _sCurrAction = sTblName;
                                            bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                            if (!bReplStatus)
                                            {
                                                bStatus = false;
                                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                            }
                                        }
                                    }
                                    #endregion

                                    EZCommon.CLogger.LogErr("End - bGroupRepl:" + bGroupRepl.ToString() + " " + DateTime.Now.Second + ":" + DateTime.Now.Millisecond);
                                }
                                else
                                {
                                    #region Reservations
                                    // Reservation data on bit 3 (value 8): Reservations, then
                                    // ResLinesLines, RoomReceptionInfo, RoomingList, ResNightPrice
                                    // and MealsPlan, stopping at the first failure.
                                    if (bReplStatus && !_bStop && (iNeedRepl & (1 << 3)) > 0)
                                    {
                                        sTblName = "Reservations";
                                        _sCurrAction = sTblName;
                                        // Reservations goes through the station-aware overload
                                        // like Orders, while its dependent tables below use the
                                        // plain date-based call.
                                        bReplStatus = iReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer, eTblType_t.PerItem, _Token.eStationMode, iCashRegistrNo) > -1;
                                        if (!bReplStatus)
                                        {
                                            bStatus = false;
                                            CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                        }
                                    }
                                    #endregion

                                    #region ResLinesLines
                                    // Reservation lines follow their parent table, so they are
                                    // skipped if Reservations failed in this run.
                                    if (bReplStatus && !_bStop && (iNeedRepl & (1 << 3)) > 0)
                                    {
                                        sTblName = "ResLinesLines";
                                        _sCurrAction = sTblName;
                                        bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                        if (!bReplStatus)
                                        {
                                            bStatus = false;
                                            CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                        }
                                    }
                                    #endregion

                                    #region RoomReceptionInfo
                                    if (bReplStatus && !_bStop && (iNeedRepl & (1 << 3)) > 0)
                                    {
                                        sTblName = "RoomReceptionInfo";
                                        _sCurrAction = sTblName;
                                        bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                        if (!bReplStatus)
                                        {
                                            bStatus = false;
                                            CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                        }
                                    }
                                    #endregion

                                    #region RoomingList
                                    if (bReplStatus && !_bStop && (iNeedRepl & (1 << 3)) > 0)
                                    {
                                        sTblName = "RoomingList";
                                        _sCurrAction = sTblName;
                                        bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                        if (!bReplStatus)
                                        {
                                            bStatus = false;
                                            CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                        }

                                    }
                                    #endregion

                                    #region ResNightPrice
                                    if (bReplStatus && !_bStop && (iNeedRepl & (1 << 3)) > 0)
                                    {
                                        sTblName = "ResNightPrice";
                                        _sCurrAction = sTblName;
                                        bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                        if (!bReplStatus)
                                        {
                                            bStatus = false;
                                            CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                        }
                                    }
                                    #endregion

                                    #region MealsPlan
                                    // Meal plans close the reservation group; they are keyed per
                                    // reservation line and night in the cache marking.
                                    if (bReplStatus && !_bStop && (iNeedRepl & (1 << 3)) > 0)
                                    {
                                        sTblName = "MealsPlan";
                                        _sCurrAction = sTblName;
                                        bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                        if (!bReplStatus)
                                        {
                                            bStatus = false;
                                            CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                        }
                                    }
                                    #endregion
                                }

                                #region Adds
                                // Bit 4 (value 16) pulls Adds and then AddsLinesLines. Both sit
                                // inside the POS and mobile exclusion.
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 4)) > 0)
                                {
                                    sTblName = "Adds";
                                    _sCurrAction = sTblName;
                                    // Like Orders, Adds forwards station mode and station number
                                    // through the station-aware overload.
                                    bReplStatus = iReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer, eTblType_t.PerItem, _Token.eStationMode, iCashRegistrNo) > -1;
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion

                                #region AddsLinesLines
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 4)) > 0)
                                {
                                    sTblName = "AddsLinesLines";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion
                            }

                            // Mobile stations skip clients; POS and cash-register stations still
                            // receive them.
                            if (_Token.eStationMode != eStationMode_t.Mobile)
                            {

                                #region Clients
                                // Clients are fetched on bit 6 (value 64).
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 6)) > 0)
                                {
                                    sTblName = "Clients";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }

                                    // Call-center clients are fetched in addition to Clients only
                                    // for call-center items. The token property is tried first. If
                                    // reading it throws, a count of Items whose iRealParentItemId
                                    // is this item and whose iChainStatus has bit value 32
                                    // decides, and a failure of that query fails the run.
                                    bool bIsCallCenter = false;
                                    // check if item is call center
                                    try
                                    {
                                        try
                                        {
                                            bIsCallCenter = _Token.bIsCallCenter;
                                        }
                                        catch
                                        {
                                            string sSQL = string.Format("select count(iItemId) from Items where iRealParentItemId = {0} and iChainStatus & 32 > 0",
                                                _Token.iItemId);
                                            bIsCallCenter = (_mdb.ExecuteIntScalar(sSQL) > 0);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        bReplStatus = false;
                                    }

                                    // CallCntrClients rows are written through the Clients
                                    // insert/update query and the Clients cache, because
                                    // iReplicateTable renames the table before applying it.
                                    if (bReplStatus && bIsCallCenter)
                                    {
                                        sTblName = "CallCntrClients";
                                        _sCurrAction = sTblName;
                                        bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                        if (!bReplStatus)
                                        {
                                            bStatus = false;
                                            CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                        }
                                    }
                                }
                                #endregion
                            }

                            #region InvoiceHeader
                            // Bit 7 (value 128) pulls the four invoice tables in every station
                            // mode. Each uses the station-aware overload, so the cash-register or
                            // POS number reaches the service.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 7)) > 0)
                            {
                                sTblName = "InvoiceHeader";
                                _sCurrAction = sTblName;
                                bReplStatus = iReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer, eTblType_t.PerItem, _Token.eStationMode, iCashRegistrNo) > -1;
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion
                            #region InvoiceLines
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 7)) > 0)
                            {
                                sTblName = "InvoiceLines";
                                _sCurrAction = sTblName;
                                bReplStatus = iReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer, eTblType_t.PerItem, _Token.eStationMode, iCashRegistrNo) > -1;
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion
                            #region InvoiceTender
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 7)) > 0)
                            {
                                sTblName = "InvoiceTender";
                                _sCurrAction = sTblName;
                                bReplStatus = iReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer, eTblType_t.PerItem, _Token.eStationMode, iCashRegistrNo) > -1;
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion
                            #region InvoiceJoin
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 7)) > 0)
                            {
                                sTblName = "InvoiceJoin";
                                _sCurrAction = sTblName;
                                bReplStatus = iReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer, eTblType_t.PerItem, _Token.eStationMode, iCashRegistrNo) > -1;
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            // Notices are fetched only by PMS stations, and only on bit 5 (value
                            // 32).
                            if (_Token.eStationMode == eStationMode_t.PMS)
                            {
                                #region Notices
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 5)) > 0)
                                {
                                    sTblName = "Notices";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion
                            }

                            #region PriceLevels

                            // Bit 18 (value 262144) drives most reference tables from here on,
                            // such as price levels, agents, barcodes, users, coupon types and
                            // currencies.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "PriceLevels";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }

                            #endregion

                            // ItemOverBooking shares bit 18, but only PMS stations fetch it.
                            if (_Token.eStationMode == eStationMode_t.PMS)
                            { 
                            #region ItemOverBooking
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "ItemOverBooking";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion
                            }

                            #region Calendars
                            // Holidays are fetched when either bit 18 or bit 16 (value 65536) is
                            // set. Example: a mask of 65536 alone still refreshes them.
                            if (bReplStatus && !_bStop)
                            {
                                if ((iNeedRepl & (1 << 18)) > 0 || (iNeedRepl & (1 << 16)) > 0)
                                {
                                    sTblName = "Holidays";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                            }
                            #endregion
                            #region Agents
                            // Agents on bit 18 for every station mode.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "Agents";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

                            #region Params
                            // Bit 8 (value 256) pulls Params and then ParamsLong.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 8)) > 0)
                            {
                                sTblName = "Params";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region ParamsLong
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 8)) > 0)
                            {
                                sTblName = "ParamsLong";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region ItemExtrasPriceList
                            // Bit 16 pulls the extras price list and then item prices, for every
                            // station mode.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 16)) > 0)
                            {
                                sTblName = "ItemExtrasPriceList";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region ItemPrice
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 16)) > 0)
                            {
                                sTblName = "ItemPrice";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion


                            #region tblSIRoomsNames
                            // Room names share bit 17 with the item tables fetched at the start of
                            // the run.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 17)) > 0)
                            {
                                sTblName = "tblSIRoomsNames";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region tblBarcodes
                            // Barcodes on bit 18 for every station mode.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "tblBarcodes";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

                            // PMS only: bit 13 (value 8192) pulls RoomMaintenance and bit 14
                            // (value 16384) pulls RoomInfo, each tested on its own.
                            if (_Token.eStationMode == eStationMode_t.PMS)
                            {
                                #region RoomMaintenance
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 13)) > 0)
                                {
                                    sTblName = "RoomMaintenance";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion
                                #region RoomInfo
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 14)) > 0)
                                {
                                    sTblName = "RoomInfo";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion
                            }

                            #region ItemsLang
                            // Item and sub-item language tables follow on bit 18.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "ItemsLang";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion
                            #region SubItemsLang
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "SubItemsLang";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region CleanTypes
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "CleanTypes";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion
                            // PMS only: bit 14 also pulls RoomsCleanTime, and bit 9 (value 512)
                            // pulls Cleanings.
                            if (_Token.eStationMode == eStationMode_t.PMS)
                            {
                                #region RoomsCleanTime
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 14)) > 0)
                                {
                                    sTblName = "RoomsCleanTime";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion

                                #region Cleanings
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 9)) > 0)
                                {
                                    sTblName = "Cleanings";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                if (!bGroupRepl)
                                {
                                    // Bit 10 (value 1024) pulls the manual cleanings header and
                                    // then its lines.
                                    if (bReplStatus && !_bStop && (iNeedRepl & (1 << 10)) > 0)
                                    {
                                        sTblName = "CleaningsManual";
                                        _sCurrAction = sTblName;
                                        bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                        if (!bReplStatus)
                                        {
                                            bStatus = false;
                                            CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                        }
                                    }
                                    if (bReplStatus && !_bStop && (iNeedRepl & (1 << 10)) > 0)
                                    {
                                        sTblName = "CleaningsLines";
                                        _sCurrAction = sTblName;
                                        bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                        if (!bReplStatus)
                                        {
                                            bStatus = false;
                                            CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                        }
                                    }
                                }
                                #endregion
                            }

                            #region BillsTypes
                            // Bill types on bit 18 for every station mode.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "BillsTypes";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion
                            #region RoomsInfo_Bills
                            // PMS only: bit 14 pulls RoomsInfo_Bills and bit 11 (value 2048) pulls
                            // OrderBills.
                            if (_Token.eStationMode == eStationMode_t.PMS)
                                {
                                #region RoomsInfo_Bills
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 14)) > 0)
                                {
                                    sTblName = "RoomsInfo_Bills";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion
                                #region OrderBills
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 11)) > 0)
                                {
                                    sTblName = "OrderBills";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
					            #endregion
                            }
					        #endregion


                            #region Deposits
                            // PMS only: bit 15 (value 32768) pulls Deposits and then
                            // DepositsLines.
                            if (_Token.eStationMode == eStationMode_t.PMS)
                            {
                                #region Deposits
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 15)) > 0)
                                {
                                    sTblName = "Deposits";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion
                                #region DepositsLines
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 15)) > 0)
                                {
                                    sTblName = "DepositsLines";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
					            #endregion
                            }
					        #endregion

                            #region CouponTypes
                            // Coupon types and the voucher types that follow are fetched on bit 18
                            // in every station mode.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "CouponTypes";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                                #region VoucherTypes
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "VoucherTypes";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            // PMS only: bit 19 (value 524288) pulls AddsMealsTiming, and bit 18
                            // pulls ClientOpeningCredits.
                            if (_Token.eStationMode == eStationMode_t.PMS)
                            {
                                #region AddsMealsTiming
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 19)) > 0)
                                {
                                    sTblName = "AddsMealsTiming";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion

                                #region ClientOpeningCredits
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                                {
                                    sTblName = "ClientOpeningCredits";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion
                            }

                            #region Users
                            // Users on bit 18 for every station mode; their cache entries are
                            // marked by user id.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "Users";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region tblExpenses
                            // PMS only, on bit 20 (value 1048576).
                            if (_Token.eStationMode == eStationMode_t.PMS)
                            {
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 20)) > 0)
                                {
                                    sTblName = "tblExpenses";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                            }
                            #endregion

                            #region ExpensesTypes
                            // Expense types are fetched on bit 18 for every station mode, even
                            // though tblExpenses itself is PMS only.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "ExpensesTypes";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region ClientStatusTypes
                            // PMS only: client status types and advertisers on bit 18.
                            if (_Token.eStationMode == eStationMode_t.PMS)
                                {
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                                {
                                    sTblName = "ClientStatusTypes";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
					            #endregion	
					    
                                #region Advertisers
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                                {
                                    sTblName = "Advertisers";
                                    _sCurrAction = sTblName;
                                    // Advertisers use SlaveUseParentData, which makes
                                    // iReplicateTable call dstblRepl_GroupRepl instead of
                                    // dstblRepl. The returned rows are still applied as
                                    // Advertisers.
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer, eTblType_t.SlaveUseParentData);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion
                            }

                            #region RoomStatus
                            // Room statuses are skipped on POS and mobile stations and use the
                            // same parent-data service call as Advertisers.
                            if (_Token.eStationMode != eStationMode_t.POS && _Token.eStationMode != eStationMode_t.Mobile)
                            {
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                                {
                                    sTblName = "RoomStatus";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer, eTblType_t.SlaveUseParentData);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                            }
                            #endregion

                            #region ExtrasDepartments
                            // Extras departments, then the coupon header, reservation terms and
                            // coupon lines follow on bit 18.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "ExtrasDepartments";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

                            #region CouponHeader
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "CouponHeader";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion
                            #region ResTerms
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "ResTerms";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

                            #region CouponLines
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "CouponLines";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion
                            #region CouponLinesLines
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "CouponLinesLines";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

                            #region ActivitiesTypes
                            // Activity types on bit 18; Mark_Cash_Dirty flags them by activity id.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "ActivitiesTypes";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

					        #region ActivitiesJoinExtras
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "ActivitiesJoinExtras";
                                _sCurrAction = sTblName;
                                // Uses the counting overload so the follow-up runs only when rows
                                // actually arrived. With one or more rows,
                                // UpdItemExtrasPriceList_bIsJoinActivity refreshes the related
                                // flag in the local extras price list.
                                int iRowCount = iReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer, eTblType_t.PerItem);
                                bReplStatus = iRowCount > -1;
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                                if (iRowCount > 0)
                                    _mdb.UpdItemExtrasPriceList_bIsJoinActivity();
                            }
					        #endregion

                            #region Activities
                            // PMS only, on bit 21 (value 2097152); WorkersScheduler and
                            // MemberEntriesLog also use bit 21.
                            if (_Token.eStationMode == eStationMode_t.PMS)
                            {
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 21)) > 0)
                                {
                                    sTblName = "Activities";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                            }
					        #endregion

                            #region ActvTreatTypes
                            // Treatment types and service workers follow on bit 18, then
                            // tblStatus.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "ActvTreatTypes";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

                            #region ServiceWorkers
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "ServiceWorkers";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

                            #region tblStatus
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "tblStatus";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion


                            // PMS only: bit 20 pulls the marketing header and lines. tblJoins
                            // below uses the same bit in every mode.
                            if (_Token.eStationMode == eStationMode_t.PMS)
                            {
                                #region MarketingHeader
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 20)) > 0)
                                {
                                    sTblName = "MarketingHeader";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion
                                #region MarketingLines
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 20)) > 0)
                                {
                                    sTblName = "MarketingLines";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion	    
                            }

					        #region tblJoins
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 20)) > 0)
                            {
                                sTblName = "tblJoins";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region TaxSettings
                            // Tax settings on bit 18 for every station mode.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "TaxSettings";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

					        #region Currencies
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "Currencies";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                // The token's currency list is reloaded right after the Currencies
                                // step, whether or not that step succeeded. It comes from the
                                // local Currencies rows of the token's invoice item, whose id is
                                // spliced into the query text.
                                _Token.dsCurrency = _mdb.ds(@"select iCurrencyId, sShortDesc, sCurrencySymbol from Currencies where iItemId = @iItemId"
                                     .Replace("@iItemId",_Token.iInvoiceItemId.ToString()));
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

                            #region tblTexts
                            // Texts, remarks and the dated price levels follow on bit 18.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "tblTexts";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion


                            #region tblRemarks
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                
                                    sTblName = "tblRemarks";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                
                            }
                            #endregion

                            #region PriceLevels_BtDates
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "PriceLevels_BtDates";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            
                            // PMS only, on bit 21.
                            if (_Token.eStationMode == eStationMode_t.PMS)
                                {
                                #region WorkersScheduler
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 21)) > 0)
                                {
                                    sTblName = "WorkersScheduler";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
					            #endregion
                            }

                            #region PackageHeader
                            // Package header and then package lines on bit 18.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "PackageHeader";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

				            #region PackageLines
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "PackageLines";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

                            // PMS only: bit 15, the same bit as deposits, pulls the two Kupa
                            // report tables.
                            if (_Token.eStationMode == eStationMode_t.PMS)
                            {
                                #region KupaRptHeader
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 15)) > 0)
                                {
                                    sTblName = "KupaRptHeader";
                                    _sCurrAction = sTblName;

                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion
                                #region KupaRptLines
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 15)) > 0)
                                {
                                    sTblName = "KupaRptLines";
                                    _sCurrAction = sTblName;

                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion
                            }


                            #region CashRegisterHistory
                            // Cash register history on bit 18, in every station mode.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "CashRegisterHistory";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
					        #endregion

                            #region MemberEntriesLog
                            // Bit 21 with no station-mode check, unlike Activities and
                            // WorkersScheduler.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 21)) > 0)
                            {
                                sTblName = "MemberEntriesLog";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region SurveyHeader
                            // Survey headers on bit 18; a failure is logged under a SurveyHeader
                            // prefix.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "SurveyHeader";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("SurveyHeader.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            if (_Token.eStationMode == eStationMode_t.PMS)
                            {
                                #region Inventory
                                // PMS only, on bit 22 (value 4194304).
                                if (bReplStatus && !_bStop && (iNeedRepl & (1 << 22)) > 0)
                                {
                                    sTblName = "Inventory";
                                    _sCurrAction = sTblName;
                                    bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                                #endregion
                            }

                            #region ItemSalePrice
                            // Item sale prices are the last insert/update table before the
                            // deletion log.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 18)) > 0)
                            {
                                sTblName = "ItemSalePrice";
                                _sCurrAction = sTblName;
                                bReplStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                                if (!bReplStatus)
                                {
                                    bStatus = false;
                                    CLogger.LogErr(string.Format("ItemSalePrice.Replicate: ReplicateTable({0})", sTblName));
                                }
                            }
                            #endregion

                            #region DeleteRows
                            // The deletion log on bit 12 (value 4096) is processed last, after
                            // every insert/update step of this run. It is skipped when the start
                            // text contains the year literal in the check, which matches the
                            // default start values used elsewhere in this class.
                            if (bReplStatus && !_bStop && (iNeedRepl & (1 << 12)) > 0)
                            {
                                sTblName = "DeleteRows";
                                _sCurrAction = sTblName;
                                if (sdtLastReplLocal.IndexOf("2001") == -1)
                                {
                                    bReplStatus = DeleteRows(sTblName, sdtLastReplLocal, _Token.iVer);
                                    if (!bReplStatus)
                                    {
                                        bStatus = false;
                                        CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                                    }
                                }
                            }
                            #endregion
                            #endregion
                        }
                    }

                    // After either path, PMS stations rebuild the local calendar when the Orders
                    // bit 2 (value 4) or the Reservations bit 3 (value 8) was set. This runs even
                    // if an earlier step failed, and its result overwrites bReplStatus, but
                    // bStatus keeps any earlier failure.
                    if (_Token.eStationMode == eStationMode_t.PMS && !_bStop)
                    {
                        if ((iNeedRepl & (1 << 2)) > 0 || (iNeedRepl & (1 << 3)) > 0)
                        {
                            bReplStatus = _mdb.Upd_tblCalendar();
                            if (!bReplStatus)
                            {
                                bStatus = false;
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", "Upd_tblCalendar"));
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Any exception from a step ends up here and fails both flags; the remaining
                    // steps of the run are skipped.
                    EZCommon.CLogger.LogErr("Replicate", Ex);
                    bReplStatus = false;
                    bStatus = false;
                }

                    // Commit point, still under the mutex. Nothing is recorded when a step failed
                    // or a stop was requested.
                    if (bStatus && !_bStop)
                    {
                        // Records the local time of this successful run in the login item's
                        // parameters.
                        _mdb.SetParam(_Token.iLoginItemId, "dtLastReplLocalTime", EZCommon.dt.Now());
                        _Token.dtLastRepl_LocalTime = EZCommon.dt.Now();

                        // The stored server timestamp moves forward only when changes were
                        // reported and applied. It is set to the server time obtained during this
                        // run, so the next run asks for changes after that moment.
                        if (_bNeedRepl && bReplStatus)
                        {
                            dtLastReplServer = dtNow;
                            _Token.dtLastRepl = dtLastReplServer;
                            // Stored under a name that depends on station mode and station number;
                            // Get_dtLastRepl reads it back at the start of the next run.
                            Set_dtLastRepl(iServiceItemId, _Token.eStationMode, iCashRegistrNo, dtLastReplServer);                            
                        }
                    }
                #endregion
            }
            catch (Exception Ex)
            {
                bReplStatus = false;
                CLogger.LogErr("CReplicator.Replicate", Ex);
            }
            finally
            {
                // A failure to close the connection is ignored and does not change the result. The
                // mutex is released after it, so other runs can proceed.
                try
                {
                    _mdb.CloseConn();
                }
                catch
                {
                }
                _Mutex.ReleaseMutex();

            }
            if (_Token.iItemId == 1002) CLogger.LogErr("Replicate END: " + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString());
            // Both flags must hold for a reported success. With bool operands, the
            // non-short-circuit & gives the same value as &&.
            _bStatus = (bStatus & bReplStatus);
        }

        /// <summary>
        /// Writes the server timestamp under the parameter name that matches the station. PMS uses
        /// dtLastRepl. Every other mode appends the token's station mode number and the station
        /// number; example: mode value 2 and station 3 give dtLastRepl_2_3.
        /// </summary>
        private void Set_dtLastRepl(short iItemId, eStationMode_t eStationMode, short iCashRegistrNo, DateTime dtLastRepl)
        {
                string sParam = "dtLastRepl";
                if (eStationMode == eStationMode_t.PMS)
                {
                    sParam = "dtLastRepl";
                }
                else
                {
                    sParam = "dtLastRepl_" + Convert.ToInt32(_Token.eStationMode).ToString() + "_" + iCashRegistrNo.ToString();
                }
                _mdb.SetParam(iItemId, sParam, dtLastRepl);
                                        
        }

        /// <summary>
        /// Returns the start point for the next run as the latest of the stored timestamps that
        /// apply. Every mode reads dtLastRepl. Cash-register stations also read their own
        /// mode-and-station parameter; POS stations read their own plus the cash-register one for
        /// the same station number; mobile stations do the same. The branch is chosen from the
        /// token's station mode, not the eStationMode argument.
        /// </summary>
        public DateTime Get_dtLastRepl(short iItemId, eStationMode_t eStationMode, short iCashRegistrNo)
        {
            DateTime dtLastRepl;
            
            DateTime dt1 = Convert.ToDateTime("2001-01-01");
            DateTime dt2 = Convert.ToDateTime("2001-01-01");
            DateTime dt3 = Convert.ToDateTime("2001-01-01");

            // The shared parameter; PMS and any other mode not listed below return it unchanged.
            dtLastRepl = _mdb.GetdtParam(iItemId, "dtLastRepl");
            if (_Token.eStationMode == eStationMode_t.CashRegister)
            {
                dt1 = _mdb.GetdtParam(iItemId, "dtLastRepl_" + Convert.ToInt32(_Token.eStationMode).ToString() + "_" + iCashRegistrNo.ToString());

                // Cash-register stations take the later of the shared value and their own.
                // Example: shared 08:00 and own 08:20 give 08:20.
                if (dtLastRepl > dt1)
                    dt1 = dtLastRepl;
                dtLastRepl = dt1;
            }
            else if (_Token.eStationMode == eStationMode_t.POS)
            {
                dt2 = _mdb.GetdtParam(iItemId, "dtLastRepl_" + Convert.ToInt32(_Token.eStationMode).ToString() + "_" + iCashRegistrNo.ToString());
                dt1 = _mdb.GetdtParam(iItemId, "dtLastRepl_" + Convert.ToInt32(eStationMode_t.CashRegister).ToString() + "_" + iCashRegistrNo.ToString());

                // Example on POS: shared 10:00, POS parameter 10:05 and cash-register parameter
                // 09:50 give 10:05.
                if(dt1 > dt2)
                    dt2 = dt1;
                if (dtLastRepl > dt2)
                    dt2 = dtLastRepl;

                dtLastRepl = dt2;
            } else if (_Token.eStationMode == eStationMode_t.Mobile)
            {
                // Mobile stations compare their own parameter, read here into two variables, with
                // the cash-register one for the same station number and then with the shared one.
                dt3 = _mdb.GetdtParam(iItemId, "dtLastRepl_" + Convert.ToInt32(_Token.eStationMode).ToString() + "_" + iCashRegistrNo.ToString());
                dt2 = _mdb.GetdtParam(iItemId, "dtLastRepl_" + Convert.ToInt32(_Token.eStationMode).ToString() + "_" + iCashRegistrNo.ToString());
                dt1 = _mdb.GetdtParam(iItemId, "dtLastRepl_" + Convert.ToInt32(eStationMode_t.CashRegister).ToString() + "_" + iCashRegistrNo.ToString());

                if (dt2 > dt3)
                    dt3 = dt2;
                if (dt1 > dt3)
                    dt3 = dt1;
                if (dtLastRepl > dt3)
                    dt3 = dtLastRepl;

                dtLastRepl = dt3;
            }

            return dtLastRepl;
        }

        /// <summary>
        /// Applies a bulk DataSet table by table, in the order the service returned them, and stops
        /// at the first table that fails. Afterwards it recomputes the license on bit 17, refreshes
        /// the token's extras list on bit 16 and processes the deletion log on bit 12. Any
        /// exception returns false and logs the table name being handled.
        /// </summary>
        private bool InsUpdLocalDB(DataSet ds, int iNeedRepl, bool bCallCenter, DateTime dtNow, DateTime dtLastRepl)
        {
            bool bStatus = true;
            string sTblName = string.Empty;
            try
            {
                short iRowCount = 0;

                for (int idx = 0; (bStatus == true) && (idx < ds.Tables.Count); idx++)
                {
                    sTblName = ds.Tables[idx].TableName;

                    // Table names may carry an @-separated suffix that is dropped before the query
                    // is chosen. Example: Clients@2 is applied as Clients.
                    if (sTblName.Contains("@"))
                    {
                        string[] sSysInfo = sTblName.Split('@');
                        sTblName = sSysInfo[0];
                    }

                    // Empty tables and the response-info table are skipped. CallCntrClients is
                    // written through the Clients query and cache, as in iReplicateTable.
                    if (ds.Tables[idx].Rows.Count > 0 && sTblName != "ReplicationResponseInfo")
                    {
                        if (sTblName == "CallCntrClients")
                            sTblName = "Clients";

                        bStatus = TblRepl("InsUpd" + sTblName, ds.Tables[idx]);
                        if (bStatus)
                            bStatus = Mark_Cash_Dirty(sTblName, ds.Tables[idx]);
                        if (bStatus)
                        {
                            iRowCount++;
                            // The same follow-ups as the per-table path: join-activity flags after
                            // ActivitiesJoinExtras, and the token's currency list after
                            // Currencies.
                            if (sTblName.Equals("ActivitiesJoinExtras"))
                                _mdb.UpdItemExtrasPriceList_bIsJoinActivity();
                            else if (sTblName.Equals("Currencies"))
                                _Token.dsCurrency = _mdb.ds(@"select iCurrencyId, sShortDesc, sCurrencySymbol from Currencies where iItemId = @iItemId"
                                    .Replace("@iItemId", _Token.iInvoiceItemId.ToString()));
                        }
                    }
                }
                // On bit 17, recomputes the license type against the server clock from the
                // response and records a change in iItemLicense_Changed, as the per-table license
                // step does.
                if ((iNeedRepl & (1 << 17)) > 0)
                {
                    int iLicenseType1 = CalciLicenseType(dtNow);
                    if (iLicenseType1 != _Token.iLicenseType)
                    {
                        _mdb.SetParam("iItemLicense_Changed", iLicenseType1.ToString());
                    }
                }
                if ((iNeedRepl & (1 << 16)) > 0)
                {
                    try
                    {
                        // Refreshing the token's extras list is best effort; an exception here
                        // does not fail the bulk apply.
                        _Token.CashRipo.RefreshExtrasList();
                    }
                    catch
                    {

                    }
                }

                // Deletions use the stored server time that started the bulk window, formatted to
                // the minute as in the per-table path, and share that path's year-literal check.
                if (bStatus && !_bStop && (iNeedRepl & (1 << 12)) > 0)
                {
                    CDateTime DT = new CDateTime();
                    DT.SetDate(dtLastRepl);
                    string sdtLastReplLocal = DT.sDate + " " + dtLastRepl.TimeOfDay.ToString().Substring(0, 5);
                    sTblName = "DeleteRows";
                    if (sdtLastReplLocal.IndexOf("2001") == -1)
                    {
                        bStatus = DeleteRows(sTblName, sdtLastReplLocal, _Token.iVer);
                        if (!bStatus)
                        {
                            CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                bStatus = false;
                CLogger.LogErr("InsUpdLocalDB. sTblName:" + sTblName, Ex);
            }
            return bStatus;
        }

        /// <summary>
        /// Replicates one table chosen by the constructor, under the mutex. With the name
        /// DeleteRows it processes the deletion log from dtStart_Param. With the range constructor
        /// it fetches ids from _iStart to _iEnd. Otherwise it fetches changes since dtStart_Param
        /// for the given branch. No stored timestamp is updated.
        /// </summary>
        public void ReplicateOneTbl()
        {
            bool bStatus = true;
            CDateTime DT = new CDateTime();
            DateTime dtNow = Convert.ToDateTime("01/01/01");

            string sTblName = sTblName_Param;
            DateTime dtLastRepl = dtStart_Param;
            
            try
            {
                _Mutex.WaitOne();
                #region try
                try
                {
                    #region Agregated TBls

                    DateTime dtRepl;
                    dtRepl = dtLastRepl;
                    DT.SetDate(dtRepl);
                    // Same start format as Replicate: date text, a space, then HH:mm. Example: a
                    // start at 14:07:59 is sent as 14:07, so the window widens back to the start
                    // of that minute.
                    string sDtLastRepl = DT.sDate + " " + dtRepl.TimeOfDay.ToString().Substring(0, 5);
                    if (bStatus)
                    {
                        _sCurrAction = sTblName;
                        // When the token's iVer is 0 or less, no call is made and the method
                        // reports success.
                        if (_Token.iVer > 0)
                        {
                            if (sTblName == "DeleteRows")
                                bStatus = DeleteRows(sTblName, sDtLastRepl, _Token.iVer, iBranchItemId_Param);
                            else if(_bByOrderId)
                                bStatus = ReplicateTable(sTblName, _iStart, _iEnd, _Token.iVer);
                            else
                                bStatus = ReplicateTable(sTblName, sDtLastRepl, _Token.iVer, iBranchItemId_Param);
                            if (!bStatus)
                            {
                                bStatus = false;
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                            }
                        }
                    }
                    #endregion
                }
                catch (Exception Ex)
                {
                    EZCommon.CLogger.LogErr("Replicate", Ex);
                    bStatus = false;
                }
                #endregion
            }
            catch (Exception Ex)
            {
                bStatus = false;
                CLogger.LogErr("CReplicator.Replicate", Ex);
            }
            finally
            {
                try
                {
                    _mdb.CloseConn();
                }
                catch
                {
                }
                _Mutex.ReleaseMutex();

            }
            _bStatus = bStatus;
        }

        /// <summary>
        /// Like ReplicateOneTbl, but it also publishes the number of rows applied in
        /// iRetValRowCount: 0 for a successful DeleteRows, the row total for a table, and -1 on
        /// failure. The count also stays -1 when iVer is 0 or less, even though the status is then
        /// true. The table path uses the date-based fetch with branch 0, so the range and branch
        /// constructor values do not reach it.
        /// </summary>
        public void ReplicateOneTbl_WithRowCount()
        {
            bool bStatus = true;
            int iRowCount = -1;
            CDateTime DT = new CDateTime();
            DateTime dtNow = Convert.ToDateTime("01/01/01");

            string sTblName = sTblName_Param;
            DateTime dtLastRepl = dtStart_Param;

            try
            {
                _Mutex.WaitOne();
                #region try
                try
                {
                    #region Agregated TBls

                    DateTime dtRepl;
                    dtRepl = dtLastRepl;
                    DT.SetDate(dtRepl);
                    string sDtLastRepl = DT.sDate + " " + dtRepl.TimeOfDay.ToString().Substring(0, 5);
                    if (bStatus)
                    {
                        _sCurrAction = sTblName;
                        if (_Token.iVer > 0)
                        {
                            if (sTblName == "DeleteRows")
                            {
                                bStatus = DeleteRows(sTblName, sDtLastRepl, _Token.iVer, iBranchItemId_Param);
                                if (bStatus)
                                    iRowCount = 0;
                            }
                            else
                            {
                                // PerItem with branch 0: the changes since the start, with rows
                                // counted across all returned tables.
                                iRowCount = iReplicateTable(sTblName, sDtLastRepl, _Token.iVer, eTblType_t.PerItem);
                                bStatus = (iRowCount >= 0);
                            }
                            if (!bStatus)
                            {
                                bStatus = false;
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                            }
                        }
                    }
                    #endregion
                }
                catch (Exception Ex)
                {
                    EZCommon.CLogger.LogErr("Replicate", Ex);
                    bStatus = false;
                }
                #endregion
            }
            catch (Exception Ex)
            {
                bStatus = false;
                CLogger.LogErr("CReplicator.Replicate", Ex);
            }
            finally
            {
                try
                {
                    _mdb.CloseConn();
                }
                catch
                {
                }
                _Mutex.ReleaseMutex();

            }
            _iRetValRowCount = iRowCount;
            _bStatus = bStatus;
            
        }

        /// <summary>
        /// Same as ReplicateOneTbl_WithRowCount, except that the table fetch also forwards
        /// iPKEntity_Param to dstblRepl.
        /// </summary>
        public void ReplicateOneTbl_WithRowCount_WithPKEntity()
        {
            bool bStatus = true;
            int iRowCount = -1;
            CDateTime DT = new CDateTime();
            DateTime dtNow = Convert.ToDateTime("01/01/01");

            string sTblName = sTblName_Param;
            DateTime dtLastRepl = dtStart_Param;

            try
            {
                _Mutex.WaitOne();
                #region try
                try
                {
                    #region Agregated TBls

                    DateTime dtRepl;
                    dtRepl = dtLastRepl;
                    DT.SetDate(dtRepl);
                    string sDtLastRepl = DT.sDate + " " + dtRepl.TimeOfDay.ToString().Substring(0, 5);
                    if (bStatus)
                    {
                        _sCurrAction = sTblName;
                        if (_Token.iVer > 0)
                        {
                            if (sTblName == "DeleteRows")
                            {
                                bStatus = DeleteRows(sTblName, sDtLastRepl, _Token.iVer, iBranchItemId_Param);
                                if (bStatus)
                                    iRowCount = 0;
                            }
                            else
                            {
                                // Branch 0, PerItem and the entity key. Station mode defaults to
                                // PMS and the station number to 0 further along the overload
                                // chain.
                                iRowCount = iReplicateTable(sTblName, sDtLastRepl, _Token.iVer, 0, eTblType_t.PerItem, iPKEntity_Param);
                                bStatus = (iRowCount >= 0);
                            }
                            if (!bStatus)
                            {
                                bStatus = false;
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                            }
                        }
                    }
                    #endregion
                }
                catch (Exception Ex)
                {
                    EZCommon.CLogger.LogErr("Replicate", Ex);
                    bStatus = false;
                }
                #endregion
            }
            catch (Exception Ex)
            {
                bStatus = false;
                CLogger.LogErr("CReplicator.Replicate", Ex);
            }
            finally
            {
                try
                {
                    _mdb.CloseConn();
                }
                catch
                {
                }
                _Mutex.ReleaseMutex();

            }
            _iRetValRowCount = iRowCount;
            _bStatus = bStatus;

        }

        /// <summary>
        /// Refreshes a fixed set of system tables from the time stored in dtLastSysTblsRepl. It
        /// reads the server clock first, with up to three tries. Items, SubItems, ActivitiesTypes,
        /// Params, Dictionary, Msgs, Holidays, Continents and Countries are then fetched in that
        /// order, stopping at the first failure. On success the server clock read at the start
        /// becomes the new start. After the mutex is released, the token's Dictionary is
        /// reinitialised.
        /// </summary>
        public void ReplicateSysTbls()
        {
            string sTblName;
            bool bStatus = true;
            CDateTime DT = new CDateTime();
            DateTime dtLastRepl;
            string sdtLastReplLocal;
            DateTime dtNow = Convert.ToDateTime("01/01/01");

            short iServiceItemId;

            if (_Token.Item.bForeignItem == true)
                iServiceItemId = _Token.Item.iCallCntrItemId;
            else if (_Token.bHeadOfficeStation == true)
                iServiceItemId = _Token.Item.iRealParentItemId;
            else
                iServiceItemId = _Token.iItemId;

            try
            {
                _Mutex.WaitOne();
                #region try
                try
                {
                        try
                        {
                            // A missing or unreadable parameter falls back to a fixed early start.
                            dtLastRepl = _mdb.GetdtParam("dtLastSysTblsRepl");
                        }
                        catch
                        {
                            dtLastRepl = Convert.ToDateTime("01/01/01");
                        }

                        // If all three attempts fail, bStatus is false, no table is fetched and
                        // the stored start stays unchanged.
                        bStatus = _Service.Now(ref dtNow);
                        if (!bStatus)
                            bStatus = _Service.Now(ref dtNow);
                        if (!bStatus)
                            bStatus = _Service.Now(ref dtNow);

                        DT.SetDate(dtLastRepl);
                        sdtLastReplLocal = DT.sDate + " " + dtLastRepl.TimeOfDay.ToString().Substring(0, 5);

                        int iRowCount;
                        if (bStatus && !_bStop)
                        {
                            sTblName = "Items";
                            _sCurrAction = sTblName;
                            // Items uses the counting overload, so the token's item list is
                            // reloaded only when rows arrived.
                            iRowCount = iReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer, eTblType_t.PerItem);
                            bStatus = iRowCount > -1;
                            if (!bStatus)
                            {
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                            }
                            if (bStatus && iRowCount > 0)
                                _mdb.RefreshTokenItemsList(_Token);
                        }

                        if (bStatus && !_bStop)
                        {
                            sTblName = "SubItems";
                            _sCurrAction = sTblName;
                            bStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                            if (!bStatus)
                            {
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                            }
                        }

                        if (bStatus && !_bStop)
                        {
                            sTblName = "ActivitiesTypes";
                            _sCurrAction = sTblName;
                            bStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                            if (!bStatus)
                            {
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                            }
                        }


                        if (bStatus && !_bStop)
                        {
                            sTblName = "Params";
                            _sCurrAction = sTblName;
                            bStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                            if (!bStatus)
                            {
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                            }
                        }
                        if (bStatus && !_bStop)
                        {
                            sTblName = "Dictionary";
                            _sCurrAction = sTblName;
                            bStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                            if (!bStatus)
                            {
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                            }
                        }
                        if (bStatus && !_bStop)
                        {
                            sTblName = "Msgs";
                            _sCurrAction = sTblName;
                            bStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                            if (!bStatus)
                            {
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                            }
                        }
                        if (bStatus && !_bStop)
                        {
                            sTblName = "Holidays";
                            _sCurrAction = sTblName;
                            bStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                            if (!bStatus)
                            {
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                            }
                        }
                        if (bStatus && !_bStop)
                        {
                            sTblName = "Continents";
                            _sCurrAction = sTblName;
                            bStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                            if (!bStatus)
                            {
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));
                            }
                        }
                        if (bStatus && !_bStop)
                        {
                            sTblName = "Countries";
                            _sCurrAction = sTblName;
                            bStatus = ReplicateTable(sTblName, sdtLastReplLocal, _Token.iVer);
                            if (!bStatus)
                            {
                                CLogger.LogErr(string.Format("Agent.Replicate: ReplicateTable({0})", sTblName));

                            }
                        }
                }
                catch (Exception Ex)
                {
                    EZCommon.CLogger.LogErr("ReplicateSysTbls", Ex);
                    bStatus = false;
                }
                // Saves the server clock read before the downloads, so changes made during them
                // fall inside the next window.
                if (bStatus && !_bStop)
                {
                    dtLastRepl = dtNow;

                    _mdb.SetParam("dtLastSysTblsRepl", dtLastRepl);
                }
                #endregion
            }
            catch (Exception Ex)
            {
                bStatus = false;
                CLogger.LogErr("CReplicator.ReplicateSysTbls", Ex);
            }
            finally
            {
                // Only the mutex is released here; this method does not call CloseConn.
                _Mutex.ReleaseMutex();
            }
            _bStatus = bStatus;

            // Runs after the mutex is released and whatever the outcome; any exception from the
            // reinitialisation is ignored.
            try
            {
                _Token.Dictionary.ReInit();
            }
            catch
            {
            }
        }

        #region Repl Table
        /// <summary>
        /// Overload chain: each shorter form fills in defaults and calls the next one. This form
        /// sends branch 0.
        /// </summary>
        private int iReplicateTable(string sTblName, string sdtStart, int iClientVer, eTblType_t eTblType)
        {
            return iReplicateTable(sTblName, sdtStart, iClientVer, 0, eTblType);
        }

        /// <summary>
        /// Keeps station mode and station number for the service, with branch 0 and entity key 0.
        /// </summary>
        private int iReplicateTable(string sTblName, string sdtStart, int iClientVer, eTblType_t eTblType, eStationMode_t eStationMode, short iCashRegistrNo)
        {
            return iReplicateTable(sTblName, sdtStart, iClientVer, 0, eTblType, 0, eStationMode, iCashRegistrNo);
        }

        /// <summary>
        /// Adds entity key 0.
        /// </summary>
        private int iReplicateTable(string sTblName, string sdtStart, int iClientVer, short iBranchItemId, eTblType_t eTblType)
        {
            return iReplicateTable(sTblName, sdtStart, iClientVer, iBranchItemId, eTblType, 0);
        }

        /// <summary>
        /// Defaults station mode to PMS and station number to 0, whatever the token's mode is.
        /// </summary>
        private int iReplicateTable(string sTblName, string sdtStart, int iClientVer, short iBranchItemId, eTblType_t eTblType, int iPKEntity)
        {
            eStationMode_t eStationMode = eStationMode_t.PMS;
            short iCashRegistrNo = 0;
            return iReplicateTable(sTblName, sdtStart, iClientVer, iBranchItemId, eTblType, iPKEntity, eStationMode, iCashRegistrNo);
        }

        /// <summary>
        /// Date-based request: range fetching is off and both range bounds are 0.
        /// </summary>
        private int iReplicateTable(string sTblName, string sdtStart, int iClientVer, short iBranchItemId, eTblType_t eTblType, int iPKEntity, eStationMode_t eStationMode, short iCashRegistrNo)
        {
            bool bByOrderId = false;
            int iStart = 0;
            int iEnd = 0;
            return iReplicateTable(sTblName, sdtStart, iClientVer, iBranchItemId, eTblType, iPKEntity, eStationMode, iCashRegistrNo, bByOrderId, iStart, iEnd);
        }

        /// <summary>
        /// Range request. The date text is only a placeholder and the other filters take neutral
        /// values; bByOrderId true makes the core method call dstblRepl_ByOrderId. It does not take
        /// the mutex itself.
        /// </summary>
        public int iReplicateTable(string sTblName, int iStart, int iEnd, int iClientVer)
        {
            string sdtStart = "2001-01-01"; short iBranchItemId=0; eTblType_t eTblType= eTblType_t.PerItem; int iPKEntity = 0; eStationMode_t eStationMode = eStationMode_t.PMS; short iCashRegistrNo = 0; bool bByOrderId = true;
            return iReplicateTable(sTblName, sdtStart, iClientVer, iBranchItemId, eTblType, iPKEntity, eStationMode, iCashRegistrNo, bByOrderId, iStart, iEnd);
        }

        /// <summary>
        /// Core fetch-and-apply. It picks one of three service calls, writes each non-empty
        /// returned table through the InsUpd query for sTblName, and marks the matching cache
        /// entries dirty. It returns the total rows applied, or -1 when the service threw, returned
        /// null or no tables, or any table failed. Example: tables with 3, 0 and 5 rows return 8; a
        /// DataSet whose only table is empty returns 0, which callers treat as success.
        /// </summary>
        private int iReplicateTable(string sTblName, string sdtStart, int iClientVer, short iBranchItemId, eTblType_t eTblType, int iPKEntity, eStationMode_t eStationMode, short iCashRegistrNo, bool bByOrderId, int iStart, int iEnd)
        {
            int iRowCount = 0;
            bool bStatus = true;

            try
            {
                DataSet ds = null;

                try
                {
                    // Range requests use _iItemId from Constractor and ignore sdtStart and
                    // iBranchItemId. SlaveUseParentData uses the group call. Everything else uses
                    // dstblRepl with all filters.
                    if(bByOrderId)
                    {
                        ds = _Service.dstblRepl_ByOrderId(_iItemId, sTblName, iStart, iEnd, iClientVer);
                    }
                    else if (eTblType == eTblType_t.SlaveUseParentData)
                    {
                        ds = _Service.dstblRepl_GroupRepl(sTblName, sdtStart, iClientVer, iBranchItemId);
                    }
                    else
                    {
                        ds = _Service.dstblRepl(sTblName, sdtStart, iClientVer, iBranchItemId, iPKEntity, eStationMode, iCashRegistrNo);
                    }
                }
                catch (Exception ex)
                {
                    // A service exception leaves ds null, and the check below then also turns it
                    // into -1.
                    bStatus = false;
                    CLogger.LogErr("Replicate Table.dstblRepl: " + sTblName + ";" + sdtStart + ";" + iClientVer.ToString()+ ";"+ iBranchItemId.ToString(), ex);
                }
                if (ds == null || ds.Tables.Count == 0)
                    bStatus = false;
                else
                {
                    // Stops at the first table that fails to apply; rows of earlier tables in the
                    // same DataSet stay written.
                    for (int idx = 0; bStatus && (idx < ds.Tables.Count); idx++)
                    {
                        if (ds.Tables[idx].Rows.Count > 0)
                        {
                            iRowCount += ds.Tables[idx].Rows.Count;
                            // Renamed before the query name is built, so call-center client rows
                            // go through InsUpdClients and the Clients cache. The new name is kept
                            // for the later tables of this DataSet.
                            if (sTblName == "CallCntrClients")
                                sTblName = "Clients";
                            bStatus = TblRepl("InsUpd" + sTblName, ds.Tables[idx]);
                            if (bStatus)
                                bStatus = Mark_Cash_Dirty(sTblName, ds.Tables[idx]);
                        }
                    }
                }

            }
            catch (Exception Ex)
            {
                bStatus = false;
                CLogger.LogErr("Replicate Table: " + sTblName, Ex);
            }

            // -1 is the only failure value; every caller compares against it.
            if (bStatus == false)
                return -1;

            return iRowCount;
        }

        /// <summary>
        /// Boolean wrappers: true for any non-negative row count, including 0.
        /// </summary>
        private bool ReplicateTable(string sTblName, string sdtStart, int iClientVer)
        {
            return (iReplicateTable(sTblName, sdtStart, iClientVer, eTblType_t.PerItem) > -1);
        }

        private bool ReplicateTable(string sTblName, string sdtStart, int iClientVer, eTblType_t eTblType)
        {
            return (iReplicateTable(sTblName, sdtStart, iClientVer, 0, eTblType) > -1);
        }
        private bool ReplicateTable(string sTblName, string sdtStart, int iClientVer, short iBranchItemId)
        {
            return (iReplicateTable(sTblName, sdtStart, iClientVer, iBranchItemId, eTblType_t.PerItem) > -1);
        }

        private bool ReplicateTable(string sTblName, string sdtStart, int iClientVer, short iBranchItemId, eTblType_t eTblType)
        {
            return (iReplicateTable(sTblName, sdtStart, iClientVer, iBranchItemId, eTblType) > -1);
        }

        private bool ReplicateTable(string sTblName, int iStart, int iEnd, int iClientVer)
        {
            return (iReplicateTable(sTblName, iStart, iEnd, iClientVer) > -1);
        }

        /// <summary>
        /// Applies a grouped download whose DataSet alternates marker tables and data tables. A
        /// table with two or fewer columns is a marker, and the TblName in its first row names the
        /// table that the following data tables belong to. Each non-empty data table is written
        /// through InsUpd plus that name. Example: marker Reservations, rows, marker
        /// CleaningsManual, rows writes the first rows as Reservations and the rest as
        /// CleaningsManual. Unlike iReplicateTable, no caches are marked dirty.
        /// </summary>
        private bool ReplicateTable_GroupRepl(string sTblName, string sdtStart, int iClientVer, short iBranchItemId)
        {
            bool bStatus = true;
            string sMasterTbl = "";
            
            try
            {
                DataSet ds = null;
                ds = _Service.dstblRepl_GroupRepl(sTblName, sdtStart, iClientVer, iBranchItemId);

                if (ds == null || ds.Tables.Count == 0)
                    bStatus = false;
                else
                {
                    for (int idx = 0; bStatus && (idx < ds.Tables.Count); idx++)
                    {
                        DataTable tbl = ds.Tables[idx];
                        if(tbl.Columns.Count <= 2)
                        {
                            // A marker table with no rows throws here, and the whole call returns
                            // false through the catch.
                            sMasterTbl = ds.Tables[idx].Rows[0]["TblName"].ToString();
                        }
                        else if (tbl.Rows.Count > 0)
                        {
                            // CallCntrClients maps to the Clients query, as in the other apply
                            // paths.
                            if (sMasterTbl == "CallCntrClients") sMasterTbl = "Clients";
                            bStatus = TblRepl("InsUpd" + sMasterTbl, tbl);
                        }
                    }
                }

            }
            catch (Exception Ex)
            {
                bStatus = false;
                CLogger.LogErr("Replicate_GroupRepl Table: " + sTblName, Ex);
            }
            return bStatus;
        }

        /// <summary>
        /// Public entry that applies an already-fetched DataTable through InsUpd plus the given
        /// name. It does not take the mutex, mark caches or close the connection.
        /// </summary>
        public bool InsUpdLocalTbl(string sTblName, DataTable dTbl)
        {
            return TblRepl("InsUpd" + sTblName, dTbl);
        }

        private bool TblRepl(string sQueryName, DataTable dTbl)
        {
            DataTableReader reader = dTbl.CreateDataReader();
            string sSQL = _mdb.SQLQuery(sQueryName);

            // @dtRepl is replaced once for the whole table with the local time, so every row of
            // this call gets the same replication stamp. These parts are read before the try
            // below, so a template with fewer than three parts throws to the caller's handler
            // instead of being logged here.
            string[] arrSrtings = sSQL.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss")).Split(Convert.ToChar("~"));

            string sExists = arrSrtings[0];
            string sIns = arrSrtings[1];
            string sUpd = arrSrtings[2];

            // A first part that starts with UPDATE_ONLY marks the template as update-only, and the
            // flag is copied into every record. The Substring needs that part to be at least as
            // long as the marker.
            bool bUpdateOnly = sExists.Substring(0, "UPDATE_ONLY".Length) == "UPDATE_ONLY";

            Int64 i64; int i32; Int16 i16; string s; bool b; decimal dc; double db; string sColName = ""; byte bt; DateTime dtDT;
            int iDebug = 0;
            int row = 0;
            int iInTran = 0;
            bool bStatus = true;

            List<CInsUpd> Commands = new List<CInsUpd>();
            // Longer names are replaced first, so that "@sName" is not replaced inside "@sName_1".
            List<int> lstCols = new List<int>();
            for (int i = 0; i < dTbl.Columns.Count; i++) lstCols.Add(i);
            // The comparator returns a positive value when column b's caption is longer, which
            // puts longer captions first; example: sName_1 (7 characters) before sName (5). Two
            // different captions of equal length cannot be prefixes of each other, so their
            // relative order does not matter.
            lstCols.Sort((a, b) => dTbl.Columns[b].Caption.Length - dTbl.Columns[a].Caption.Length);

            try
            {
                // Asks CMdb to keep its connection open across the batch executions; the finally
                // block resets the flag.
                _mdb.bKeepConnOpen = true;
                while (bStatus && reader.Read())
                {
                    // Each row starts from the unfilled template parts. String Replace returns new
                    // strings, so the templates in arrSrtings are not modified.
                    sExists = arrSrtings[0];
                    sIns = arrSrtings[1];
                    sUpd = arrSrtings[2];
                    foreach (int icol in lstCols)
                    {
                        #region try

                        iDebug = icol;
                        sColName = dTbl.Columns[icol].Caption;

                        // Formatting depends on the column's CLR type. Types not listed, such as
                        // Single or byte arrays, are not substituted, so their @ placeholders
                        // remain in the SQL text.
                        switch (dTbl.Columns[icol].DataType.Name)
                        {
                            case "Int64":
                                // Integer types are written as plain digits. DataTableReader
                                // throws on a DBNull value here, and the catch below then ends the
                                // table with false.
                                i64 = reader.GetInt64(icol);
                                sExists = sExists.Replace("@" + sColName, i64.ToString());
                                sIns = sIns.Replace("@" + sColName, i64.ToString());
                                sUpd = sUpd.Replace("@" + sColName, i64.ToString());
                                break;
                            case "Int32":
                                i32 = reader.GetInt32(icol);
                                sExists = sExists.Replace("@" + sColName, i32.ToString());
                                sIns = sIns.Replace("@" + sColName, i32.ToString());
                                sUpd = sUpd.Replace("@" + sColName, i32.ToString());
                                break;
                            case "Int16":
                                i16 = reader.GetInt16(icol);
                                sExists = sExists.Replace("@" + sColName, i16.ToString());
                                sIns = sIns.Replace("@" + sColName, i16.ToString());
                                sUpd = sUpd.Replace("@" + sColName, i16.ToString());
                                break;

                            case "Decimal":
                                dc = reader.GetDecimal(icol);
                                // Decimal text comes from CMisc.ToString, used the same way for
                                // all three statements.
                                sExists = sExists.Replace("@" + sColName, CMisc.ToString(dc));
                                sIns = sIns.Replace("@" + sColName, CMisc.ToString(dc));
                                sUpd = sUpd.Replace("@" + sColName, CMisc.ToString(dc));
                                break;
                            case "Double":
                                db = reader.GetDouble(icol);
                                // Invariant culture keeps a dot as the decimal separator. Example:
                                // 1.5 is written as 1.5 even on a machine whose culture writes
                                // 1,5.
                                sExists = sExists.Replace("@" + sColName, db.ToString(System.Globalization.CultureInfo.InvariantCulture));
                                sIns = sIns.Replace("@" + sColName, db.ToString(System.Globalization.CultureInfo.InvariantCulture));
                                sUpd = sUpd.Replace("@" + sColName, db.ToString(System.Globalization.CultureInfo.InvariantCulture));
                                break;
                            case "Boolean":
                                b = reader.GetBoolean(icol);
                                // Booleans become 1 or 0.
                                sExists = sExists.Replace("@" + sColName, b ? "1" : "0");
                                sIns = sIns.Replace("@" + sColName, b ? "1" : "0");
                                sUpd = sUpd.Replace("@" + sColName, b ? "1" : "0");
                                break;
                            case "Byte":
                                bt = reader.GetByte(icol);
                                sExists = sExists.Replace("@" + sColName, bt.ToString());
                                sIns = sIns.Replace("@" + sColName, bt.ToString());
                                sUpd = sUpd.Replace("@" + sColName, bt.ToString());
                                break;
                            case "String":
                                // A null string makes GetString throw, and the value becomes empty
                                // instead.
                                try
                                {
                                    s = reader.GetString(icol);
                                }
                                catch
                                {
                                    s = "";
                                }
                                // Single quotes are doubled so the value stays inside a quoted SQL
                                // literal. Example: it's becomes it''s.
                                s = s.Replace("'", "''");
                                sExists = sExists.Replace("@" + sColName, s);
                                sIns = sIns.Replace("@" + sColName, s);
                                sUpd = sUpd.Replace("@" + sColName, s);
                                break;
                            case "DateTime":
                                dtDT = reader.GetDateTime(icol);
                                // Full timestamps with seconds are kept for the Activities and
                                // Deposits queries and for the columns dtCreated, dtUpdate, dtRepl
                                // and dtEntry. Every other date column keeps only the day, so a
                                // value at 14:30 is written as that day's date alone.
                                if (sQueryName == "InsUpdActivities" || sQueryName == "InsUpdDeposits"
                                    || sColName == "dtCreated" || sColName == "dtUpdate" || sColName == "dtRepl" || sColName == "dtEntry")
                                {
                                    sExists = sExists.Replace("@" + sColName, dtDT.ToString("yyyy-MM-dd HH:mm:ss"));
                                    sIns = sIns.Replace("@" + sColName, dtDT.ToString("yyyy-MM-dd HH:mm:ss"));
                                    sUpd = sUpd.Replace("@" + sColName, dtDT.ToString("yyyy-MM-dd HH:mm:ss"));
                                }
                                else
                                {
                                    sExists = sExists.Replace("@" + sColName, dtDT.ToString("yyyy-MM-dd"));
                                    sIns = sIns.Replace("@" + sColName, dtDT.ToString("yyyy-MM-dd"));
                                    sUpd = sUpd.Replace("@" + sColName, dtDT.ToString("yyyy-MM-dd"));
                                }

                                break;
                        }

                        #endregion
                    }
                    CInsUpd rec = new CInsUpd();
                    rec.bUpdateOnly = bUpdateOnly;
                    // NUL characters are removed from the three finished statements.
                    rec.sExists = sExists.Replace("\0","");
                    rec.sUpd = sUpd.Replace("\0", "");
                    rec.sIns = sIns.Replace("\0", "");

                    // iLineVer is taken from the DataTable row at the same position as the
                    // reader's current row. A failed conversion, such as DBNull, leaves it 0.
                    foreach (DataColumn col in dTbl.Columns)
                    {
                        if (rec.iLineVer == 0 && col.ColumnName == "iLineVer")
                        {
                            try
                            {
                                rec.iLineVer = Convert.ToInt32(dTbl.Rows[row]["iLineVer"]);
                            }
                            catch
                            {
                            }
                        }
                    }

                    Commands.Add(rec);

                    row++;
                    iInTran++;

                    // A batch is sent once more than 1000 records are queued, which is every 1001
                    // rows. Example: 2500 rows are sent at rows 1001 and 2002, and the last 498 go
                    // in the final call after the loop.
                    if (iInTran > 1000)
                    {
                        // After a failed batch, bStatus ends the while loop and skips the final
                        // call, so later rows of the table are not written.
                        if (bStatus)
                            bStatus = _mdb.ExecInsUpd(Commands);
                        Commands.Clear();
                        iInTran = 0;
                    }
                }

                if (bStatus)
                    bStatus = _mdb.ExecInsUpd(Commands);

            }
            catch (Exception ex)
            {
                // Logs the query name, the column being formatted and its index, then the last
                // update and insert statements built.
                EZCommon.CLogger.LogErr("CReplicator.TblRep." + sQueryName + " - " + sColName + " + iDebug.ToString(): " + iDebug.ToString() + " Exception:", ex);

                EZCommon.CLogger.LogErr("sUpd: " + sUpd);
                EZCommon.CLogger.LogErr("sIns: " + sIns);

                
                bStatus = false;
            }
            finally
            {
                // Runs on every exit, so the keep-open flag is reset whether or not the table
                // succeeded.
                _mdb.bKeepConnOpen = false;
            }

            return bStatus;
        }
        /// <summary>
        /// Tells the token's in-memory caches which keys a replicated table touched, so those
        /// entries are marked dirty. For each row, the case for sTblName passes that row's key
        /// columns to MarkDirty, mostly only when the cache's bTrustCache is true. Activities is
        /// handed the whole table once, before the row loop. Exceptions are logged, and the method
        /// returns true in every case, so a cache problem does not fail replication.
        /// </summary>
        private bool Mark_Cash_Dirty(string sTblName, DataTable tbl)
        {
            bool bStatus = true;
            string sErr = "";
            try
            {
                // A failure while marking Activities is logged on its own and does not stop the
                // row loop below.
                if(sTblName == "Activities")
                {
                    try
                    {
                        if (_Token.Cache.Activities.bTrustCache == true)
                            _Token.Cache.Activities.MarkDirty(tbl);
                    }
                    catch (Exception Ex)
                    {
                        CLogger.LogErr("CReplicator.MarkDirty.Activities ", Ex);
                    }
                }
                // An exception inside this loop ends marking for the remaining rows of the table,
                // since the catch is outside the loop.
                foreach (DataRow row in tbl.Rows)
                {
                    switch (sTblName)
                    {
                        // Orders rows mark both the Orders cache and the managed adds cache. The
                        // latter also reads the status, client, paid, room status, flag and agent
                        // columns, and a missing column throws.
                        case "Orders":
                            if (_Token.Cache.Orders.bTrustCache == true)
                                _Token.Cache.Orders.MarkDirty(
                                    Convert.ToInt16(row["iItemId"])
                                    , Convert.ToInt32(row["iOrderId"])
                                    , Convert.ToInt16(row["iLineType"])
                                    , Convert.ToDateTime(row["dtStart"])
                                    );
                            if (_Token.Cache.AddsMnged.bTrustCache == true)
                                _Token.Cache.AddsMnged.MarkDirty_Orders(
                                    Convert.ToInt16(row["iItemId"])
                                    , Convert.ToInt32(row["iOrderId"])
                                    , Convert.ToInt16(row["iLineType"])
                                    , Convert.ToDateTime(row["dtStart"])

                                    , Convert.ToInt16(row["iStatus"])
                                    , Convert.ToInt32(row["iClientId"])
                                    , Convert.ToBoolean(row["bPaid"])
                                    , Convert.ToInt16(row["iRoomStatus"])
                                    , Convert.ToInt32(row["iFlag"])
                                    , Convert.ToInt16(row["iAgentId"])
                                    );
                            break;
                        case "Reservations":
                            // Reservation rows are keyed by line id, status and date range for
                            // ResLines, and by line, order and client data for the managed adds
                            // cache.
                            if (_Token.Cache.ResLines.bTrustCache == true)
                            {
                                _Token.Cache.ResLines.MarkDirty(
                                    Convert.ToInt16(row["iItemId"])
                                    , Convert.ToInt32(row["iLineId"])
                                    , Convert.ToInt16(row["iLineStatus"])
                                    , Convert.ToDateTime(row["dtStart"])
                                    , Convert.ToDateTime(row["dtEnd"])
                                    );
                            }
                            if (_Token.Cache.AddsMnged.bTrustCache == true)
                            {
                                _Token.Cache.AddsMnged.MarkDirty_ResLines(
                                    Convert.ToInt16(row["iItemId"])
                                    , Convert.ToInt32(row["iLineId"])
                                    , Convert.ToInt32(row["iOrderId"])
                                    , Convert.ToInt16(row["iLineType"])
                                    , Convert.ToDateTime(row["dtStart"])
                                    , Convert.ToInt16(row["iLineStatus"])
                                    , Convert.ToInt32(row["iClientId"])
                                    , Convert.ToInt16(row["iRoomStatus"])
                                    );
                            }
                            break;
                        case "Clients":
                            if (_Token.Cache.Clients.bTrustCache == true)
                                _Token.Cache.Clients.MarkDirty(
                                    Convert.ToInt16(row["iItemId"])
                                    , Convert.ToInt32(row["iClientId"])
                                    );
                            break;
                        case "Adds":
                            if (_Token.Cache.Adds.bTrustCache == true)
                                _Token.Cache.Adds.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt32(row["iLineId"])
                                , Convert.ToInt32(row["iOrderId"])
                                , Convert.ToInt16(row["iLineType"])
                                , Convert.ToDateTime(row["dtValue"])
                                );

                            // Managed-adds marking has its own try, so a failure there is ignored
                            // and the loop continues.
                            try
                            {
                                if (_Token.Cache.AddsMnged.bTrustCache == true)
                                    _Token.Cache.AddsMnged.MarkDirty_Adds(
                                    Convert.ToInt16(row["iItemId"])
                                    , Convert.ToInt32(row["iLineId"])
                                    , Convert.ToInt32(row["iOrderId"])
                                    , Convert.ToInt16(row["iLineType"])
                                    , Convert.ToInt16(row["iLineStatus"])
                                    , Convert.ToInt32(row["iReservationLineId"])
                                    , Convert.ToInt16(row["iExtraId"])
                                    , Convert.ToDateTime(row["dtValue"])
                                    );
                            }
                            catch (Exception)
                            {
                            }
                            break;
                        case "WorkersScheduler":
                            if (_Token.Cache.WorkersScheduler.bTrustCache == true)
                            {
                                _Token.Cache.WorkersScheduler.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt32(row["iLineId"])
                                , Convert.ToDateTime(row["dtStart"])
                                );
                            }
                            break;
                        case "tblJoins":
                            if (_Token.Cache.tblJoins.bTrustCache == true)
                            {
                                _Token.Cache.tblJoins.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , (eJoinType_t)Convert.ToInt32(row["iJoinType"])
                                , Convert.ToInt32(row["iLeftId"])
                                , Convert.ToInt32(row["iRightId"])
                                );
                            }
                            break;
                        case "ResLinesLines":
                            // Keeps the reservation line id for the error log in case marking this
                            // row fails.
                            sErr = row["iReservationLineId"].ToString();
                            if (_Token.Cache.ResLinesLines.bTrustCache == true)
                            {
                                _Token.Cache.ResLinesLines.MarkDirty(
                                    Convert.ToInt16(row["iItemId"])
                                    , Convert.ToInt32(row["iReservationLineId"])
                                    );
                            }
                            break;
                        case "ItemExtrasPriceList":
                            if (_Token.Cache.ItemExtrasPriceList.bTrustCache == true)
                            {
                                _Token.Cache.ItemExtrasPriceList.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , (int)Convert.ToInt16(row["iExtraId"])
                                );
                            }
                            break;
                        case "ServiceWorkers":
                            if (_Token.Cache.ServiceWorkers.bTrustCache == true)
                            {
                                _Token.Cache.ServiceWorkers.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt16(row["iWorkerId"])
                                );
                            }
                            break;
                        case "ActivitiesTypes":
                            if (_Token.Cache.ActivitiesTypes.bTrustCache == true)
                            {
                                _Token.Cache.ActivitiesTypes.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt16(row["iActivityId"])
                                );
                            }
                            break;
                        case "Users":
                            if (_Token.Cache.Users.bTrustCache == true)
                            {
                                _Token.Cache.Users.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt16(row["iUserId"])
                                );
                            }
                            break;
                        case "ActvTreatTypes":
                            // This case calls MarkDirty without checking bTrustCache.
                            _Token.Cache.ActvTreatTypes.MarkDirty(
                            Convert.ToInt16(row["iItemId"])
                            , Convert.ToInt64(row["iTreatId"])
                            );
                            break;
                        case "tblSIRoomsNames":
                            if (_Token.Cache.tblSIRoomsNames.bTrustCache == true)
                            {
                                _Token.Cache.tblSIRoomsNames.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt16(row["iRoomId"])
                                );
                            }
                            break;
                        case "RoomReceptionInfo":
                            if (_Token.Cache.RoomReceptionInfo.bTrustCache == true)
                            {
                                _Token.Cache.RoomReceptionInfo.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt16(row["iRoomId"])
                                );
                            }
                            break;
                        case "Items":
                            if (_Token.Cache.Items.bTrustCache == true)
                            {
                                _Token.Cache.Items.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt16(row["iParentItemId"])
                                );
                            }
                            break;
                        case "SubItems":
                            if (_Token.Cache.SubItems.bTrustCache == true)
                            {
                                _Token.Cache.SubItems.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt32(row["iSubItemId"])
                                );
                            }
                            break;
                        case "Dictionary":
                            if (_Token.Cache.Dictionary.bTrustCache == true)
                            {
                                _Token.Cache.Dictionary.MarkDirty(
                                (eLang_t)Convert.ToInt32(row["iLang"])
                                , row["sKey"].ToString()
                                );
                            }
                            break;
                        case "Agents":
                            if (_Token.Cache.Agents.bTrustCache == true)
                            {
                                _Token.Cache.Agents.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , (int)Convert.ToInt16(row["iAgentId"])
                                );
                            }
                            break;
                        case "ActivitiesJoinExtras":
                            if (_Token.Cache.ActivitiesJoinExtras.bTrustCache == true)
                            {
                                _Token.Cache.ActivitiesJoinExtras.MarkDirty(
                                Convert.ToInt16(row["iExtraItemId"])
                                );
                            }
                            break;
                        case "ExtrasDepartments":
                            if (_Token.Cache.ExtrasDepartments.bTrustCache == true)
                            {
                                _Token.Cache.ExtrasDepartments.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt16(row["iDeptId"])
                                );
                            }
                            break;
                        case "PackageHeader":
                            if (_Token.Cache.PackageHeader.bTrustCache == true)
                            {
                                _Token.Cache.PackageHeader.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt16(row["iPackageId"])
                                );
                            }
                            break;
                        case "CleanTypes":
                            if (_Token.Cache.CleanTypes.bTrustCache == true)
                            {
                                _Token.Cache.CleanTypes.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt16(row["iCleanId"])
                                );
                            }
                            break;
                        case "ItemOverBooking":
                            if (_Token.Cache.ItemOverBooking.bTrustCache == true)
                            {
                                _Token.Cache.ItemOverBooking.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToDateTime(row["dtDate"]));
                            }
                            break;
                        case "PriceLevels":
                            if (_Token.Cache.PriceLevels.bTrustCache == true)
                            {
                                _Token.Cache.PriceLevels.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt16(row["iPriceLevel"])
                                );
                            }
                            break;
                        case "ResNightPrice":
                            // The cache is cast to its three-key generic type to reach the
                            // MarkDirty overload with a second key, here line id and night index.
                            if (_Token.Cache.ResNightPrice.bTrustCache == true)
                            {
                                ((BCache_KeyKey2ValueTbls<int,short,bxResNightPrice>)_Token.Cache.ResNightPrice).MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt32(row["iReservationsLineId"])
                                , Convert.ToInt16(row["iNightIndex"])
                                );
                            }
                            break;
                        case "MealsPlan":
                            if (_Token.Cache.MealsPlan.bTrustCache == true)
                            {
                                ((BCache_KeyKey2ValueTbls<int, short, bxMealsPlan>)_Token.Cache.MealsPlan).MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt32(row["iReservationsLineId"])
                                , Convert.ToInt16(row["iIndex"])
                                );
                            }
                            break;
                        case "ItemPrice":
                            if (_Token.Cache.ItemPrice.bTrustCache == true)
                            {
                                _Token.Cache.ItemPrice.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt32(row["iLineId"])
                                );
                            }
                            break;
                        case "AddsMealsTiming":
                            if (_Token.Cache.AddsMealsTiming.bTrustCache == true)
                            {
                                ((BCache_KeyKey2ValueTbls<int, DateTime, bxAddsMealsTiming>)_Token.Cache.AddsMealsTiming).MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt32(row["iAddsLineId"])
                                , Convert.ToDateTime(row["sdtDate"])
                                );
                            }
                            break;
                        case "tblStatus":
                            if (_Token.Cache.tblStatus.bTrustCache == true)
                            {
                                ((BCache_KeyKey2ValueTbls<string, short, bxtblStatus>)_Token.Cache.tblStatus).MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToString(row["sTblName"])
                                , Convert.ToInt16(row["iStatusId"])
                                );
                            }
                            break;
                        case "tblRemarks":
                            if (_Token.Cache.tblRemarks.bTrustCache == true)
                            {
                                ((BCache_KeyKey2ValueTbls<short, int, bxtblRemarks>)_Token.Cache.tblRemarks).MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt16(row["iRefType"])
                                , Convert.ToInt32(row["iRefId"])
                                );
                            }
                            break;
                        case "Params":
                            if (_Token.Cache.Params.bTrustCache == true)
                            {
                                _Token.Cache.Params.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , row["sParam"].ToString()
                                );
                            }
                            break;
                        case "RoomsCleanTime":
                            if (_Token.Cache.RoomsCleanTime.bTrustCache == true)
                            {
                                _Token.Cache.RoomsCleanTime.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt32(row["iLineId"])
                                );
                            }
                            break;
                        case "CleaningsLines":
                            if (_Token.Cache.CleaningsLines.bTrustCache == true)
                            {
                                _Token.Cache.CleaningsLines.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt32(row["iLineId"])
                                , Convert.ToDateTime(row["dtDate"])
                                );
                            }
                            break;
                        case "CouponTypes":
                            if (_Token.Cache.CouponTypes.bTrustCache == true)
                            {
                                _Token.Cache.CouponTypes.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt32(row["iCouponId"])
                                );
                            }
                            break;
                        case "Currencies":
                            if (_Token.Cache.Currencies.bTrustCache == true)
                            {
                                _Token.Cache.Currencies.MarkDirty(
                                Convert.ToInt16(row["iItemId"])
                                , Convert.ToInt16(row["iCurrencyId"])
                                );
                            }
                            break;

                    }
                }
            }
            catch (Exception ex)
            {
                EZCommon.CLogger.LogErr("Replicator.Mark_Cash_Dirty " + sTblName + " sErr: " + sErr, ex);
            }
            return bStatus;
        }
        
        /// <summary>
        /// Runs sSQL and reports whether the first cell of the first row is greater than 0. When it
        /// is, and the result has more than one column, an iLineVer column is read into iLineVer; a
        /// failure there sets it to 0 but keeps the true result. An exception from the query or
        /// from the first cell returns false with iLineVer 0.
        /// </summary>
        private bool Exists(string sSQL, out int iLineVer)
        {
            DataSet ds;
            bool bExists = false;
            iLineVer = 0;
            try
            { 
                ds = _mdb.ds(sSQL);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    bExists = Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
                    if (bExists)
                    {
                        try
                        {
                            if (ds.Tables[0].Columns.Count > 1)
                            {
                                foreach (DataColumn c in ds.Tables[0].Columns)
                                {
                                    if (c.ColumnName == "iLineVer")
                                    {
                                        iLineVer = Convert.ToInt32(ds.Tables[0].Rows[0]["iLineVer"]);
                                        if (iLineVer <= 0)
                                            break;
                                        break;
                                    }
                                }
                            }
                        }
                        catch
                        {
                            iLineVer = 0;
                        }
                    }
                }
            }
            catch
            {
            }
            return bExists;
        }

        /// <summary>
        /// Deletion log with branch 0.
        /// </summary>
        private bool DeleteRows(string sTblName, string sdtStart, int iClientVer)
        {
            return DeleteRows(sTblName, sdtStart, iClientVer, 0);
        }

        /// <summary>
        /// Downloads the deletion log and applies each entry to the local database. Each row gives
        /// an item id, an entity type, an entity id and optionally a second id; the type selects
        /// which rows to delete, or for type 12 a paid-mark recalculation. Results are combined
        /// with &amp;=, so every row is processed even after one fails, and the method returns
        /// false if any failed. A null or empty log returns true. Reading iItemId, iEntityType or
        /// iEntityId has no guard, so a bad value throws to the caller.
        /// </summary>
        private bool DeleteRows(string sTblName, string sdtStart, int iClientVer, short iBranchItemId)
        {
            DataSet ds = null;
            DataRow row;
            short iItemId, iEntityType;
            int iPKEntity = 0;
            int iOrderId = 0;
            int iClientId = 0;
            int iNoticeID = 0;
            bool bStatus = true;
            int iEntityId2 = 0;
            // Called with the date text built by the caller, through the dstblRepl overload that
            // takes no entity or station arguments.
            ds = _Service.dstblRepl(sTblName, sdtStart, iClientVer, iBranchItemId);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                for (int idx = 0; idx < ds.Tables[0].Rows.Count; idx++)
                {
                    row = ds.Tables[0].Rows[idx];
                    // Reset for each row so an id from a previous entry is not reused.
                    iOrderId = iClientId = iNoticeID = 0;

                    iItemId = Convert.ToInt16(row["iItemId"]);
                    iEntityType = Convert.ToInt16(row["iEntityType"]);
                    iPKEntity = Convert.ToInt32(row["iEntityId"]);
                    // The second id is optional; a missing column or DBNull leaves it 0.
                    try
                    {
                        iEntityId2 = Convert.ToInt32(row["iEntityId2"]);
                    }
                    catch
                    {
                        iEntityId2 = 0;
                    }

                    // Types 1 to 3 copy the entity id into a type-specific variable; the other
                    // types use iPKEntity directly.
                    if (iEntityType == 1)
                        iOrderId = Convert.ToInt32(row["iEntityId"]);
                    else if (iEntityType == 2)
                        iClientId = Convert.ToInt32(row["iEntityId"]);
                    else if (iEntityType == 3)
                        iNoticeID = Convert.ToInt32(row["iEntityId"]);

                    // Type 1 deletes an order, using iEntityId2 as the iLineType filter for
                    // Orders, Reservations and Adds. When it is 0, the affected reservations' date
                    // ranges are first copied into tmpDeletedReservationLines, stamped with the
                    // day of sdtStart, before the rows are removed. Example: item 4, order 120 and
                    // id2 0 copy and then delete every line-type-0 row of order 120 for item 4 in
                    // those three tables.
                    if (iEntityType == 1 && iOrderId > 0) // Orders
                    {
                        if (iEntityId2 == 0)
                        {
                            CDateTime DT = new CDateTime();
                            // CDateTime parses the start text passed in; only its date part is
                            // written to dtRepl.
                            DT.SetDate(sdtStart);
                            string sSQL = "insert into tmpDeletedReservationLines (iItemId, dtStart, dtEnd, dtRepl)";
                            sSQL += "  select iItemId, dtStart, dtEnd, '" + DT.dtDate.ToString("yyyy-MM-dd") + "' from Reservations where iLineType = " + iEntityId2.ToString() + " and iOrderId = " + iOrderId.ToString() + " AND iItemId = " + iItemId.ToString();
                            bStatus &= _mdb.ExecuteSQL(sSQL);
                        }
                        string sQ1 = "DELETE FROM Orders WHERE iLineType = " + iEntityId2.ToString() + " and iOrderId = " + iOrderId.ToString() + " AND iItemId = " + iItemId.ToString();
                        bStatus &= _mdb.ExecuteSQL(sQ1);

                        string sQ2 = "DELETE FROM Reservations WHERE iLineType = " + iEntityId2.ToString() + " and iOrderId = " + iOrderId.ToString() + " AND iItemId = " + iItemId.ToString();
                        bStatus &= _mdb.ExecuteSQL(sQ2);

                        string sQ3 = "DELETE FROM Adds WHERE iLineType = " + iEntityId2.ToString() + " and iOrderId = " + iOrderId.ToString() + " AND iItemId = " + iItemId.ToString();
                        bStatus &= _mdb.ExecuteSQL(sQ3);
                    }
                    else if (iEntityType == 2) // Clients
                    {
                        // Client id -1 is accepted as well as positive ids. MailsLog rows for the
                        // client are removed only when the entry's item equals this replicator's
                        // _iItemId, and that delete has no item filter.
                        if (iClientId > 0 || iClientId == -1)
                        {
                            string sQ = "DELETE FROM Clients WHERE iClientId = " + iClientId.ToString() + " AND iItemId = " + iItemId.ToString();
                            bStatus &= _mdb.ExecuteSQL(sQ);
                            if (_iItemId == iItemId)
                            {
                                string sSQL = "DELETE FROM MailsLog where iClientId = " + iClientId.ToString();
                                bStatus &= _mdb.ExecuteSQL(sSQL);
                            }
                        }
                    }
                    else if (iEntityType == 3) // Notices
                    {
                        // Type 3 deletes a notice and needs a positive id.
                        if (iNoticeID > 0)
                        {
                            string sQ = "DELETE FROM Notices WHERE iNoticeId = " + iNoticeID.ToString() + " AND iItemId = " + iItemId.ToString();
                            bStatus &= _mdb.ExecuteSQL(sQ);
                        }
                    }
                    else if (iEntityType == 4) // ItemExtrasPriceList
                    {
                        // Type 4 removes one extra's price list row for the item.
                        if (iPKEntity > 0)
                        {
                            string sQ = "DELETE FROM ItemExtrasPriceList WHERE iExtraId = " + iPKEntity.ToString() + " AND iItemId = " + iItemId.ToString();
                            bStatus &= _mdb.ExecuteSQL(sQ);
                        }
                    }
                    else if (iEntityType == 6)
                    {
                        // Type 6 removes a single reservation line by its line id.
                        if (iPKEntity > 0)
                        {
                            string sQ = "DELETE FROM Reservations WHERE iLineId = " + iPKEntity.ToString() + " AND iItemId = " + iItemId.ToString();
                            bStatus &= _mdb.ExecuteSQL(sQ);
                        }
                    }
                    else if (iEntityType == 7) // Adds
                    {
                        // Type 7 removes a single adds line by its line id.
                        if (iPKEntity > 0)
                        {
                            string sQ = "DELETE FROM Adds WHERE iLineId = " + iPKEntity.ToString() + " AND iItemId = " + iItemId.ToString();
                            bStatus &= _mdb.ExecuteSQL(sQ);
                        }
                    }
                    else if (iEntityType == 8 && iPKEntity > 0 && iEntityId2 > 0) // tblSIRoomsNames
                    {
                        string sQ = "DELETE FROM tblSIRoomsNames WHERE iSubItemId = " + iPKEntity.ToString() + " AND iRoomId = " + iEntityId2.ToString();
                        bStatus &= _mdb.ExecuteSQL(sQ);
                    }
                    else if (iEntityType == 9 && iPKEntity > 0) // tblExpenses
                    {
                        // Type 9 removes an expense line together with any lines whose
                        // iParentLineId points to it.
                        string sQ = "DELETE FROM tblExpenses WHERE (iLineId = " + iPKEntity.ToString() + " OR iParentLineId = " + iPKEntity.ToString() + ") AND iItemId = " + iItemId.ToString();
                        bStatus &= _mdb.ExecuteSQL(sQ);
                    }
                    else if (iEntityType == 10 && iPKEntity > 0) // ItemPrice
                    {
                        iEntityId2 = Convert.ToInt32(row["iEntityId2"]);
                        // ItemPrice rows are matched by the sub-item id and by the second id as
                        // the line id, without an item filter.
                        string sQ = "DELETE FROM ItemPrice WHERE iSubItemId = " + iPKEntity.ToString() + " AND iLineId = " + iEntityId2.ToString();
                        bStatus &= _mdb.ExecuteSQL(sQ);
                    }
                    else if (iEntityType == 11 && iPKEntity > 0) // ResTerms
                    {
                        iEntityId2 = Convert.ToInt32(row["iEntityId2"]);
                        // ResTerms rows are matched by the entity id as the line id, within the
                        // entry's item.
                        string sQ = "DELETE FROM ResTerms WHERE iLineId = " + iPKEntity.ToString() + " AND iItemId = " + iItemId.ToString();
                        bStatus &= _mdb.ExecuteSQL(sQ);
                    }
                    else if (iEntityType == 12)
                    {
                            // Type 12 deletes nothing. It recalculates paid marks for entity
                            // iPKEntity through CPaidProcs, using the invoice item of the entry's
                            // item. When that succeeds, it reports the change to the service with
                            // GeneralCheck and UsSetPaidMark. The recalculation result joins
                            // bStatus; the GeneralCheck result does not.
                            bool bPaidMarks = new EZBrain.CPaidProcs(new CDBInterface(_mdb, _Service)).Upd_Paid_Marks(_Token.GetItem(iItemId).iInvoiceItemId, iItemId, iPKEntity, EZBrain.eResPaidMark_WhatChanged_t.None, 0);
                            if(bPaidMarks)
                                _Service.GeneralCheck(iItemId, "UsSetPaidMark", iPKEntity.ToString(), "");
                            bStatus &= bPaidMarks;
                    }
                    else if (iEntityType == 13 && iPKEntity > 0) // ItemBranches
                    {
                        // Type 13 clears all ItemBranches rows of the token's item, whatever item
                        // the entry names, and then downloads them again from the fixed early
                        // start with the PerItem overload.
                        string sQ = string.Format("DELETE from ItemBranches where iItemId = {0}", _Token.iItemId);
                        bStatus &= _mdb.ExecuteSQL(sQ);

                        iReplicateTable("ItemBranches", "2001-01-01", iClientVer, eTblType_t.PerItem);
                    }
                }
            }
            else bStatus = true;
            return bStatus;
        }

        /// <summary>
        /// Computes the license bit mask from two downloads. The first row of the dtLicense table
        /// supplies a base iLicense, which is 0 when the column is missing or not numeric. Each
        /// ItemLicense row whose dtLicense is at or after dtNow adds its iLicenseType bits, and
        /// expired rows add nothing. Example: base 2, a valid row of type 1 and an expired row of
        /// type 4 give 3. A first table with no rows makes Rows[0] throw out of this method.
        /// </summary>
        private int CalciLicenseType(DateTime dtNow)
        {
            int iRetVal = 0;
            DataRow row;
            int i;
            int iLicenseType;
            DataSet ds;

            int iLicense = 0;
            ds = _Service.dstblRepl("dtLicense", "01/01/2001", _Token.iVer);
            if (ds != null && ds.Tables.Count > 0)
            {
                row = ds.Tables[0].Rows[0];
                DateTime dtLicense;
                try
                {
                    dtLicense = Convert.ToDateTime(row["dtLicense"]);
                }
                catch
                {
                    dtLicense = Convert.ToDateTime("2001-01-01");
                }

                try 
                {
                    iLicense = Convert.ToInt32(row["iLicense"]);
                }
                catch
                {
                }
            }


            ds = _Service.dstblRepl("ItemLicense", "01/01/2001", _Token.iVer);
            if (ds != null && ds.Tables.Count > 0)
            {
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    row = ds.Tables[0].Rows[i];
                    DateTime dtLicense = Convert.ToDateTime(row["dtLicense"]);
                    iLicenseType = Convert.ToInt32(row["iLicenseType"]);
                    // Bits are ORed, so two valid rows of the same type count once. Example: types
                    // 1 and 1 still give 1, while 1 and 2 give 3.
                    if (dtLicense >= dtNow)
                        iRetVal |= iLicenseType;
                }
            }
            iRetVal |= iLicense;
            
            return iRetVal;
        }

        #endregion



        #endregion

    }
}
