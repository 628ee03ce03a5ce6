/*
 * Reads and writes a local SQL Server Compact database through one shared connection or per-call
 * connections, and can also open an Access file over OLE DB. Query and ExecuteTransaction use the
 * shared Conn/Cmd pair, which stays open across calls while the bKeepConnOpen counter is above
 * zero. ExecuteSQL, ExecuteScaler and ExecInsUpd each open and dispose their own connection. Many
 * queries come from .sql files read by SQLQuery; these are split on '~' and their @name
 * placeholders are filled by plain text replacement before the ds helper runs them. Maintenance
 * calls (Shrink, RunMaint, Verify, Repair, Upgrade4) act on the whole database file through
 * SqlCeEngine.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using System.Xml.Serialization;
using EZCommon;
using EZMisc;
using EZBrainApi;

#endregion

namespace LanvoVio
{
    public partial class CMdb
    {
        /// <summary>
        /// OLE DB connection and command to the Access file; they are set only by the constructor
        /// called with bAccess = true.
        /// </summary>
        private OleDbConnection ConnAccess;
        private OleDbCommand CmdAccess;

        /// <summary>
        /// Shared connection and command behind Query and ExecuteTransaction, and the connection
        /// that bKeepConnOpen and CloseConn close.
        /// </summary>
        private SqlCeConnection Conn;
        private SqlCeCommand Cmd;

        private string _sLogFilePath;

        private CInfoToken _Token;

        /// <summary>
        /// Item id read live from the token on each access, so it follows any change made to the
        /// token after construction.
        /// </summary>
        private int _iItemId { get { return _Token.iItemId; } }

        private eLang_t _eLang;
        private string _sQueriesDir;
        /// <summary>
        /// Nesting depth of keep-open requests; it never drops below zero because the setter clamps
        /// it.
        /// </summary>
        private int _iKeepConnOpen_Counter;

        /// <summary>
        /// Works as a nesting counter rather than a flag: each true adds one request and each false
        /// removes one. Setting true never opens the connection itself; Query and
        /// ExecuteTransaction open it on demand. Example: true, true, false leaves the counter at
        /// 1, so the getter still returns true and Conn stays open; a second false brings it to 0
        /// and closes Conn.
        /// </summary>
        public bool bKeepConnOpen
        {
            get { return _iKeepConnOpen_Counter > 0; }
            set
            {
                if (value)
                {
                    _iKeepConnOpen_Counter++;
                }
                else
                {
                    _iKeepConnOpen_Counter--;
                    // Extra false assignments are absorbed here, so one later true is again enough
                    // to keep the connection open.
                    if (_iKeepConnOpen_Counter < 0)
                    {
                        _iKeepConnOpen_Counter = 0;
                    }
                }
                // Closing happens only when the last request is released. It cannot run right
                // after a true, because the increment leaves the counter at 1 or more.
                if (_iKeepConnOpen_Counter == 0 && Conn.State == ConnectionState.Open)
                {
                    //close
                    Conn.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// SQL Compact connection string built by the constructor; Shrink, RunMaint, Verify,
        /// Repair, Upgrade4 and every per-call connection reuse it.
        /// </summary>
        string sConnectionString = "";

        /// <summary>
        /// Sets up the shared SQL Compact connection without opening it. Failures while creating
        /// the objects are logged, and construction still completes.
        /// </summary>
        public CMdb(CInfoToken a_Token, string sLogFilePath)
        {
            _Token = a_Token;
            _sLogFilePath = sLogFilePath;
            _sQueriesDir = a_Token.sQueriesDir;
            _eLang = a_Token.eLang;
            // The Access path is the SQL Compact path with the file name EZData.sdf swapped for
            // the .mdb name. The swap only happens when sMdbPath contains that exact file name.
            string sConnectionStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                                             _Token.sMdbPath.Replace("EZData.sdf", "Calrarex.mdb");
            // Max Database Size is given in megabytes and raises the engine's default size limit
            // for this file.
            sConnectionString = "Data Source=" + _Token.sMdbPath + ";Max Database Size = 4091";
            try
            {
                Conn = new SqlCeConnection();
                Conn.ConnectionString = sConnectionString;
                Cmd = new SqlCeCommand("select * from Params", Conn);
            }
            catch (Exception Ex)
            {
                CLogger.LogErr("CMdb.Constractor", Ex);
            }
        }

        /// <summary>
        /// Copies every Dictionary and Msgs row from this database into the .sdf file at
        /// sBlankPath. Each row is upserted: a count query checks for the key, then an update or an
        /// insert follows. Rows are read through the ds helper, while writes go through a separate
        /// local connection and command. The local connection is opened lazily before each
        /// statement.
        /// </summary>
        public void FillBlank()
        {
            string sBlankPath = @"D:\Calrarex\Client\EZgo\EZGO\CalrarexClient\Blank.sdf";
            SqlCeConnection cnn = new SqlCeConnection(@"Data Source=" + sBlankPath);
            SqlCeCommand Cmd = new SqlCeCommand("select * from Params", cnn);
            string sQuery = "select * from Dictionary";
            DataSet ds = this.ds(sQuery);
            DataRow row;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                row =  ds.Tables[0].Rows[i];
                // Values are pasted into the text. Single quotes are doubled so that a key such as
                // O'Neil becomes O''Neil inside the quoted literal.
                sQuery = "select count(sKey) from Dictionary where sKey='@sKey' and iLang = @iLang" ;
                sQuery = sQuery.Replace("@sKey", row["sKey"].ToString().Replace("'", "''"));
                sQuery = sQuery.Replace("@iLang", row["iLang"].ToString());
                Cmd.CommandText = sQuery;
                if (cnn.State == ConnectionState.Closed)
                {
                    cnn.Open();
                }
                // ExecuteScalar returns the count for the key and language pair. Anything that
                // does not convert to an integer is treated as 0, which leads to an insert.
                string x = Cmd.ExecuteScalar().ToString();
                int iTst;
                try
                {
                    iTst = Convert.ToInt32(x);
                }
                catch
                {
                    iTst = 0;
                }
                // A count above zero means the key already exists for that language in the target
                // file, so only its translation is overwritten.
                if (iTst > 0)
                {
                    sQuery = "update Dictionary set sTranslation='@sTranslation' where sKey='@sKey' and iLang = @iLang";
                    sQuery = sQuery.Replace("@sKey", row["sKey"].ToString().Replace("'", "''"));
                    sQuery = sQuery.Replace("@iLang", row["iLang"].ToString());
                    sQuery = sQuery.Replace("@sTranslation", row["sTranslation"].ToString().Replace("'", "''"));
                    Cmd.CommandText = sQuery;
                    if (cnn.State == ConnectionState.Closed)
                    {
                        cnn.Open();
                    }
                    x = Cmd.ExecuteNonQuery().ToString();
                }
                else
                {
                    sQuery = "insert into Dictionary (sKey, iLang, sTranslation) values ('@sKey', @iLang, '@sTranslation')";
                    sQuery = sQuery.Replace("@sKey", row["sKey"].ToString().Replace("'", "''"));
                    sQuery = sQuery.Replace("@iLang", row["iLang"].ToString());
                    sQuery = sQuery.Replace("@sTranslation", row["sTranslation"].ToString().Replace("'", "''"));
                    Cmd.CommandText = sQuery;
                    if (cnn.State == ConnectionState.Closed)
                    {
                        cnn.Open();
                    }
                    x = Cmd.ExecuteNonQuery().ToString();
                }
            }

            // Second pass over Msgs, keyed by iLineId and iLang instead of sKey and iLang.
            sQuery = "select * from Msgs";
            ds = this.ds(sQuery);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                row = ds.Tables[0].Rows[i];
                sQuery = "select count(iLineId) from Msgs where iLineId=@iLineId and iLang = @iLang";
                sQuery = sQuery.Replace("@iLineId", row["iLineId"].ToString());
                sQuery = sQuery.Replace("@iLang", row["iLang"].ToString());
                Cmd.CommandText = sQuery;
                if (cnn.State == ConnectionState.Closed)
                {
                    cnn.Open();
                }
                string x = Cmd.ExecuteScalar().ToString();
                int iTst;
                try
                {
                    iTst = Convert.ToInt32(x);
                }
                catch
                {
                    iTst = 0;
                }
                if (iTst > 0)
                {
                    sQuery = "update Msgs set iItemId=@iItemId, sHeadLine='@sHeadLine', sBody = '@sBody' where iLineId=@iLineId and iLang = @iLang";
                    sQuery = sQuery.Replace("@iLineId", row["iLineId"].ToString());
                    sQuery = sQuery.Replace("@iLang", row["iLang"].ToString());
                    sQuery = sQuery.Replace("@iItemId", row["iItemId"].ToString());
                    // A null headline is written as an empty string literal (''), not as NULL.
                    if (row.IsNull("sHeadLine"))
                    {
                        sQuery = sQuery.Replace("@sHeadLine", "");
                    }
                    else
                    {
                        sQuery = sQuery.Replace("@sHeadLine", row["sHeadLine"].ToString().Replace("'", "''"));
                    }
                    sQuery = sQuery.Replace("@sBody", row["sBody"].ToString().Replace("'", "''"));
                    Cmd.CommandText = sQuery;
                    if (cnn.State == ConnectionState.Closed)
                    {
                        cnn.Open();
                    }
                    x = Cmd.ExecuteNonQuery().ToString();
                }
                else
                {
                    sQuery = "insert into Msgs (iLineId, iLang, iItemId, sHeadLine, sBody) values (@iLineId, @iLang, @iItemId, '@sHeadLine', '@sBody')";
                    sQuery = sQuery.Replace("@iLineId", row["iLineId"].ToString());
                    sQuery = sQuery.Replace("@iLang", row["iLang"].ToString());
                    sQuery = sQuery.Replace("@iItemId", row["iItemId"].ToString());
                    if (row.IsNull("sHeadLine"))
                    {
                        sQuery = sQuery.Replace("@sHeadLine", "");
                    }
                    else
                    {
                        sQuery = sQuery.Replace("@sHeadLine", row["sHeadLine"].ToString().Replace("'", "''"));
                    }
                    sQuery = sQuery.Replace("@sBody", row["sBody"].ToString().Replace("'", "''"));
                    Cmd.CommandText = sQuery;
                    if (cnn.State == ConnectionState.Closed)
                    {
                        cnn.Open();
                    }
                    x = Cmd.ExecuteNonQuery().ToString();
                }
            }
        }

        /// <summary>
        /// With bAccess true, only the OLE DB objects are created and the method returns early, so
        /// Conn and Cmd stay unset. With bAccess false it matches the other constructor, except
        /// that the connection string has no Max Database Size setting.
        /// </summary>
        public CMdb(CInfoToken a_Token, string sLogFilePath, bool bAccess)
        {
            _Token = a_Token;
            _sLogFilePath = sLogFilePath;
            _sQueriesDir = a_Token.sQueriesDir;
            _eLang = a_Token.eLang;
            string sConnectionStringAccess = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _Token.sMdbPath.Replace("EZData.sdf", "Calrarex.mdb");
            sConnectionString = "Data Source=" + _Token.sMdbPath;
            try
            {
                if (bAccess)
                {
                    ConnAccess = new OleDbConnection(sConnectionStringAccess);
                    CmdAccess = new OleDbCommand("SELECT * FROM Dummy", ConnAccess);
                    return;
                }

                Conn = new SqlCeConnection();
                Conn.ConnectionString = sConnectionString;
                Cmd = new SqlCeCommand("select * from Params", Conn);
            }
            catch (Exception Ex)
            {
                CLogger.LogErr("CMdb.Constractor", Ex);
            }
        }

        /// <summary>
        /// Closes the shared connection and swallows any error. It does not reset the keep-open
        /// counter the way CloseConn does.
        /// </summary>
        public void Dispose()
        {
            try { Conn.Close(); }
            catch { }
        }

        /// <summary>
        /// Force-closes the shared connection and resets the keep-open counter to zero, so any
        /// outstanding true requests are discarded.
        /// </summary>
        public void CloseConn()
        {
            try
            {
                if (Conn.State == ConnectionState.Open)
                {
                    Conn.Close();
                }
                _iKeepConnOpen_Counter = 0;
            }
            catch { }
        }

        /// <summary>
        /// Reclaims empty pages in the database file through SqlCeEngine. Unlike the other
        /// maintenance calls, errors are not caught here.
        /// </summary>
        public void Shrink()
        {
            SqlCeEngine engine = new SqlCeEngine(sConnectionString);
            engine.Shrink();
        }

        /// <summary>
        /// Returns false if verify, repair or compact throws. The Upgrade step runs afterwards in
        /// its own try block, and its failure does not change the result.
        /// </summary>
        public bool RunMaint()
        {
            bool bSucceed = true;
            SqlCeEngine engine = new SqlCeEngine(sConnectionString);
            try
            {
                if (!engine.Verify())
                {
                    // Repair runs only when Verify reports damage. RecoverAllPossibleRows keeps
                    // every row that can be read back, even from damaged pages.
                    engine.Repair(null, RepairOption.RecoverAllPossibleRows);
                }
                // A null connection string compacts the file in place under the same name.
                engine.Compact(null);
            }
            catch (Exception)
            {
                bSucceed = false;
            }

            try
            {
                engine.Upgrade();
            }
            catch { }

            return bSucceed;
        }

        /// <summary>
        /// Returns the engine's own Verify result, or false if verifying throws.
        /// </summary>
        public bool Verify()
        {
            bool bSucceed = true;
            SqlCeEngine engine = new SqlCeEngine(sConnectionString);
            try
            {
                bSucceed = engine.Verify();
            }
            catch (Exception)
            {
                bSucceed = false;
            }
            return bSucceed;
        }

        /// <summary>
        /// Repairs unconditionally, recovering all readable rows; any exception gives false.
        /// </summary>
        public bool Repair()
        {
            bool bSucceed = true;
            SqlCeEngine engine = new SqlCeEngine(sConnectionString);
            try
            {
                engine.Repair(null, RepairOption.RecoverAllPossibleRows);
            }
            catch (Exception)
            {
                bSucceed = false;
            }
            return bSucceed;
        }

        /// <summary>
        /// Upgrades the database file format through SqlCeEngine.Upgrade; any exception gives
        /// false.
        /// </summary>
        public bool Upgrade4()
        {
            bool bSucceed = true;
            SqlCeEngine engine = new SqlCeEngine(sConnectionString);
            try
            {
                engine.Upgrade();
            }
            catch (Exception)
            {
                bSucceed = false;
            }
            return bSucceed;
        }

        /// <summary>
        /// Runs sQuery on the shared Cmd and opens Conn if needed. The connection stays open after
        /// the reader is returned, so the caller must close the reader and release the connection
        /// through bKeepConnOpen or CloseConn. Because Cmd is shared, its CommandText is
        /// overwritten by the next call. On failure the error is logged and null is returned.
        /// </summary>
        public SqlCeDataReader Query(string sQuery)
        {
                Cmd.CommandText = sQuery;
                try
                {
                    if (Conn.State != ConnectionState.Open)
                    {
                        Conn.Open();
                    }
                    return Cmd.ExecuteReader();
                }
                catch (Exception Ex)
                {
                    CLogger.LogErr("Query: " + sQuery, Ex);
                }
            return null;
        }

        /// <summary>
        /// Runs each statement from lstSQLs, in list order, inside one transaction on the shared
        /// connection. The transaction is committed only if every statement succeeds; otherwise it
        /// is rolled back and the failing statement is logged. An empty list commits an empty
        /// transaction and returns true.
        /// </summary>
        public bool ExecuteTransaction(ArrayList lstSQLs)
        {
            bool bSucceed = true;

            if (Conn.State == ConnectionState.Closed)
            {
                Conn.Open();
            }

            // A new command from the same connection is used here so that the shared Cmd's text is
            // left untouched.
            SqlCeTransaction Transaction = Conn.BeginTransaction();
            SqlCeCommand command = Conn.CreateCommand();
            string sLastSQL = "";
            
            command.Transaction = Transaction;
            try
            {
                for (int iLine = 0; iLine < lstSQLs.Count; iLine++)
                {
                    sLastSQL = lstSQLs[iLine].ToString();
                    command.CommandText = sLastSQL;
                    command.ExecuteNonQuery();
                }
                Transaction.Commit();
                return bSucceed;
            }
            catch (Exception Final)
            {
                bSucceed = false;
                Transaction.Rollback();
                CLogger.LogErr("db.ExecuteTransaction sSQL: " + sLastSQL, Final);
            }
            finally
            {
                // Runs after both commit and rollback and closes Conn whatever the bKeepConnOpen
                // counter says.
                Conn.Close();
            }
            return bSucceed;
        }

        /// <summary>
        /// Appends the numeric language value to toolbar button file names in the HTML. For
        /// example, if eLang converts to 1, TBar_btOrder.gif becomes TBar_btOrder_1.gif. The match
        /// includes the trailing dot, so a name that already has a suffix is not changed a second
        /// time.
        /// </summary>
        public string TranslateSpecialButtons(string sScriptName, string sInnerHtml, eLang_t eLang)
        {
            sInnerHtml = sInnerHtml.Replace("TBar_btOrder.", "TBar_btOrder_" + (Convert.ToInt32(eLang)).ToString() + ".");
            sInnerHtml = sInnerHtml.Replace("TBar_btCRM.", "TBar_btCRM_" + (Convert.ToInt32(eLang)).ToString() + ".");
            sInnerHtml = sInnerHtml.Replace("TBar_btIncomes.", "TBar_btIncomes_" + (Convert.ToInt32(eLang)).ToString() + ".");
            sInnerHtml = sInnerHtml.Replace("TBar_btHelp.", "TBar_btHelp_" + (Convert.ToInt32(eLang)).ToString() + ".");
            sInnerHtml = sInnerHtml.Replace("TBar_btContactUs.", "TBar_btContactUs_" + (Convert.ToInt32(eLang)).ToString() + ".");
            sInnerHtml = sInnerHtml.Replace("TBar_btExit.", "TBar_btExit_" + (Convert.ToInt32(eLang)).ToString() + ".");
            sInnerHtml = sInnerHtml.Replace("TBar_btInvoices.", "TBar_btInvoices_" + (Convert.ToInt32(eLang)).ToString() + ".");
            return sInnerHtml;
        }

        /// <summary>
        /// Looks up a message body by id with a fallback chain: requested language, then Hebrew,
        /// then English. A body found through the fallback gets the id as a prefix; if none is
        /// found, the placeholder text Msg_ plus the id is returned.
        /// </summary>
        public string Msg(int iMsgId, eLang_t eLang)
        {
            string sMsg = "";
            string sSqlScaler = string.Format("SELECT sBody from Msgs WHERE iLineId = {0} AND iLang = {1}", iMsgId,
                (int)eLang);
            // ExecuteScaler returns null on any failure, including a missing row, and an empty
            // string for a NULL body. Both cases count as not found.
            sMsg = this.ExecuteScaler(sSqlScaler);
            if (sMsg == null || sMsg.Length == 0)
            {
                sSqlScaler = string.Format("SELECT sBody from Msgs WHERE iLineId = {0} AND iLang = {1}", iMsgId, (int)eLang_t.Hebrew);
                sMsg = this.ExecuteScaler(sSqlScaler);
                if (sMsg == null || sMsg.Length == 0)
                {
                    sSqlScaler = string.Format("SELECT sBody from Msgs WHERE iLineId = {0} AND iLang = {1}", iMsgId, (int)eLang_t.English);
                    sMsg = this.ExecuteScaler(sSqlScaler);
                }
                if (sMsg != null && sMsg.Length > 0)
                {
                    // Marks text taken from a fallback language; for example, id 42 found only in
                    // English returns "(42) " followed by the body.
                    sMsg = "(" + iMsgId.ToString() + ") " + sMsg;
                }
            }
            if (sMsg == null || sMsg.Length == 0) return "Msg_" + iMsgId.ToString();
            return sMsg;            
        }

        /// <summary>
        /// Reads the query text from the file _sQueriesDir + sQueryName + ".sql" using the template
        /// parser. The name is appended directly, so _sQueriesDir must end with a path separator.
        /// On failure the error is logged and an empty string is returned.
        /// </summary>
        public string SQLQuery(string sQueryName)
        {
            string sSQL = "";

            try
            {
                CHtmlTemplateParser cHtmlTemplateParser = new CHtmlTemplateParser();
                cHtmlTemplateParser.sTemplateFileName = _sQueriesDir + sQueryName + ".sql";
                sSQL = Convert.ToString(cHtmlTemplateParser.GetParsedHtmlFile());
            }
            catch (Exception Ex)
            {
                CLogger.LogErr("SQLQuery." + sQueryName, Ex);
            }
            return sSQL;
        }

        /// <summary>
        /// Applies a batch of insert-or-update items on one connection opened for the whole batch.
        /// Each item runs its sExists query, unless bUpdateOnly is set, and then runs sUpd or sIns.
        /// The first exception stops the loop and returns false. Statements already executed are
        /// not undone, because no transaction wraps the batch.
        /// </summary>
        public bool ExecInsUpd(List<CInsUpd> lst)
        {
            bool b = true;
            try
            {
                DataSet ds;
                int iLineVer;
                using (SqlCeConnection oConnection = new SqlCeConnection(sConnectionString))
                {
                    oConnection.Open();

                    foreach (CInsUpd i in lst)
                    {
                        iLineVer = 0;
                        ds = null;
                        // Skipping the existence query leaves ds null. In that case iLineVer stays
                        // 0 and the update runs unconditionally.
                        if (!i.bUpdateOnly)
                        {
                            using (SqlCeCommand oSqlCeCommand = new SqlCeCommand(i.sExists, oConnection))
                            {
                                using (SqlCeDataAdapter da = new SqlCeDataAdapter(oSqlCeCommand))
                                {
                                    ds = new DataSet();
                                    da.Fill(ds);
                                }
                            }
                        }
                        if (i.bUpdateOnly || Exists(ds, out iLineVer))
                        {
                            bool bUpdate = true;
                            // A stored version above zero lets the update be skipped when it
                            // matches the incoming one. For example, with stored 7 and item 7
                            // nothing runs; with item 8, sUpd runs.
                            if (iLineVer > 0)
                            {
                                try
                                {
                                    if (iLineVer == i.iLineVer)
                                    {
                                        bUpdate = false;
                                    }
                                }
                                catch { }
                            }

                            if (bUpdate)
                            {
                                using (SqlCeCommand cmd2 = new SqlCeCommand(i.sUpd, oConnection))
                                {
                                    cmd2.ExecuteNonQuery();
                                }
                            }
                        }
                        else
                        {
                            // Reached when sExists finds no row, a zero count or an unreadable
                            // first cell.
                            using (SqlCeCommand cmd2 = new SqlCeCommand(i.sIns, oConnection))
                            {
                                cmd2.ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            catch
            {
                b = false;
            }
            return b;
        }

        /// <summary>
        /// Interprets an sExists result set: the item exists when the first cell of the first row
        /// converts to a number above zero. When there is more than one column, the value of a
        /// column named iLineVer is also returned. Any conversion error makes the method return
        /// false, or leaves iLineVer at 0 when only that read fails.
        /// </summary>
        private bool Exists(DataSet ds, out int iLineVer)
        {
            bool bExists = false;
            iLineVer = 0;
            try
            {
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    bExists = Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
                    if (bExists)
                    {
                        try
                        {
                            // A single-column result carries no version, so iLineVer stays 0 and
                            // no version check is made.
                            if (ds.Tables[0].Columns.Count > 1)
                            {
                                foreach (object oColumn in ds.Tables[0].Columns)
                                {
                                    if (((System.Data.DataColumn)oColumn).ColumnName == "iLineVer")
                                    {
                                        iLineVer = Convert.ToInt32(ds.Tables[0].Rows[0]["iLineVer"]);
                                        // A zero or negative version is returned as read; the
                                        // caller treats anything up to 0 as no version.
                                        if (iLineVer <= 0)
                                        {
                                            break;
                                        }
                                        iLineVer = iLineVer;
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
        /// Runs one non-query on its own short-lived connection and returns true on success.
        /// </summary>
        public bool ExecuteSQL(string sSQL)
        {
            try
            {
                using (SqlCeConnection oConnection = new SqlCeConnection(sConnectionString))
                {
                    using (SqlCeCommand cmd = new SqlCeCommand(sSQL, oConnection))
                    {
                        oConnection.Open();
                        cmd.ExecuteNonQuery();
                        return true;
                    }
                }
            }
            catch (Exception Final)
            {
                // Any failing statement containing the lower-case text "drop table" is reported as
                // success without logging, so dropping a table that does not exist counts as done.
                // The check is case-sensitive.
                if (sSQL.IndexOf("drop table") > -1)
                {
                    return true;
                }
                CLogger.LogErr("ExecuteSQL: " + sSQL, Final);
            }
            return false;
        }

        /// <summary>
        /// Runs a silent scalar query and returns 0 when it fails, when the text is null, or when
        /// the result is not an integer, such as the empty string produced by a NULL value.
        /// </summary>
        public int ExecuteIntScalar(string sSQL)
        {
            string s = ExecuteScaler(sSQL, true);
            try
            {
                return s == null ? 0 : Convert.ToInt32(s);
            }
            catch { return 0; }
        }

        /// <summary>
        /// Same as ExecuteIntScalar, but converts the result to a 64-bit value.
        /// </summary>
        public long ExecuteBigIntScalar(string sSQL)
        {
            string s = ExecuteScaler(sSQL, true);
            try
            {
                return s == null ? 0 : Convert.ToInt64(s);
            }
            catch { return 0; }
        }

        /// <summary>
        /// Convenience overloads that all reach the four-argument version below.
        /// </summary>
        public string ExecuteScaler(string sSQL)
        {
            return ExecuteScaler(false, sSQL);
        }

        public string ExecuteScaler(string sSQL, bool bSilent)
        {
            return ExecuteScaler(false, sSQL, bSilent);
        }

        public string ExecuteScaler(bool bKeepConnOpen, string sSQL)
        {
            return ExecuteScaler(bKeepConnOpen, sSQL, false);
        }

        /// <summary>
        /// Opens a connection for this call only and returns the first column of the first row as
        /// text. A NULL value becomes an empty string. No row, or any error, gives null, and the
        /// error is logged unless bSilent is true. The connection is disposed on return whatever
        /// a_bKeepConnOpen says.
        /// </summary>
        public string ExecuteScaler(bool a_bKeepConnOpen, string sSQL, bool bSilent)
        {
            try
            {
                using (SqlCeConnection oConnection = new SqlCeConnection(sConnectionString))
                {
                    using (SqlCeCommand cmd = new SqlCeCommand(sSQL, oConnection))
                    {
                        oConnection.Open();
                        return cmd.ExecuteScalar().ToString();
                    }
                }
            }
            catch (Exception Ex)
            {
                if (!bSilent)
                {
                    CLogger.LogErr(string.Format("ExecuteScaler failed: {0}, {1}\n{2}", sSQL, Ex.Message,
                        Ex.StackTrace
                        ));
                }
            }
            return null;
        }

        /// <summary>
        /// Branch id 0 is passed through into the SubItemList query text.
        /// </summary>
        public DataSet dsSubItemList(bool bHeadOffice, short iItemId)
        {
            return dsSubItemList(bHeadOffice, iItemId, 0);
        }

        public DataSet dsSubItemList(bool bHeadOffice, short iItemId, short iItemBranchId)
        {
            // Placeholders are replaced as plain text; bHeadOffice becomes 1 or 0.
            string sSQL = SQLQuery("SubItemList");
            sSQL = sSQL.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iItemBranchId", iItemBranchId.ToString());
            return ds(sSQL);
        }

        /// <summary>
        /// Returns the item itself together with every item whose iRealParentItemId points to it.
        /// </summary>
        public DataSet dsItems(short iItemId)
        {
            string sSQL = "SELECT * FROM Items where iItemId = " + iItemId.ToString() + " or  iRealParentItemId = " + iItemId.ToString();
            return ds(sSQL);
        }

        /// <summary>
        /// An iItemId of 0 selects the sub items of every item with an id above zero. Otherwise an
        /// iSubItemId of 0 selects all sub items of the item, and a positive value selects just
        /// that one. For example, item 3 with sub item 0 gives (0 = 0 or ...), which is true for
        /// every row of item 3.
        /// </summary>
        public DataSet dsSubItems(short iItemId, short iItemBranchId, int iSubItemId)
        {
            string sSQL;
            if (iItemId == 0)
            {
                sSQL = string.Format("select * from SubItems" + " where iItemId > 0");
            }
            else
            {
                sSQL = string.Format("select * from SubItems" + " where iItemId = {0} and ({1} = 0 or ({1} > 0 and iSubItemId = {1}))", iItemId, iSubItemId);
                // The branch filter is added only for a positive branch id and only when a
                // specific item is asked for.
                if (iItemBranchId > 0)
                {
                    sSQL += " AND iItemBranchId = " + iItemBranchId.ToString();
                }
            }
            return ds(sSQL);
        }

        /// <summary>
        /// Passes branch id 0, so no branch filter is applied.
        /// </summary>
        public Dictionary<int, EzModel.Data.Cache.bxSubItems> SubItems(short iItemId, int iSubItemId)
        {
            short iItemBranchId = 0;
            return SubItems(iItemId, iItemBranchId, iSubItemId);
        }

        /// <summary>
        /// Builds a map keyed by iSubItemId from the rows of dsSubItems, each filled through Fill.
        /// Dictionary.Add throws if two rows share an iSubItemId.
        /// </summary>
        public Dictionary<int, EzModel.Data.Cache.bxSubItems> SubItems(short iItemId, short iItemBranchId, int iSubItemId)
        {
            Dictionary<int, EzModel.Data.Cache.bxSubItems> dicSubItems = new Dictionary<int, EzModel.Data.Cache.bxSubItems>();
            DataSet ds = dsSubItems(iItemId, iItemBranchId, iSubItemId);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                EzModel.Data.Cache.bxSubItems oSubItem = new EZCommon.Cache.xSubItems();
                oSubItem.Fill(dr);
                dicSubItems.Add(oSubItem.iSubItemId, oSubItem);
            }
            return dicSubItems;
        }

        /// <summary>
        /// Only the info type SALES_SEGMENT is recognised; any other value returns null instead of
        /// a DataSet. A NULL iSalesSegment is returned as 0.
        /// </summary>
        public DataSet dsOrderSubInfo(string sInfoType, short iItemId, int iOrderId, short iLineType)
        {
            string sSQL = "";
            if (sInfoType == "SALES_SEGMENT")
            {
                sSQL = string.Format("SELECT case when iSalesSegment is null then 0 else iSalesSegment end as iSalesSegment FROM Orders WHERE iItemId = {0} and iOrderId = {1} and iLineType = {2}", iItemId, iOrderId, iLineType);
            }
            if (sSQL.Length <= 0)
            {
                return null;
            }
            return ds(sSQL);
        }

        /// <summary>
        /// Passes 0 for the sub item and the room, so neither filter is applied.
        /// </summary>
        public DataSet dsRoomsList(bool bHeadOffice, short iItemId, short iItemBranchId)
        {
            int iSubItemId = 0;
            short iRoomId = 0;
            return dsRoomsList(bHeadOffice, iItemId, iItemBranchId, iSubItemId, iRoomId);
        }

        /// <summary>
        /// Lists room names joined to their sub items. Columns that have no source here are filled
        /// with constants such as 0 and a fixed date string, so callers always see the same set of
        /// columns. Head office gets every room with no WHERE clause; other callers are limited to
        /// the token's item id, and each further filter is added only for a positive argument.
        /// </summary>
        public DataSet dsRoomsList(bool bHeadOffice, short iItemId, short iItemBranchId, int iSubItemId, short iRoomId)
        {
            string sSQL = "select RN.iItemId, RN.iSubItemId, RN.iRoomId, RN.sRoomName, RN.iSort, RN.iBlockSort, RN.iCategories, RN.cPropertyOwnerPercent, 0 as iRoomsGroup, 0 as iPropertyOwnerId, RN.cManagementFee, RN.iSonRoomId, SI.bDorm, 0 as bClean, 0 as bOOO, 0 as iCleanId, '2001-01-01' as dtCleanDate, '2001-01-01' as dtCreated, '2001-01-01' as dtEnd, RN.iLineId from tblSIRoomsNames as RN" + " inner join SubItems as SI on RN.iItemId = SI.iItemId and RN.iSubItemId = SI.iSubItemId";
            if (!bHeadOffice)
            {
                sSQL += " WHERE RN.iItemId = @iItemId";
                // The item filter is taken from the token through _iItemId, not from the iItemId
                // parameter.
                sSQL = sSQL.Replace("@iItemId", _iItemId.ToString());
                if (iItemBranchId > 0)
                {
                    sSQL += " AND SI.iItemBranchId = " + iItemBranchId.ToString();
                }
                if (iSubItemId > 0)
                {
                    sSQL += " AND SI.iSubItemId = " + iSubItemId.ToString();
                }
                if (iRoomId > 0)
                {
                    sSQL += " AND RN.iRoomId = " + iRoomId.ToString();
                }
            }
            return ds(sSQL);
        }

        /// <summary>
        /// Passes sub item 0 into the Misc_2 query.
        /// </summary>
        public DataSet dsResLines(short iItemId, DateTime dtStart, DateTime dtEnd)
        {
            int iSubItemId = 0;
            return dsResLines(iItemId, iSubItemId, dtStart, dtEnd);
        }

        public DataSet dsResLines(short iItemId, int iSubItemId, DateTime dtStart, DateTime dtEnd)
        {
            string sSQL = SQLQuery("Misc_2");
            string[] sSQLs = sSQL.Split('~');
            // Uses the fourth '~'-separated segment of Misc_2.sql; the file must contain at least
            // four segments.
            sSQL = sSQLs[3];

            // Dates are written in yyyy-MM-dd form to match the text literals in the query.
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iSubItemId", iSubItemId.ToString());
            return ds(sSQL);
        }

        public DataSet dsAdds(short iItemId, DateTime dtValue)
        {
            string sSQL = SQLQuery("Misc_2");
            string[] sSQLs = sSQL.Split('~');
            // Uses the third segment of Misc_2.sql with its own WHERE clause, filled with the
            // given day and item.
            sSQL = sSQLs[2];
            sSQL = sSQL.Replace("@dtValue", dtValue.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            return ds(sSQL);
        }

        /// <summary>
        /// Reuses the third Misc_2 segment up to its first upper-case WHERE and appends a
        /// date-range filter. If the segment has no upper-case WHERE, IndexOf returns -1 and
        /// Substring throws.
        /// </summary>
        public DataSet dsAdds(short iItemId, DateTime dtStart, DateTime dtEnd)
        {
            string sSQL = SQLQuery("Misc_2");
            string[] sSQLs = sSQL.Split('~');
            sSQL = sSQLs[2];
            int iPosWhere = sSQL.IndexOf("WHERE");
            sSQL = sSQL.Substring(0, iPosWhere); // remove the where clause, it changes order from what we need
            // The end bound is the day after dtEnd compared with <, so rows on dtEnd are included:
            // an end on day D gives the range start <= dtValue < D+1. Only rows with iLineStatus 1
            // are returned, and the clause relies on whitespace left before the cut point.
            sSQL += string.Format("where A.iItemId = {0} and '{1}' <= A.dtValue and A.dtValue < '{2}' and A.iLineStatus = 1", iItemId, dtStart.ToString("yyyy-MM-dd"), (dtEnd.AddDays(1)).ToString("yyyy-MM-dd"));
            return ds(sSQL);
        }

        /// <summary>
        /// Same cut as the date-range overload, filtering on a single line id with iLineStatus 1.
        /// </summary>
        public DataSet dsAdds(short iItemId, int iLineId)
        {
            string sSQL = SQLQuery("Misc_2");
            string[] sSQLs = sSQL.Split('~');
            sSQL = sSQLs[2];
            int iPosWhere = sSQL.IndexOf("WHERE");
            sSQL = sSQL.Substring(0, iPosWhere); // remove the where clause, it changes order from what we need
            sSQL += string.Format("where A.iItemId = {0} and A.iLineId = {1} and A.iLineStatus = 1", iItemId, iLineId);
            return ds(sSQL);
        }

        /// <summary>
        /// Same cut, filtering on an order id and line type with iLineStatus 1.
        /// </summary>
        public DataSet dsAdds(short iItemId, int iOrderId, short iLineType)
        {
            string sSQL = SQLQuery("Misc_2");
            string[] sSQLs = sSQL.Split('~');
            sSQL = sSQLs[2];
            int iPosWhere = sSQL.IndexOf("WHERE");
            sSQL = sSQL.Substring(0, iPosWhere); // remove the where clause, it changes order from what we need
            sSQL += string.Format("where A.iItemId = {0} and A.iOrderId = {1} and A.iLineType = {2} and A.iLineStatus = 1", iItemId, iOrderId, iLineType);
            return ds(sSQL);
        }

        /// <summary>
        /// Reads the status rows of one custom field, whose table name is CustField plus the index;
        /// for example, index 2 reads CustField2. Head office gets the rows of every item.
        /// </summary>
        public DataSet dsSelfCustFld(bool bHeadOffice, short iItemId, int iIndex)
        {
            string sSQL = "select iItemId, sDesc , iStatusId from tblStatus where sTblName = '@sTblName'";
            if (!bHeadOffice)
            {
                sSQL += " and iItemId = @iItemId";
            }
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@sTblName", "CustField" + iIndex.ToString());
            return ds(sSQL);
        }

        /// <summary>
        /// Keys each description by item id and status id joined with '~'; for example, item 5 with
        /// status 12 gives "5~12". A repeated pair makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<string, string> dicSelfCustFld(bool bHeadOffice, short iItemId, int iIndex)
        {
            DataSet ds = dsSelfCustFld(bHeadOffice, iItemId, iIndex);
            Dictionary<string, string> dicFld = new Dictionary<string, string>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                dicFld.Add(string.Format("{0}~{1}", Convert.ToInt16(dr["iItemId"]), Convert.ToInt32(dr["iStatusId"])), dr["sDesc"].ToString());
            }
            return dicFld;
        }

        /// <summary>
        /// Builds offline room objects bound to this CMdb from dsRoomsList, keyed by each room's
        /// sKey. A repeated key makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<string, CSIRoom> dicRoomsList(bool bHeadOffice, short iItemId, short iItemBranchId)
        {
            DataSet ds = dsRoomsList(bHeadOffice, iItemId, iItemBranchId);
            Dictionary<string, CSIRoom> dicSIRooms = new Dictionary<string, CSIRoom>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                CSIRoom oSIRoom = new CSIRoomOffLine(this);
                oSIRoom.iItemId = Convert.ToInt16(dr["iItemId"]);
                oSIRoom.iSubItemId = Convert.ToInt16(dr["iSubItemId"]);
                oSIRoom.iRoomId = Convert.ToInt16(dr["iRoomId"]);
                oSIRoom.iSort = Convert.ToInt16(dr["iSort"]);
                oSIRoom.sRoomName = dr["sRoomName"].ToString();
                oSIRoom.cManagementFee = Convert.ToDecimal(dr["cManagementFee"]);
                oSIRoom.iBlockSort = Convert.ToInt16(dr["iBlockSort"]);
                oSIRoom.iCategories = Convert.ToInt16(dr["iCategories"]);
                oSIRoom.cPropertyOwnerPercent = Convert.ToInt16(dr["cPropertyOwnerPercent"]);
                // The room-list query selects constant 0 for iRoomsGroup and iPropertyOwnerId, so
                // these two fields are always 0 on rooms built here.
                oSIRoom.iRoomsGroup = Convert.ToInt16(dr["iRoomsGroup"]);
                oSIRoom.iPropertyOwnerId = Convert.ToInt16(dr["iPropertyOwnerId"]);
                oSIRoom.iSonRoomId = Convert.ToInt16(dr["iSonRoomId"]);
                dicSIRooms.Add(oSIRoom.sKey, oSIRoom);
            }
            return dicSIRooms;
        }

        /// <summary>
        /// Uses the seventh '~'-separated segment of Packages.sql, filled with the item and package
        /// ids.
        /// </summary>
        public DataSet dsPackageRooms(short iItemId, short iPackageId)
        {
            string sSQL = SQLQuery("Packages").Split('~')[6];
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iPackageId", iPackageId.ToString());
            return ds(sSQL);
        }

        /// <summary>
        /// Returns the sub item ids in a package as a map whose keys and values are the same id,
        /// used as a lookup set. A repeated id makes Add throw.
        /// </summary>
        public Dictionary<int, int> dicPackageRooms(short iItemId, short iPackageId)
        {
            DataSet ds = dsPackageRooms(iItemId, iPackageId);
            Dictionary<int, int> dicSubItems = new Dictionary<int, int>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                int iSubItemId = Convert.ToInt32(dr["iSubItemId"]);
                dicSubItems.Add(iSubItemId, iSubItemId);
            }
            return dicSubItems;
        }


    }
}
