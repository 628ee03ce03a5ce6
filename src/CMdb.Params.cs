/*
 * Client, report, room-count, parameter, translation and client-search data access for CMdb, each
 * built as SQL text by string formatting or placeholder replacement and run through the ds,
 * ExecuteScaler, ExecuteSQL and ExecuteIntScalar helpers. Report and list queries come from named
 * templates returned by SQLQuery, which hold several statements separated by '~'; a method
 * substitutes its placeholders and then picks one section by index. Methods that run several
 * queries in a row set the shared bKeepConnOpen flag for their duration and clear it in finally,
 * while the SubItems lookups drive Conn and Cmd directly and close Conn afterwards. Simple
 * settings live in Params as one row per item and name. Long text lives in ParamsLong, split into
 * 500-character rows under suffixed names, and GetParamLong joins those rows back together.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlServerCe;
using EZCommon;

namespace LanvoVio
{
    public partial class CMdb
    {
        #region Client db

        /// <summary>
        /// An iClientId of -1 returns every client of the item, and any other value returns at most
        /// that one client; in both cases any '&amp;amp;' in sFullName is turned back into '&amp;'.
        /// </summary>
        public DataSet dsClientLight(short iItemId, int iClientId)
        {
            string sSQL;

            if (iClientId == -1)
                sSQL = string.Format(
                    "select iItemId, iClientId, Replace(sFullName, '&amp;', '&') as sFullName, sTel1, bNoVat, iLang, bVIP, sAddress, sID, sHashClientId from Clients where iItemId = {0}", iItemId);
            else
                sSQL = string.Format(
                    "select iItemId, iClientId, Replace(sFullName, '&amp;', '&') as sFullName, sTel1, bNoVat, iLang, bVIP, sAddress, sID, sHashClientId from Clients where iItemId = {0} and iClientId = {1}", iItemId, iClientId);

            return ds(sSQL);

        }//dsClientLight

        /// <summary>
        /// Returns the item's clients whose dtRepl is strictly later than the given time; the
        /// literal keeps only whole seconds, so rows stamped after the start of that second but
        /// before dtRepl itself are returned too.
        /// </summary>
        public DataSet dsClientLight(short iItemId, DateTime dtRepl)
        {
            string sSQL = string.Format(
                "select iItemId, iClientId, Replace(sFullName, '&amp;', '&') as sFullName, sTel1, bNoVat, iLang, bVIP, sAddress, sID, sHashClientId from Clients where iItemId = {0} and dtRepl > '{1}'", iItemId, dtRepl.ToString("yyyy-MM-dd HH:mm:ss"));
            return ds(sSQL);

        }//dsClientLight

        /// <summary>
        /// Gathers the clients that have orders starting in a two-month window, followed by the
        /// item's agent clients. It returns null when neither query yields a row, and also when the
        /// first query throws before any row is added, since the empty catch hides every error.
        /// </summary>
        public DataSet dsClientLight_FirstTime(short iItemId)
        {
            string sSQL;
            DataSet dsRet = null;
            int iClientId;

            try
            {
                // Held on across the three or more ds calls below and cleared in finally even when
                // a query throws.
                bKeepConnOpen = true;

                // Builds the first day of the current month: on day 17, going back 17 days lands
                // on the last day of the previous month, and adding one day gives day 1.
                DateTime dtCheck = DateTime.Today.AddDays(-1 * DateTime.Today.Day);
                dtCheck = dtCheck.AddDays(1);
                // When the item keeps its own clients, orders join Clients on the same item;
                // otherwise the clients are stored under the item's parent (I.iParentItemId).
                CWhoAmI thisInst = this.WhoAmI(iItemId);
                if (thisInst.iItemId == thisInst.iClientsItemId)
                    sSQL = string.Format(
                        "select C.iItemId, C.iClientId, Replace(C.sFullName, '&amp;', '&') as sFullName, C.sTel1, C.bNoVat, C.iLang, C.bVIP, C.sAddress, C.sID, C.sHashClientId from Orders as O inner join Clients as C on O.iItemId = C.iItemId and O.iClientId = C.iClientId where O.iItemId = {0} and O.dtStart > '{1}' and O.dtStart < '{2}'", iItemId, dtCheck.ToString("yyyy-MM-dd"), dtCheck.AddMonths(2).ToString("yyyy-MM-dd"));
                else
                    sSQL = string.Format(
                            "select C.iItemId, C.iClientId, Replace(C.sFullName, '&amp;', '&') as sFullName, C.sTel1, C.bNoVat, C.iLang, C.bVIP, C.sAddress, C.sID, C.sHashClientId from Orders as O inner join Items as I on O.iItemId = I.iItemId inner join Clients as C on I.iParentItemId = C.iItemId and O.iClientId = C.iClientId where O.iItemId = {0} and O.dtStart > '{1}' and O.dtStart < '{2}'", iItemId, dtCheck.ToString("yyyy-MM-dd"), dtCheck.AddMonths(2).ToString("yyyy-MM-dd"));

                foreach (DataRow row in ds(sSQL).Tables[0].Rows)
                {
                    // The first row only supplies a client id and the item id that owns it. Its
                    // row and the table layout come from dsClientLight, and later rows are copied
                    // into that table by column
                    // position. All these selects must therefore list the same columns in the same
                    // order. A client found in both orders and agents, or in several orders, is
                    // added more than once.
                    if (dsRet == null)
                    {
                        iClientId = Convert.ToInt32(row["iClientId"]);
                        dsRet = dsClientLight(Convert.ToInt16(row["iItemId"]), iClientId);
                    }
                    else
                    {
                        DataRow datRow = dsRet.Tables[0].NewRow();
                        for (int j = 0; j < dsRet.Tables[0].Columns.Count; j++)
                        {
                            datRow[j] = row[j];
                        }
                        dsRet.Tables[0].Rows.Add(datRow);

                    }
                }//foreach


                // Agent clients of the same item; their rows are appended after the order clients
                // and share the table built from the first row found.
                sSQL = string.Format("select C.iItemId, C.iClientId, Replace(C.sFullName, '&amp;', '&') as sFullName, C.sTel1, C.bNoVat, C.iLang, C.bVIP, C.sAddress, C.sID, C.sHashClientId from Agents as A inner join Clients as C on A.iItemId = C.iItemId and A.iClientId = C.iClientId where A.iItemId = {0}", iItemId);
                foreach (DataRow row in ds(sSQL).Tables[0].Rows)
                {
                    if (dsRet == null)
                    {
                        iClientId = Convert.ToInt32(row["iClientId"]);
                        // The argument iItemId is used here; it equals the row's C.iItemId because
                        // the join and filter both tie C.iItemId to it.
                        dsRet = dsClientLight(iItemId, iClientId);
                    }
                    else
                    {
                        DataRow datRow = dsRet.Tables[0].NewRow();
                        for (int j = 0; j < dsRet.Tables[0].Columns.Count; j++)
                        {
                            datRow[j] = row[j];
                        }
                        dsRet.Tables[0].Rows.Add(datRow);

                    }
                }//foreach


            }
            catch
            {
            }
            finally
            {
                bKeepConnOpen = false;
            }
            // Null when nothing matched; otherwise a table with duplicates possible, as noted
            // above.
            return dsRet;


        }//dsClientLight


        #endregion

        #region Clients
        public DataSet dsClientStatistics(short iItemId, int iClientId)
        {
            // Only the first '~' section of the ClientStatistics template is used, and its
            // placeholders are replaced as plain text.
            string sSQL = SQLQuery("ClientStatistics");

            sSQL = sSQL.Split(Convert.ToChar("~"))[0];
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iClientId", iClientId.ToString());
            return ds(sSQL);

        }//dsClientStatistics

        #endregion

        #region MealsReport

        /// <summary>
        /// Only Breakfast (section 4) and Dinner (section 5) of the DailyStatus template are
        /// handled; any other fill kind returns null without querying.
        /// </summary>
        public DataSet dsMealsRpt_Step(short iItemId, eMealsRpt_Fill_t eMealsRpt_Fill, DateTime dtDate, int iOrderId, int iReservationsLineId)
        {
            DataSet dsRes = null;
            string sSQL;

            int iStepIx = -1;
            switch (eMealsRpt_Fill)
            {
                case eMealsRpt_Fill_t.Breakfast:
                    iStepIx = 4;
                    break;
                case eMealsRpt_Fill_t.Dinner:
                    iStepIx = 5;
                    break;
            }


            if (iStepIx > -1)
            {
                // Placeholders are replaced in the whole template before splitting, so whichever
                // section is chosen already has them filled.
                sSQL = SQLQuery("DailyStatus");
                sSQL = sSQL.Replace("@bHeadOffice", "0");
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                sSQL = sSQL.Split(Convert.ToChar("~"))[iStepIx];

                // string.Replace rewrites every "WHERE" in the section, including any in
                // subqueries, so each of them must be able to see the alias O; the same holds for
                // R below.
                if (iOrderId > 0)
                    sSQL = sSQL.Replace("WHERE", "WHERE O.iOrderId = " + iOrderId.ToString() + " AND ");
                if (iReservationsLineId > 0)
                    sSQL = sSQL.Replace("WHERE", "WHERE R.iLineId = " + iReservationsLineId.ToString() + " AND ");

                dsRes = ds(sSQL);
            }
            return dsRes;

        }//dsMealsRpt_Step

        /// <summary>
        /// Maps Lunch to section 2, DetailedLunch to 3, DetailedDinner to 4 and IceCream to 10 of
        /// KitchenRpt; other fill kinds return null without querying.
        /// </summary>
        public DataSet dsKitchenRpt_Step(short iItemId, eMealsRpt_Fill_t eMealsRpt_Fill, DateTime dtDate, bool bBreakFastOfTommorow, int iOrderId, int iReservationsLineId, string sCaller)
        {
            DataSet dsRes = null;
            string sSQL;

            int iStepIx = -1;
            switch (eMealsRpt_Fill)
            {
                case eMealsRpt_Fill_t.Lunch:
                    iStepIx = 2;
                    break;
                case eMealsRpt_Fill_t.IceCream:
                    iStepIx = 10;
                    break;
                case eMealsRpt_Fill_t.DetailedLunch:
                    iStepIx = 3;
                    break;
                case eMealsRpt_Fill_t.DetailedDinner:
                    iStepIx = 4;
                    break;
            }//switch

            if (iStepIx > -1)
            {
                sSQL = SQLQuery("KitchenRpt");
                sSQL = sSQL.Replace("@bHeadOffice", "0");
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                // The flag is written as the literal 1 or 0 so the template can compare it as a
                // number.
                sSQL = sSQL.Replace("@bBreakFastOfTommorow", bBreakFastOfTommorow ? "1" : "0");
                sSQL = sSQL.Split(Convert.ToChar("~"))[iStepIx];

                if (iOrderId > 0)
                    sSQL = sSQL.Replace("WHERE", "WHERE O.iOrderId = " + iOrderId.ToString() + " AND ");
                if (iReservationsLineId > 0)
                    sSQL = sSQL.Replace("WHERE", "WHERE R.iLineId = " + iReservationsLineId.ToString() + " AND ");

                // The exact, case-sensitive caller name "Restaurant" adds the MT.bUsed = 0
                // condition to every WHERE, so the section must define the alias MT.
                if(sCaller == "Restaurant")
                    sSQL = sSQL.Replace("WHERE", "WHERE MT.bUsed = 0 AND ");

                dsRes = ds(sSQL);
            }
            return dsRes;

        }//dsKitchenRpt_Step

        /// <summary>
        /// Uses section 8 of the same KitchenRpt template, which takes a date range instead of a
        /// single date.
        /// </summary>
        public DataSet dsKitchenRemarks(short iItemId, DateTime dtStart, DateTime dtEnd)
        {
            string sSQL;
            sSQL = SQLQuery("KitchenRpt");
            sSQL = sSQL.Replace("@bHeadOffice", "0");
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Split(Convert.ToChar("~"))[8];
            return ds(sSQL);

        }//dsKitchenRemarks

        #endregion
        #region SubItems

        /// <summary>
        /// Takes an int, so a caller passing a short gets the item-level RoomQty overload below
        /// instead. A missing row makes ExecuteScalar return null, which Convert.ToInt16 turns into
        /// 0. Errors are logged and also give 0.
        /// </summary>
        public short RoomQty(int iSubItemId)
        {
            string sSQL = "select iQty from SubItems where iSubItemId = " + iSubItemId.ToString();
            Cmd.CommandText = sSQL;

            try
            {
                if (Conn.State != System.Data.ConnectionState.Open) Conn.Open();
                return Convert.ToInt16(Cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                EZCommon.CLogger.LogErr("RoomQty", e);
            }
            finally
            {
                // Runs even after the return in try, so the connection is closed on every path
                // whatever state it was found in.
                Conn.Close();
            }
            return 0;

        }//RoomQty
        /// <summary>
        /// A null iResFormDefaultAdults becomes 2 in SQL and an error gives 2, but a missing
        /// sub-item yields a null scalar and therefore 0.
        /// </summary>
        public short iDefaultResFormAdults(int iSubItemId)
        {
            string sSQL = "select case when iResFormDefaultAdults is null then 2 else iResFormDefaultAdults end from SubItems where iSubItemId = " + iSubItemId.ToString();
            Cmd.CommandText = sSQL;

            try
            {
                if (Conn.State != System.Data.ConnectionState.Open) Conn.Open();
                return Convert.ToInt16(Cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                EZCommon.CLogger.LogErr("DefaultResFormAdults", e);
            }
            finally
            {
                Conn.Close();
            }
            return 2;

        }//DefaultResFormAdults

        #endregion

        #region Branch
        /// <summary>
        /// Sums over all branches of the item in the non-statistics mode.
        /// </summary>
        public short RoomQty(short iItemId)
        {
            return RoomQty(iItemId, 0, false);
        }//RoomQty

        /// <summary>
        /// Returns the total room count of the item (and branch)
        /// </summary>
        public short RoomQty(short iItemId, short iItemBranchId)
        {
            return RoomQty(iItemId, iItemBranchId, false);
        }
        /// <summary>
        /// Returns the total room count of the item (and branch)
        /// </summary>
        public short RoomQty(short iItemId, short iItemBranchId, bool bStatistics)
        {
            // In normal mode, dorm or bed-managed sub-items count once each and all others count
            // iQty; in statistics mode, sub-items flagged bExcStat count 0. For example, a dorm
            // with iQty 8 counts 1 in the first mode and 8 in the second unless it is excluded.
            string sSQL;

            if (!bStatistics)
                sSQL = "select sum(case when bDorm=1 or bMngByBed=1 then 1 else iQty end) from SubItems";
            else
                sSQL = "select sum(case when bExcStat = 1 then 0 else iQty end) from SubItems";

            // An item id of 0 or less sums over every sub-item in the table.
            if (iItemId > 0)
                sSQL += " where iItemId = " + iItemId.ToString();

            // The branch condition is appended with AND onto the item condition.
            if (iItemBranchId > 0)
                sSQL += " AND iItemBranchId = " + iItemBranchId.ToString();

            // A total above 32767 makes Convert.ToInt16 throw OverflowException, which this method
            // does not catch.
            return Convert.ToInt16(this.ExecuteIntScalar(sSQL));

        }//RoomQty

        #endregion

        #region Params

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal: it's becomes
        /// it''s. Null stays null.
        /// </summary>
        private static string EscapeSqlLiteral(string sValue)
        {
            return sValue == null ? null : sValue.Replace("'", "''");
        }

        public DataSet dsParams(short iItemId, string sParamName)
        {

            string sSQL = string.Format("select iItemId, sParam, sValue, dtValue from Params where iItemId = {0} and sParam = '{1}'", iItemId, EscapeSqlLiteral(sParamName));
            return ds(sSQL);

        }//dsParams

        /// <summary>
        /// Reads a parameter; foreign items read it from the call center item
        /// </summary>
        public string GetParam(CItem Item, string sParamName)
        {
            // A foreign item reads from its call-center item under a name suffixed with its own
            // id: item 12 with call center 3 reads "Logo12" from item 3.
            string sParamNameIndIItem = sParamName;
            if (Item.bForeignItem)
                sParamNameIndIItem += Item.iItemId.ToString();

            return GetParam(Item.bForeignItem ? Item.iCallCntrItemId : Item.iItemId, sParamNameIndIItem);
        }
        /// <summary>
        /// Returns the stored text, null when nothing matches, or "" after a logged error. Only
        /// non-null sValue cells are counted, so a row whose value is null reads as absent.
        /// </summary>
        public string GetParam(short iItemId, string sParamName)
        {
            sParamName = EscapeSqlLiteral(sParamName);
            bKeepConnOpen = true;


            try
            {

                string sSQL;
                // For item 0, a single global row wins. If there is no global row, null is
                // returned when no item has the name at all; otherwise the string maximum of all
                // items' values is returned. Two global rows also fall through to that maximum,
                // because the count must equal exactly "1".
                if (iItemId == 0)
                {
                    sSQL = "SELECT count(sValue) FROM Params WHERE iItemId = 0 and sParam = '" + sParamName + "'";
                    if (ExecuteScaler(sSQL) == "1")
                    {
                        //0'd item
                        sSQL = "SELECT sValue FROM Params WHERE  iItemId = 0 and sParam = '" + sParamName + "'";
                        return ExecuteScaler(sSQL);
                    }

                    sSQL = "SELECT count(sValue) FROM Params WHERE sParam = '" + sParamName + "'";
                    if (ExecuteScaler(sSQL) == "0")
                        return null;

                    sSQL = "SELECT max(sValue) FROM Params WHERE sParam = '" + sParamName + "'";
                    return ExecuteScaler(sSQL);

                }//iItemId = 0

                // For a specific item there is no fallback to item 0 or to other items.
                sSQL = "SELECT count(sValue) FROM Params WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";
                if (ExecuteScaler(sSQL) == "0")
                    return null;

                sSQL = "SELECT sValue FROM Params WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";
                return ExecuteScaler(sSQL);
            }
            catch (Exception e)
            {
                EZCommon.CLogger.LogErr("GetParam " + sParamName, e);

            }
            finally
            {
                bKeepConnOpen = false;
            }
            return "";
        }
        public string GetParam(string sParamName)
        {
            return GetParam(0, sParamName);
        }
        public DateTime GetdtParam(string sParamName)
        {
            return GetdtParam(0, sParamName);
        }
        /// <summary>
        /// Reads dtValue when the row exists. If that read or its conversion throws, sValue is
        /// parsed as a date instead, and the first error is logged only when that fallback also
        /// fails. Parsing follows the current culture.
        /// </summary>
        public DateTime GetdtParam(short iItemId, string sParamName)
        {
            sParamName = EscapeSqlLiteral(sParamName);

            try
            {

                string sSQL = "SELECT count(sParam) FROM Params WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";
                if (ExecuteScaler(sSQL) != "0")
                {
                    sSQL = "SELECT dtValue FROM Params WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";
                    return Convert.ToDateTime(ExecuteScaler(sSQL));
                }
            }
            catch (Exception eX)
            {
                try
                {
                    string sSQL = "SELECT sValue FROM Params WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";
                    return Convert.ToDateTime(ExecuteScaler(sSQL));
                }
                catch { }
                EZCommon.CLogger.LogErr("GetdtParam " + sParamName, eX);
            }
            // Reached when the row is missing or both reads failed: a fixed fallback date parsed
            // from a literal.
            return Convert.ToDateTime("01/01/01");

        }//GetParam
        public bool SetParam(string sParamName, string sValue)
        {
            return SetParam(0, sParamName, sValue);
        }
        public bool SetParam(short iItemId, string sParamName, string sValue)
        {
            sParamName = EscapeSqlLiteral(sParamName);

            // Null is stored as an empty string.
            if (sValue == null)
                sValue = "";

            // Doubled quotes are collapsed first so already escaped input is not escaped twice:
            // both it's and it''s are stored as it's. A value that truly holds two adjacent quotes
            // is stored with one.
            sValue = sValue.Replace("''", "'");
            sValue = sValue.Replace("'", "''");



            string sSQL;

            try
            {
                // Upsert: a row holding only item and name is inserted when missing, and the
                // update that follows sets its value.
                sSQL = "SELECT COUNT(sParam) FROM Params WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";

                if (Convert.ToInt32(ExecuteScaler(sSQL)) == 0)
                {
                    sSQL = "insert into Params (iItemId, sParam) Values (" + iItemId.ToString() + ", '" + sParamName + "')";
                    ExecuteSQL(sSQL);
                }

                // When that file exists, the update also stamps dtUpdate. If that update fails,
                // the code tries to add the dtUpdate column, ignoring failure, and then writes the
                // value without a stamp.
                bool bCapture = false;
                try { bCapture = File.Exists("C:\\NoPrint.txt"); }
                catch { }

                if (bCapture)
                {
                    sSQL = "UPDATE Params SET sValue = '" + sValue + "', dtUpdate = '" + dt.Now().ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";
                    if (!ExecuteSQL(sSQL))
                    {
                        sSQL = "Alter table Params add dtUpdate datetime";
                        try { ExecuteSQL(sSQL); }
                        catch { }
                        sSQL = "UPDATE Params SET sValue = '" + sValue + "' WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";
                        ExecuteSQL(sSQL);

                    }

                }
                else
                {
                    sSQL = "UPDATE Params SET sValue = '" + sValue + "' WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";
                    ExecuteSQL(sSQL);

                }
            }
            catch (Exception eX)
            {
                try
                {
                    sSQL = "select iItemId from Params";
                    string sVal = ExecuteScaler(sSQL, true);
                    if(sVal == null || sVal.Length == 0)
                    {
                        sSQL = "SELECT COUNT(*) FROM Params WHERE sParam = '" + sParamName + "'";
                        if (Convert.ToInt32(ExecuteScaler(sSQL)) == 0)
                        {
                            sSQL = "insert into Params (sParam) Values ('" + sParamName + "')";
                            ExecuteSQL(sSQL);
                        }
                        else
                        {
                            sSQL = "UPDATE Params SET sValue = '" + sValue + "' WHERE sParam = '" + sParamName + "'";
                            ExecuteSQL(sSQL);
                        }

                    }
                    CLogger.LogErr("Set Param Failed: " + sParamName + " " + sValue, eX);
                    return false;
                }
                catch { return false; }
            }






            return true;
        }
        public bool SetParam(string sParamName, DateTime dtValue)
        {
            return SetParam(0, sParamName, dtValue);
        }
        /// <summary>
        /// Same upsert and dtUpdate logic as the string overload, writing dtValue with second
        /// precision; errors are logged and return false.
        /// </summary>
        public bool SetParam(short iItemId, string sParamName, DateTime dtValue)
        {
            sParamName = EscapeSqlLiteral(sParamName);

            string sSQL;

            try
            {
                sSQL = "SELECT COUNT(*) FROM Params WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";

                if (Convert.ToInt32(ExecuteScaler(sSQL)) == 0)
                {
                    sSQL = "insert into Params (iItemId, sParam) Values (" + iItemId.ToString() + ", '" + sParamName + "')";
                    ExecuteSQL(sSQL);
                }

                bool bCapture = false;
                try { bCapture = File.Exists("C:\\NoPrint.txt"); }
                catch { }

                if (bCapture)
                {
                    sSQL = "UPDATE Params SET dtValue = '" + dtValue.ToString("yyyy-MM-dd HH:mm:ss") + "', dtUpdate = '" + dt.Now().ToString("yyyy-MM-dd HH:mm:ss") + " ' WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";
                    if (!ExecuteSQL(sSQL))
                    {
                        sSQL = "Alter table Params add dtUpdate datetime";
                        try { ExecuteSQL(sSQL); }
                        catch { }
                        sSQL = "UPDATE Params SET dtValue = '" + dtValue.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";
                        ExecuteSQL(sSQL);

                    }
                }
                else
                {
                    sSQL = "UPDATE Params SET dtValue = '" + dtValue.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE iItemId = " + iItemId.ToString() + " and sParam = '" + sParamName + "'";
                    ExecuteSQL(sSQL);
                }
            }
            catch (Exception eX)
            {

                CLogger.LogErr("Set Param Failed: " + sParamName + " " + dtValue.ToString("yyyy-MM-dd HH:mm:ss"), eX);
                return false;
            }
            return true;
        }

        #endregion
        #region ParamsLong
        public string GetParamLong(short iItemId, string sParamName, eLang_t eLang)
        {
            return GetParamLong(iItemId, sParamName, Convert.ToInt16(eLang));
        }
        public string GetParamLong(short iItemId, string sParamName)
        {
            return GetParamLong(iItemId, sParamName, Convert.ToInt16(0));
        }
        /// <summary>
        /// Reads a value that SetParamLong may have split. A first chunk of exactly 500 characters
        /// ending in '~' means more follow under "name~1", "name~2", and so on. Each chunk's
        /// trailing '~' is dropped before the next one is appended: chunks of 500, 500 and 202 give
        /// 499 + 499 + 202 = 1200 characters.
        /// </summary>
        public string GetParamLong(short iItemId, string sParamName, short iLang)
        {
            string val, valt;
            int iLimit = 500;

            val = valt = _GetParamLong(iItemId, sParamName, iLang);

            if (val != null && val.Length == iLimit && val.Substring(iLimit - 1, 1) == "~")
            {
                int i = 1;
                // Stops at the first chunk that lacks the marker. A missing chunk returns null,
                // which ends the loop after the previous marker has already been dropped.
                while (valt != null && valt.Length == iLimit && valt.Substring(iLimit - 1, 1) == "~")
                {
                    valt = _GetParamLong(iItemId, sParamName + (i == 0 ? "" : "~" + i.ToString()), iLang);
                    val = val.Substring(0, val.Length - 1) + valt;
                    i++;
                }

            }
            return val;

        }//GetParamLong

        /// <summary>
        /// Returns null when no row exists for item, language and name, or "" after a logged error.
        /// </summary>
        public string _GetParamLong(short iItemId, string sParamName, short iLang)
        {
            sParamName = EscapeSqlLiteral(sParamName);
            try
            {
                string sSQL = "SELECT count(iItemId) FROM ParamsLong WHERE iItemId = " + iItemId.ToString() + " and iLang = " + iLang.ToString() + " AND sParam = '" + sParamName + "'";
                if (ExecuteScaler(sSQL) == "0")
                    return null;

                sSQL = "SELECT sValue FROM ParamsLong WHERE iItemId = " + iItemId.ToString() + " and iLang = " + iLang.ToString() + " AND sParam = '" + sParamName + "'";
                return ExecuteScaler(sSQL);
            }
            catch (Exception e) { CLogger.LogErr("GetParamLong " + sParamName, e); }
            return "";

        }
        public bool SetParamLong(short iItemId, string sParamName, string sValue)
        {
            return SetParamLong(iItemId, sParamName, sValue, Convert.ToInt16(0));
        }
        public bool SetParamLong(short iItemId, string sParamName, string sValue, eLang_t eLang)
        {
            return SetParamLong(iItemId, sParamName, sValue, Convert.ToInt16(eLang));
        }

        /// <summary>
        /// Values of up to 500 characters take one row. Longer ones are cut into 499-character
        /// pieces each followed by '~', and the remainder is stored without the marker: 1200
        /// characters become 499+'~', 499+'~' and 202.
        /// </summary>
        public bool SetParamLong(short iItemId, string sParamName, string sValue, short iLang)
        {
            bool bRet = true;
            if (sValue == null)
                sValue = "";

            int iLimit = 500;
            if (sValue.Length <= iLimit)
            {
                bRet = _SetParamLong(iItemId, sParamName, sValue, iLang);
            }
            else
            {
                string sBig = sValue;
                string sWrk;
                System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
                while (sBig.Length > 0)
                {
                    if (sBig.Length <= iLimit)
                    {
                        sWrk = sBig.Substring(0);
                        sBig = "";
                    }
                    else
                    {
                        sWrk = sBig.Substring(0, iLimit - 1);
                        sWrk += "~";
                        sBig = sBig.Substring(iLimit - 1);
                    }
                    list.Add(sWrk);
                }

                // Writing stops at the first chunk that fails. Higher-numbered rows left from an
                // earlier, longer value stay in the table but are not read, because the new last
                // chunk carries no marker.
                for (int i = 0; bRet && i < list.Count; i++)
                    bRet = _SetParamLong(iItemId, sParamName + (i == 0 ? "" : "~" + i.ToString()), list[i], iLang);
            }
            return bRet;
        }

        /// <summary>
        /// Escapes both name and value itself, so callers pass raw text; it returns the result of
        /// the final UPDATE.
        /// </summary>
        public bool _SetParamLong(short iItemId, string sParamName, string sValue, short iLang)
        {
            sParamName = EscapeSqlLiteral(sParamName);
            sValue = EscapeSqlLiteral(sValue);
            try
            {

                string sSQL = "SELECT COUNT(*) FROM ParamsLong WHERE iItemId = " + iItemId.ToString() + " and iLang = " + iLang.ToString() + " AND sParam = '" + sParamName + "'";
                if (Convert.ToInt32(ExecuteScaler(sSQL)) == 0)
                {
                    sSQL = "insert into ParamsLong (iItemId, sParam, iLang) Values ( " + iItemId.ToString() + ", '" + sParamName + "', " + iLang.ToString() + ")";
                    ExecuteSQL(sSQL);
                }

                sSQL = "UPDATE ParamsLong SET sValue = '" + sValue + "' WHERE iItemId = " + iItemId.ToString() + " and iLang = " + iLang.ToString() + " AND sParam = '" + sParamName + "'";
                return ExecuteSQL(sSQL);
            }
            catch (Exception e) { CLogger.LogErr("SetParamLong " + sParamName, e); }

            return false;
        }//SetParamsLong

        #endregion
        #region master-det
        public DataSet dsClientList(DateTime dtDate)
        {
            // Remarks are stripped from section 0 before the date is substituted.
            string sSQL = SQLQuery("ClientList");

            sSQL = sSQL.Split(Convert.ToChar("~"))[0];
            sSQL = RemoveRemarks(sSQL);
            sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
            return ds(sSQL);
        }
        /// <summary>
        /// Chooses a Misc template section by input. "Last50" selects about the newest 50 clients.
        /// An empty text selects section 1 unchanged. Exactly two words split on a single space
        /// select section 3, with one name each. Anything else, including words separated by two
        /// spaces, selects section 2 with the whole text.
        /// </summary>
        public DataSet dsClientList(short iItemId, string sLikeExpr)
        {
            if (sLikeExpr == null)
                sLikeExpr = "";
            sLikeExpr = sLikeExpr.Trim();

            string sSQL;

            if (sLikeExpr != "Last50")
            {
                if (sLikeExpr.Length > 0)
                {
                    string[] sNamesSplit = sLikeExpr.Split(Convert.ToChar(" "));

                    string sName1, sName2;

                    if (sNamesSplit.Length == 2)
                    {
                        sSQL = SQLQuery("Misc");
                        sSQL = sSQL.Split(Convert.ToChar("~"))[3];

                        sName1 = sNamesSplit[0];
                        sName2 = sNamesSplit[1];

                        if (sName1 == null)
                            sName1 = "xyz1";
                        if (sName2 == null)
                            sName2 = "xyz2";

                        sName1 = sName1.Trim();
                        sName2 = sName2.Trim();

                        sLikeExpr = sName1;

                        sSQL = sSQL.Replace("@sName1", sLikeExpr.Replace("'", "''"));

                        sLikeExpr = sName2;

                        sSQL = sSQL.Replace("@sName2", sLikeExpr.Replace("'", "''"));

                    }//if 

                    else
                    {

                        sSQL = SQLQuery("Misc");
                        sSQL = sSQL.Split(Convert.ToChar("~"))[2];

                        sSQL = sSQL.Replace("@sName", sLikeExpr.Replace("'", "''"));
                    }
                }//if

                else// 2)
                {
                    sSQL = SQLQuery("Misc");
                    sSQL = sSQL.Split(Convert.ToChar("~"))[1];
                }
            }//if (sLikeExpr != "Last50")

            else
            {
                int iClientId;
                // The highest client id stored under the item's parent, or across all items when
                // iItemId is 0 or less; an error counts as 0.
                sSQL = "SELECT max(C.iClientId) as iClientId FROM Items AS I INNER JOIN Clients AS C ON I.iParentItemId = C.iItemId ";
                if (iItemId > 0)
                    sSQL += " WHERE  I.iItemId = " + iItemId.ToString();
                try
                {
                    iClientId = Convert.ToInt32(ExecuteScaler(sSQL));
                }
                catch { iClientId = 0; }

                // A maximum of 230 gives the filter iClientId > 180, which returns ids 181 to 230;
                // the lower bound never drops below 0.
                iClientId -= 50;
                if (iClientId < 0)
                    iClientId = 0;
                sSQL = SQLQuery("Misc");
                sSQL = sSQL.Split(Convert.ToChar("~"))[1];
                sSQL = sSQL.Replace("WHERE", "WHERE C.iClientId > @iClientId AND ");
                sSQL = sSQL.Replace("@iClientId", iClientId.ToString());

            }

            // The instance field _iItemId fills @iItemId in every branch; the iItemId argument
            // only limits the Last50 maximum lookup.
            sSQL = sSQL.Replace("@iItemId", _iItemId.ToString());

            return ds(sSQL);

        }//dsClientList

        /// <summary>
        /// Returns the XML values of the client list dataset.
        /// </summary>
        public string xmlClientList(DateTime dtDate)
        {
            DataSet data = dsClientList(dtDate);
            string str = data.GetXml();
            try
            {
                str = str.Replace("</NewDataSet>", "");
                if (data.Tables[0].Rows.Count == 0)
                    str = "<NewDataSet>";

                if (data.Tables[0].Rows.Count < 14)
                    for (int i = data.Tables[0].Rows.Count; i < 17; i++)
                    {
                        str += "<Table><iClientId></iClientId><sFullName></sFullName><sTel1></sTel1></Table>";
                    }
                str += "</NewDataSet>";
            }
            catch { }
            return str;

        }//xmlClientList
        /// <summary>
        ///  Returns the XML values of the client list dataset.
        /// </summary>
        public string xmlClientList(short iItemId, string sLikeExpr)
        {
            DataSet data = dsClientList(iItemId, sLikeExpr);
            string str = data.GetXml();
            try
            {
                str = str.Replace("</NewDataSet>", "");
                if (data.Tables[0].Rows.Count == 0)
                    str = "<NewDataSet>";

                if (data.Tables[0].Rows.Count < 14)
                    for (int i = data.Tables[0].Rows.Count; i < 17; i++)
                    {
                        str += "<Table><iItemId></iItemId><iClientId></iClientId><sFullName></sFullName><sTel1></sTel1></Table>";
                    }
                str += "</NewDataSet>";
            }
            catch { }
            // Collapses a doubly escaped ampersand back to a single '&amp;'.
            return str.Replace("&amp;amp;", "&amp;");
        }//xmlClientList

        #endregion

        #region Misc

        /// <summary>
        /// Returns the key itself when no entry exists for the language, when the stored
        /// translation is null, or when a query throws.
        /// </summary>
        public string Translate(string sKey, eLang_t eLang)
        {
            try
            {
                string sKeySql = EscapeSqlLiteral(sKey);
                string sSQL = "SELECT count(sTranslation) FROM Dictionary WHERE sKey = '" + sKeySql + "' AND iLang = " + Convert.ToInt32(eLang).ToString();
                if (ExecuteScaler(sSQL) == "0")
                    return sKey;

                string sRet = ExecuteScaler("SELECT sTranslation FROM Dictionary WHERE sKey = '" + sKeySql + "' AND iLang = " + Convert.ToInt32(eLang).ToString());
                return sRet ?? sKey;
            }
            catch
            {
                return sKey;
            }
        }//Translate

        /// <summary>
        /// The bKeepConnOpen parameter hides the field of the same name and is only passed to
        /// ExecuteScaler. A language numbered above English with no entry retries once with
        /// English, and the recursion stops there because English is not greater than itself.
        /// </summary>
        public string Translate(bool bKeepConnOpen, string sKey, eLang_t eLang)
        {
            try
            {
                string sKeySql = EscapeSqlLiteral(sKey);
                string sSQL = "SELECT count(sTranslation) FROM Dictionary WHERE sKey = '" + sKeySql + "' AND iLang = " + Convert.ToInt32(eLang).ToString();
                if (ExecuteScaler(bKeepConnOpen, sSQL) == "0" && (int)eLang > (int)eLang_t.English)
                {
                    return Translate(bKeepConnOpen, sKey, eLang_t.English);
                }
                string sRet = ExecuteScaler(bKeepConnOpen, "SELECT sTranslation FROM Dictionary WHERE sKey = '" + sKeySql + "' AND iLang = " + Convert.ToInt32(eLang).ToString());
                return sRet ?? sKey;
            }
            catch
            {
                return sKey;
            }
        }//Translate


        public int FindFirstClient(short iItemId, string sFindExp)
        {
            return FindNextClient(iItemId, sFindExp, 0);
        }//FindFirst
        /// <summary>
        /// Returns the client id found by the ClientListFind template after iLastClientId, or 0
        /// when the result is null or empty. A null sFindExp throws, and a non-numeric result makes
        /// Convert.ToInt32 throw; neither is caught.
        /// </summary>
        public int FindNextClient(short iItemId, string sFindExp, int iLastClientId)
        {
            string sSQL = SQLQuery("ClientListFind");
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@sLike", sFindExp.Replace("'", "''"));
            sSQL = sSQL.Replace("@iLastFindClientId", iLastClientId.ToString());

            string sRes = ExecuteScaler(sSQL);
            if (sRes == null)
                return 0;
            else if (sRes.Length > 0)
                return Convert.ToInt32(sRes);

            return 0;
        }//FindNext
        #endregion
    }//CMdb


}//NS
