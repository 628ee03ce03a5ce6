/*
 * Data-access routines of the partial CMdb class that build SQL text by replacing markers in
 * strings and run it through the class's ds, Fill, ExecuteScaler and ExecuteSQL helpers. Occupancy
 * for a day is recomputed from Reservations into tblCalendar, pending jumping notices are counted
 * or listed, and reservation extras and client merges work on Adds, Orders and the related tables.
 * FillLstItems builds the item list that WhoAmI and RefreshTokenItemsList consume.
 * UpdItemExtrasPriceList_bIsJoinActivity maintains the bIsJoinActivity flag that
 * bHasMeals_DateAdds filters on. Several methods read the shared _Token for the current item, the
 * parent item, the license type and the data folder.
 */
using System;
using System.Data;
using EZCommon;
using EZMisc;
using System.Text;

namespace LanvoVio
{
    /// <summary>
    /// lanvoVio Datalayer class.
    /// </summary>
    public partial class CMdb
    {
        #region #### PUBLIC METHODS  #########################################

        #region public bool Upd_tblCalendar_ByDate(DateTime dtDate)
        /// <summary>
        /// Perform Upd_tblCalendar_ByDate(DateTime dtDate)
        /// </summary>
        public bool Upd_tblCalendar_ByDate(DateTime dtDate)
        {
            // Recomputes tblCalendar.iOcc for dtDate in up to three passes: a per-item count of
            // confirmed lines, a reset to 0 when no line matches, and, when dorm sub-items exist,
            // one extra unit per full dorm sub-item. bResult is overwritten by each statement, so
            // the value returned is that of the last statement run, or true if none ran.
            string sSQL, sInsSQL, sUpdSQL, sExistsSQL;
            DataSet dsOccupancy;
            bool bResult = true;
            bool bHasSubItems = false;


            sSQL = "select count(iItemId) from SubItems where bDorm = 1";
            // Only whether any dorm sub-item exists anywhere decides which query shape is used;
            // the date plays no part in this check.
            bHasSubItems = Convert.ToInt32(ExecuteScaler(sSQL)) > 0;

            if (!bHasSubItems)
            {
                // Counts, per item, reservation lines of type 0 whose dtStart to dtEnd range
                // covers the date, with BETWEEN including both ends, and that have iStatus 1 and
                // iLineStatus 1. Lines failing the status test still produce a row with 0, so the
                // item's day is rewritten. Example: three lines for item 4 on the date, two of
                // them confirmed, give iQty 2.
                sSQL = "select r.iItemId, sum(case when r.iStatus = 1 and r.iLineStatus = 1 then 1 else 0 end) as iQty";
                sSQL += " from Reservations as r";
                sSQL += " where r.iLineType = 0 and '@dtDate' between r.dtStart and r.dtEnd";
                sSQL += " group by r.iItemId";
                sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                dsOccupancy = ds(sSQL);
            }
            else
            {
                // With dorm sub-items, the inner join keeps only lines that match a SubItems row,
                // and dorm lines contribute 0 here; they are handled by the final pass. Example:
                // item 7 with one confirmed normal line and two confirmed dorm lines gets iQty 1
                // from this query.
                sSQL = "select r.iItemId, sum(case when si.bDorm = 0 then case when r.iStatus = 1 and r.iLineStatus = 1 then 1 else 0 end else 0 end) as iQty";
                sSQL += " from Reservations as r inner join SubItems as si on r.iSubItemId = si.iSubItemId WHERE r.iLineType = 0 and '@dtDate' between r.dtStart and r.dtEnd group by r.iItemId";
                sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                dsOccupancy = ds(sSQL);
            }

            // Shared templates with @iItemId, @dtDate and @iQty markers. Each use calls Replace on
            // the template and keeps the resulting copy, so the templates stay reusable across
            // loop iterations.
            sExistsSQL = "select count(iItemId) from tblCalendar where iItemId = @iItemId and dtDate = '@dtDate'";
            sInsSQL = "insert into tblCalendar (iItemId, dtDate, iOcc) Values (@iItemId, '@dtDate', @iQty)";
            sUpdSQL = "update tblCalendar set iOcc = @iQty where iItemId = @iItemId and dtDate = '@dtDate'";

            // No matching lines at all: the occupancy of every item with a tblCalendar row for
            // the day is set to 0. Only existing rows are updated; no new rows are inserted here.
            if (dsOccupancy.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsOccupancy.Tables[0].Rows.Count; i++)
                {
                    Convert.ToInt32(dsOccupancy.Tables[0].Rows[i]["iQty"]);
                    Convert.ToInt16(dsOccupancy.Tables[0].Rows[i]["iItemId"]);

                    // The exists count chooses between update and insert, so this method adds a
                    // row only when none exists yet for the item and date. An existing row has
                    // iOcc overwritten with the fresh count rather than added to, so rerunning for
                    // the same date gives the same result for these items.
                    if (Convert.ToInt32(ExecuteScaler(sExistsSQL.Replace("@iItemId", dsOccupancy.Tables[0].Rows[i]["iItemId"].ToString()).Replace("@dtDate", dtDate.ToString("yyyy-MM-dd")))) > 0)
                    {
                        //UPDATE
                        bResult = ExecuteSQL(sUpdSQL.Replace("@iItemId", dsOccupancy.Tables[0].Rows[i]["iItemId"].ToString()).Replace("@dtDate", dtDate.ToString("yyyy-MM-dd")).Replace("@iQty", dsOccupancy.Tables[0].Rows[i]["iQty"].ToString()));
                    }
                    else
                    {
                        //INSERT
                        bResult = ExecuteSQL(sInsSQL.Replace("@iItemId", dsOccupancy.Tables[0].Rows[i]["iItemId"].ToString()).Replace("@dtDate", dtDate.ToString("yyyy-MM-dd")).Replace("@iQty", dsOccupancy.Tables[0].Rows[i]["iQty"].ToString()));
                    }

                }
            }
            else
            {
                // This lookup passes the date as an NVarChar parameter through Fill instead of
                // splicing it into the text. Each item found gets iOcc 0 through the shared update
                // template, with @iQty replaced by the literal 0.
                dsOccupancy = Fill("select iItemId from tblCalendar where dtDate = @dtDate", new EzSqlParam[] { new EzSqlParam(SqlDbType.NVarChar, dtDate.ToString("yyyy-MM-dd"), "@dtDate") });

                for (int i = 0; i < dsOccupancy.Tables[0].Rows.Count; i++)
                {
                    Convert.ToInt16(dsOccupancy.Tables[0].Rows[i]["iItemId"]);

                    bResult = ExecuteSQL(sUpdSQL.Replace("@iItemId", dsOccupancy.Tables[0].Rows[i]["iItemId"].ToString()).Replace("@dtDate", dtDate.ToString("yyyy-MM-dd")).Replace("@iQty", "0"));
                }
            }

            // The dorm pass runs after the per-item rows are written: every dorm sub-item that is
            // full on the date adds 1 to its item's iOcc. The first pass already rewrote these
            // items' rows from the same join and date filter, so repeated runs do not pile up
            // increments.
            if (bHasSubItems)
            {
                // This update template has no @iQty marker, so the later Replace of @iQty leaves
                // it unchanged and each matching row simply gains 1.
                sUpdSQL = "update tblCalendar set iOcc = iOcc + 1 where iItemId = @iItemId and dtDate = '@dtDate'";
                // Per item and dorm sub-item, the capacity max(si.iQty) minus the confirmed guests
                // (iAdults + iChilds) is computed. The HAVING clause keeps only groups with
                // nothing left, so every row returned has iQty 1. Example: capacity 6 with
                // confirmed lines of 4 and 2 guests leaves 0 and is kept; 4 and 1 leaves 1 and is
                // dropped.
                sSQL = "select r.iItemId, r.iSubItemId, case when max(si.iQty) - sum(case when r.iStatus = 1 and r.iLineStatus = 1 then r.iAdults+r.iChilds else 0 end) > 0 then 0 else 1 end as iQty " +
                        "\tfrom Reservations as r inner join SubItems as si on r.iSubItemId = si.iSubItemId where si.bDorm = 1 and r.iLineType = 0 and '@dtDate' between r.dtStart and r.dtEnd ";
                sSQL += "group by r.iItemId, r.iSubItemId";
                sSQL += " having max(si.iQty) - sum(case when r.iStatus = 1 and r.iLineStatus = 1 then r.iAdults+r.iChilds else 0 end) <= 0";

                dsOccupancy = ds(sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd")));

                for (int i = 0; i < dsOccupancy.Tables[0].Rows.Count; i++)
                {
                    // An item with two full dorm sub-items returns two rows and is incremented
                    // twice. When no calendar row exists yet, the insert template writes iQty,
                    // which is 1 for these rows.
                    if (Convert.ToInt32(ExecuteScaler(sExistsSQL.Replace("@iItemId", dsOccupancy.Tables[0].Rows[i]["iItemId"].ToString()).Replace("@dtDate", dtDate.ToString("yyyy-MM-dd")))) > 0)
                    {
                        //update
                        bResult = ExecuteSQL(sUpdSQL.Replace("@iItemId", dsOccupancy.Tables[0].Rows[i]["iItemId"].ToString()).Replace("@dtDate", dtDate.ToString("yyyy-MM-dd")).Replace("@iQty", dsOccupancy.Tables[0].Rows[i]["iQty"].ToString()));
                    }
                    else
                    {
                        //insert
                        bResult = ExecuteSQL(sInsSQL.Replace("@iItemId", dsOccupancy.Tables[0].Rows[i]["iItemId"].ToString()).Replace("@dtDate", dtDate.ToString("yyyy-MM-dd")).Replace("@iQty", dsOccupancy.Tables[0].Rows[i]["iQty"].ToString()));
                    }
                }
            }
            return bResult;
        }
        #endregion

        #region public bool bHasJumpingNotice(bool bHeadOffice, short iItemId, DateTime dtDate)
        public bool bHasJumpingNotice(bool bHeadOffice, short iItemId, DateTime dtDate)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("SELECT count(N.iNoticeId)");
                sbSQL.Append(" FROM Notices as N");
                sbSQL.Append(" WHERE (@bHeadOffice = 1 or (@bHeadOffice = 0 and N.iItemId = @iItemId))");
                sbSQL.Append(" /*AND N.iOrderId = 0*/ AND (N.bJumping = 1 and bJumped = 0)");
                // The notice moment is built as date, a space and time, with a missing date read
                // as 2000-01-01 and a missing or empty time read as 08:00. It is then compared
                // with dtDate formatted as yyyy-MM-dd HH:mm:ss. Example: a notice with no date and
                // no time becomes 2000-01-01 08:00 and counts for any later dtDate.
                sbSQL.Append(" AND N.iType = 2 AND case when N.dtDate is null then '2000-01-01' else N.dtDate end + ' ' + case when N.sTime is null or N.sTime = '' then '08:00' else N.sTime end < ('@dtDate')");
                sbSQL.Replace("@bHeadOffice", (bHeadOffice ? "1" : "0"));
                sbSQL.Replace("@iItemId", iItemId.ToString());
                sbSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd HH:mm:ss"));

                return Convert.ToInt32(ExecuteScaler(sbSQL.ToString())) > 0;

            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as false, so callers cannot tell a failed
                // query from having no pending notice.
                EZCommon.CLogger.LogErr("bHasJumpingNotice", ex);
                return false;
            }
        }
        #endregion

        #region public DataSet dsJumpingNotice(bool bHeadOffice, short iItemId, DateTime dtDate)
        /// <summary>
        /// Returns the notices that bHasJumpingNotice counts, using the same head-office, jumping
        /// and timing filters, so the two agree only while their WHERE clauses match. Null
        /// iOrderType and iClientId come back as 0.
        /// </summary>
        public DataSet dsJumpingNotice(bool bHeadOffice, short iItemId, DateTime dtDate)
        {
            try
            {
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.Append("SELECT N.iItemId, N.iNoticeId, N.sText, N.iOrderId, case when  N.bJumping is null then '08:00' else N.sTime  end as sTime,");
                sbSQL.Append(" case when N.iOrderType is null then 0 else N.iOrderType end as iOrderType,");
                sbSQL.Append(" case when N.iClientId is null then 0 else N.iClientId end as iClientId");
                sbSQL.Append(" FROM \tNotices as N\t");
                sbSQL.Append(" WHERE (@bHeadOffice = 1 or (@bHeadOffice = 0 and N.iItemId = @iItemId))");
                sbSQL.Append(" /*AND N.iOrderId = 0*/ AND (N.bJumping = 1 and bJumped = 0)");
                sbSQL.Append("      AND N.iType = 2 AND case when N.dtDate is null then '2000-01-01' else N.dtDate end + ' ' + case when N.sTime is null or N.sTime = '' then '08:00' else N.sTime end < ('@dtDate')");
                sbSQL.Replace("@bHeadOffice", (bHeadOffice ? "1" : "0"));
                sbSQL.Replace("@iItemId", iItemId.ToString());
                sbSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd HH:mm:ss"));

                return ds(sbSQL.ToString());

            }
            catch (Exception ex)
            {
                // On failure the error is logged and null is returned, so callers must test for
                // null before reading Tables.
                EZCommon.CLogger.LogErr("dsJumpingNotice", ex);
                return null;
            }
        }
        #endregion

        #region public bool bHasMeals_DateAdds(short iItemId, int iOrderId, short iResLineId)
        /// <summary>
        /// Shorthand for the full check with both bInRoomOnly and bInResOnly false, so both the
        /// line's own extras and the fallback with iResLineId 99 are searched.
        /// </summary>
        public bool bHasMeals_DateAdds(short iItemId, int iOrderId, short iResLineId)
        {
            return bHasMeals_DateAdds(iItemId, iOrderId, iResLineId, false);
        }
        /// <summary>
        /// Same as the five-argument form with bInResOnly false.
        /// </summary>
        public bool bHasMeals_DateAdds(short iItemId, int iOrderId, short iResLineId, bool bInRoomOnly)
        {
            return bHasMeals_DateAdds(iItemId, iOrderId, iResLineId, bInRoomOnly, false);
        }
        /// <summary>
        /// Tells whether an order has active extras for a reservation line. The first query,
        /// skipped when bInResOnly is set, counts Adds rows of type 0 and status 1 on the given
        /// iResLineId. The second, skipped when bInRoomOnly is set, runs only if nothing was found
        /// and repeats the count with iResLineId 99. With both flags true neither query runs and
        /// the result is false.
        /// </summary>
        public bool bHasMeals_DateAdds(short iItemId, int iOrderId, short iResLineId, bool bInRoomOnly, bool bInResOnly)
        {
            string sSQL;
            int iCount = 0;

            if (!bInResOnly)
            {
                // A row counts when its price-list extra has a nonzero iExtraType, or has type 0
                // with a dtValue after 2000-02-02. Extras flagged as join activities by
                // UpdItemExtrasPriceList_bIsJoinActivity are left out, and a null flag counts as
                // not flagged.
                sSQL = "select count(iLineId) from Adds as A inner join ItemExtrasPriceList as  IEPL on A.iItemId = IEPL.iItemId and A.iExtraId = IEPL.iExtraId where A.iItemId = @iItemId and A.iLineType = 0 and A.iOrderId = @iOrderId and A.iResLineId = @iResLineId and A.iLineStatus = 1 and ( (IEPL.iExtraType <> 0) or (IEPL.iExtraType = 0 and A.dtValue > '2000-02-02') )";
                sSQL+=" and (IEPL.bIsJoinActivity is null or IEPL.bIsJoinActivity = 0)";
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iOrderId", iOrderId.ToString());
                sSQL = sSQL.Replace("@iResLineId", iResLineId.ToString());
                iCount = Convert.ToInt32(ExecuteScaler(sSQL));
            }
            if (!bInRoomOnly)
            {
                if (iCount == 0)
                {
                    // Same filter as the first query; only the reservation line id is fixed at 99.
                    sSQL = "select count(iLineId) from Adds as A inner join ItemExtrasPriceList as  IEPL on A.iItemId = IEPL.iItemId and A.iExtraId = IEPL.iExtraId where A.iItemId = @iItemId and A.iLineType = 0 and A.iOrderId = @iOrderId and A.iResLineId = @iResLineId and A.iLineStatus = 1 and ( (IEPL.iExtraType <> 0) or (IEPL.iExtraType = 0 and A.dtValue > '2000-02-02') )";
                    sSQL += " and (IEPL.bIsJoinActivity is null or IEPL.bIsJoinActivity = 0)";
                    sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                    sSQL = sSQL.Replace("@iOrderId", iOrderId.ToString());
                    sSQL = sSQL.Replace("@iResLineId", "99");
                    iCount = Convert.ToInt32(ExecuteScaler(sSQL));
                }
            }

            return iCount > 0;
        }
        #endregion

        #region public bool MergeClients(int iClientId1, int iClientId2)
        /// <summary>
        /// Merges client 2 into client 1 within the current token's item. References move from
        /// client 2 to client 1, and client 2 is deleted, only when both clients' trimmed sTel1
        /// values match. Differing phones leave everything unchanged and still return true.
        /// </summary>
        public bool MergeClients(int iClientId1, int iClientId2)
        {
            string sSQL, telQry;
            bool bResult = true;
            #region telQry
            // The join through Items on iParentItemId limits the lookup to clients stored under
            // the current token's parent item. A client that is not found gives a null result, which the
            // Trim comparison below does not allow for.
            telQry = "select C.sTel1 from Items as I inner join Clients as C on I.iParentItemId = C.iItemId where I.iItemId = @iItemId and C.iClientId = @iClientId";
            telQry = telQry.Replace("@iItemId", _Token.iItemId.ToString());
            telQry = telQry.Replace("@iClientId", iClientId1.ToString());
            string tel1 = ExecuteScaler(telQry);

            telQry = "select C.sTel1 from Items as I inner join Clients as C on I.iParentItemId = C.iItemId where I.iItemId = @iItemId and C.iClientId = @iClientId";
            telQry = telQry.Replace("@iItemId", _Token.iItemId.ToString());
            telQry = telQry.Replace("@iClientId", iClientId2.ToString());
            string tel2 = ExecuteScaler(telQry);
            #endregion

            // Trim makes the match ignore leading and trailing spaces, so "0501 " equals "0501".
            if (tel1.Trim() == tel2.Trim())
            {
                // Each statement below runs only while bResult is still true, so the first failure
                // skips the remaining re-pointing and the delete. Statements that already ran stay
                // applied.
                sSQL = "UPDATE Orders Set iClientId = @iItemClientId1 where iItemId = @iItemId and iClientId = @iItemClientId2";
                sSQL = sSQL.Replace("@iItemId", _Token.iItemId.ToString());
                sSQL = sSQL.Replace("@iItemClientId1", iClientId1.ToString());
                sSQL = sSQL.Replace("@iItemClientId2", iClientId2.ToString());
                if (bResult)
                    bResult = ExecuteSQL(sSQL);


                // Orders are re-pointed on both the ordering client and the paying client.
                sSQL = "UPDATE Orders Set iPayClientId = @iItemClientId1 where iItemId = @iItemId and iPayClientId = @iItemClientId2";
                sSQL = sSQL.Replace("@iItemId", _Token.iItemId.ToString());
                sSQL = sSQL.Replace("@iItemClientId1", iClientId1.ToString());
                sSQL = sSQL.Replace("@iItemClientId2", iClientId2.ToString());
                if (bResult)
                    bResult = ExecuteSQL(sSQL);

                sSQL = "UPDATE Reservations Set iClientId = @iItemClientId1 where iItemId = @iItemId and iClientId = @iItemClientId2";
                sSQL = sSQL.Replace("@iItemId", _Token.iItemId.ToString());
                sSQL = sSQL.Replace("@iItemClientId1", iClientId1.ToString());
                sSQL = sSQL.Replace("@iItemClientId2", iClientId2.ToString());
                if (bResult)
                    bResult = ExecuteSQL(sSQL);

                sSQL = "UPDATE InvoiceHeader Set iClientId = @iItemClientId1 where iItemId = @iItemId and iClientId = @iItemClientId2";
                sSQL = sSQL.Replace("@iItemId", _Token.iItemId.ToString());
                sSQL = sSQL.Replace("@iItemClientId1", iClientId1.ToString());
                sSQL = sSQL.Replace("@iItemClientId2", iClientId2.ToString());
                if (bResult)
                    bResult = ExecuteSQL(sSQL);

                sSQL = "UPDATE ClientOpeningCredits Set iClientId = @iItemClientId1 where iItemId = @iItemId and iClientId = @iItemClientId2";
                sSQL = sSQL.Replace("@iItemId", _Token.iItemId.ToString());
                sSQL = sSQL.Replace("@iItemClientId1", iClientId1.ToString());
                sSQL = sSQL.Replace("@iItemClientId2", iClientId2.ToString());
                if (bResult)
                    bResult = ExecuteSQL(sSQL);

                // In these formatted statements {0} is the token's item id, {1} the surviving
                // client and {2} the merged client, matching the marker replacements used above.
                sSQL = string.Format("UPDATE Agents Set iClientId = {1} where iItemId = {0} and iClientId = {2}", _Token.iItemId, iClientId1, iClientId2);
                if (bResult)
                    bResult = ExecuteSQL(sSQL);

                sSQL = string.Format("UPDATE CouponLines Set iClientId = {1} where iItemId = {0} and iClientId = {2}", _Token.iItemId, iClientId1, iClientId2);
                if (bResult)
                    bResult = ExecuteSQL(sSQL);

                // CouponLines is updated twice, on iClientId and on iGuestClientId, and
                // MarketingHeader likewise on iClientId and on iContactId.
                sSQL = string.Format("UPDATE CouponLines Set iGuestClientId = {1} where iItemId = {0} and iGuestClientId = {2}", _Token.iItemId, iClientId1, iClientId2);
                if (bResult)
                    bResult = ExecuteSQL(sSQL);

                sSQL = string.Format("UPDATE MarketingHeader Set iClientId = {1} where iItemId = {0} and iClientId = {2}", _Token.iItemId, iClientId1, iClientId2);
                if (bResult)
                    bResult = ExecuteSQL(sSQL);

                sSQL = string.Format("UPDATE MarketingHeader Set iContactId = {1} where iItemId = {0} and iContactId = {2}", _Token.iItemId, iClientId1, iClientId2);
                if (bResult)
                    bResult = ExecuteSQL(sSQL);

                //Joins
                sSQL = string.Format("UPDATE tblJoins Set iLeftId = {1} where iItemId = {0} and iJoinType = 1 and iLeftId = {2}", _Token.iItemId, iClientId1, iClientId2);
                if (bResult)
                    bResult = ExecuteSQL(sSQL);

                // Joins of type 1 are updated on both sides, iLeftId and iRightId, so the client
                // is replaced at whichever end of the join it sits.
                sSQL = string.Format("UPDATE tblJoins Set iRightId = {1} where iItemId = {0} and iJoinType = 1 and iRightId = {2}", _Token.iItemId, iClientId1, iClientId2);
                if (bResult)
                    bResult = ExecuteSQL(sSQL);

                // The client row is deleted only after every re-pointing step above succeeded, so
                // client 2 is removed only once its references in these tables have moved to
                // client 1.
                sSQL = "DELETE FROM Clients where iItemId = @iItemId and iClientId = @iClientId";
                sSQL = sSQL.Replace("@iItemId", _Token.iItemId.ToString());
                sSQL = sSQL.Replace("@iClientId", iClientId2.ToString());
                if (bResult)
                    bResult = ExecuteSQL(sSQL);

                // MailsLog is updated last and on its own; an earlier failure still fails the
                // merge, and any exception here is swallowed.
                try
                {
                    sSQL = "UPDATE MailsLog SET iClientId = @iItemClientId1 where iItemId = @iItemId and iClientId = @iItemClientId2";
                    sSQL = sSQL.Replace("@iItemId", _Token.iItemId.ToString());
                    sSQL = sSQL.Replace("@iItemClientId1", iClientId1.ToString());
                    sSQL = sSQL.Replace("@iItemClientId2", iClientId2.ToString());
                    bResult &= ExecuteSQL(sSQL);
                }
                catch { }
            }
            else
                bResult = true;

            return bResult;
        }
        #endregion
		
        #region private bool BackupAndTruncateTbl(string sTblName, short iItemId)
        /// <summary>
        /// Perform BackupAndTruncateTbl.
        /// </summary>
        /// <returns>
        /// true if complete succeffuly, else false.
        /// </returns>
        private bool BackupAndTruncateTbl(string sTblName, short iItemId)
        {
            // Saves every row of sTblName as an XML schema and XML data pair in the backup folder
            // under _Token.sDataDir, then deletes only the rows of iItemId. An empty table writes
            // nothing, deletes nothing and returns true. Any exception, including a failed file
            // write, returns false.
            DataSet ds;
            bool bResult = true;
            try
            {
                // The local ds hides the ds method, so the query is called through this.ds.
                ds = this.ds("select * from " + sTblName);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The file name joins the table name with the short date and long time of
                    // dt.Now(). '/' and ':' are replaced with '.' because those characters are not
                    // allowed in Windows file names.
                    string SaveFileName = sTblName + "_" + dt.Now().ToShortDateString().Replace("/", ".") + "_" + dt.Now().ToLongTimeString().Replace(":", ".");
                    ds.WriteXmlSchema(_Token.sDataDir + "backup\\" + SaveFileName + ".xsd");
                    ds.WriteXml(_Token.sDataDir + "backup\\" + SaveFileName + ".xml");

                    // The backup covers the whole table, while the delete is limited to iItemId,
                    // so rows of other items stay in place and also appear in the backup.
                    bResult = this.ExecuteSQL("delete from " + sTblName + " where iItemId = " + iItemId.ToString());
                }
            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;

        }
        #endregion

        #region public bool CheckIntegrity_Fast(CInfoToken _Token)
        /// <summary>
        /// Perform CheckIntegrity_Fast.
        /// </summary>
        /// <returns>
        /// true if complete succeffuly, else false.
        /// </returns>
        public bool CheckIntegrity_Fast(CInfoToken _Token)
        {
            return true;
        }
        #endregion

        #region public int CheckIntegrity(CInfoToken _Token)
        /// <summary>
        /// Perform CheckIntegrity.
        /// </summary>
        public int CheckIntegrity(CInfoToken _Token)
        {
            return 0;
        }
        #endregion

        #region ############################## GENERALS ##############################

        #region public CWhoAmI WhoAmI(short iItemId)
        /// <summary>
        /// Perform WhoAmI(short iItemId).
        /// </summary>
        /// <returns>
        /// Class CWhoAmI
        /// </returns>
        public EZCommon.CWhoAmI WhoAmI(short iItemId)
        {
            // Builds the identity record of an item from the first entry that FillLstItems returns
            // with bHeadOffice false, and that entry is the item itself. iClientsItemId and
            // iParentItemId both take the item's iParentItemId.
            EZCommon.CItem SomeItem = (EZCommon.CItem)FillLstItems(iItemId, false)[0];
            EZCommon.CWhoAmI WhoAmI = new EZCommon.CWhoAmI();
            WhoAmI.bHeadOffice = SomeItem.bHeadOffice;
            WhoAmI.bSlave = SomeItem.bSlave;
            WhoAmI.iClientsItemId = WhoAmI.iParentItemId = SomeItem.iParentItemId;
            WhoAmI.iInvoiceItemId = SomeItem.iInvoiceItemId;
            WhoAmI.iItemId = iItemId;
            WhoAmI.iRealParentItemId = SomeItem.iRealParentItemId;
            return WhoAmI;
        }


        #endregion

        #region public DataSet dsItem(short iItemId)
        /// <summary>
        /// Perform dsItem(short iItemId)
        /// </summary>
        /// <returns>
        /// DataSet. 
        /// </returns>
        public DataSet dsItem(short iItemId)
        {
            // Uses the same '~'-separated Misc query segment as FillLstItems and appends a WHERE
            // on I.iItemId, so that segment must end without its own WHERE clause. Any @iItemId
            // markers inside the segment are then filled with the same id.
            string sSQL;
            // GENERIC QUERY
            sSQL = this.SQLQuery("Misc");
            //this is the 6th query in Queries
            sSQL = sSQL.Split(Convert.ToChar("~"))[5];
            sSQL += " WHERE I.iItemId = " + iItemId.ToString();
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            // GENERIC QUERY
            return this.ds(sSQL);
        }
        #endregion

        #region public System.Collections.ArrayList FillLstItems(short iFirstItemId, bool bHeadOffice)
        /// <summary>
        /// Returns the list of allowed Items,<br/> 
        /// or null on failure.
        /// </summary>
        public System.Collections.ArrayList FillLstItems(short iFirstItemId, bool bHeadOffice)
        {
            // Builds the item list for a login, and the first entry is the iFirstItemId item
            // itself. When that item's iChainStatus has the lowest bit (value 1) set and
            // bHeadOffice is true, every other item follows, ordered by iSort (null as 999) and
            // then by id. Otherwise, when the item has a different parent, the parent's row
            // follows. Any exception outside the per-field guards, such as no row for
            // iFirstItemId, returns null.
            CItem oItem;
            string sSQL;
            short MainChainItemId = 0;
            System.Collections.ArrayList lstItems = new System.Collections.ArrayList();

            try
            {
                // GENERIC QUERY
                sSQL = this.SQLQuery("Misc");
                //this is the 6th query in Queries
                sSQL = sSQL.Split(Convert.ToChar("~"))[5];
                // GENERIC QUERY
                DataSet ds = this.ds(sSQL + " where I.iItemId = " + iFirstItemId.ToString() + " Order by I.iItemId");

                oItem = new CItem();
                oItem.iItemId = Convert.ToInt16(ds.Tables[0].Rows[0]["iItemId"]);
                oItem.sName = ds.Tables[0].Rows[0]["sName"].ToString();
                // Each optional column is read in its own try, so a null or missing value falls
                // back to a default without dropping the item. The parent defaults to the item
                // itself; chain status, item type, invoice item and property owner default to 0;
                // license type defaults to the token's.
                try
                {
                    oItem.iParentItemId = Convert.ToInt16(ds.Tables[0].Rows[0]["iRealParentItemId"]);
                }
                catch
                {
                    oItem.iParentItemId = oItem.iItemId;
                }
                try
                {
                    oItem.iChainStatus = Convert.ToInt32(ds.Tables[0].Rows[0]["iChainStatus"]);
                    // Example: iChainStatus 5 has the 1 bit set, so this item becomes
                    // MainChainItemId, while 4 does not. That value drives both iCallCntrItemId
                    // for foreign items and the head-office branch below.
                    if ((oItem.iChainStatus & (1)) > 0)
                        MainChainItemId = oItem.iItemId;
                }
                catch
                {
                    oItem.iChainStatus = 0;
                }
                try
                {
                    oItem.iLicenseType = Convert.ToInt32(ds.Tables[0].Rows[0]["iLicenseType"]);
                }
                catch
                {
                    oItem.iLicenseType = _Token.iLicenseType;
                }
                try
                {
                    oItem.eItemType = (eItemType_t)(Convert.ToInt32(ds.Tables[0].Rows[0]["iItemType"]));
                }
                catch
                {
                    oItem.eItemType = (eItemType_t)(0);
                }
                try
                {
                    oItem.iInvoiceItemId = Convert.ToInt16(ds.Tables[0].Rows[0]["iInvoiceItemId"]);
                }
                catch
                {
                    oItem.iInvoiceItemId = 0;
                }
                try
                {
                    oItem.iPropertyOwnerId = Convert.ToInt32(ds.Tables[0].Rows[0]["iItem_PropertyOwnerId"]);
                }
                catch
                {
                    oItem.iPropertyOwnerId = 0;
                }
                // For the first item MainChainItemId is either its own id or 0, so a foreign first
                // item points its call-centre id at itself or at 0.
                if (oItem.bForeignItem)
                    oItem.iCallCntrItemId = MainChainItemId;

                decimal NewCom = 0;
                try
                {
                    // For a foreign item the commission is read from the call-centre item's
                    // parameter named cCallCntr_Commission;<itemId> and written back to
                    // Items.cCallCntr_Commission. If the read or the conversion throws, the
                    // commission stays 0.
                    if (oItem.bForeignItem)
                    {
                        NewCom = Convert.ToDecimal(GetParam(oItem.iCallCntrItemId, "cCallCntr_Commission;" + oItem.iItemId.ToString()));
                        string sUpdSQL = "update Items set cCallCntr_Commission = @cCallCntr_Commission where iItemId = @iItemId";
                        sUpdSQL = sUpdSQL.Replace("@iItemId", oItem.iItemId.ToString());
                        sUpdSQL = sUpdSQL.Replace("@cCallCntr_Commission", EZMisc.CMisc.ToString(NewCom));
                        //ExecSQL
                        ExecuteSQL(sUpdSQL);
                    }
                }
                catch
                {
                }

                oItem.cCallCntr_Commission = NewCom;

                // bVatFreeArea is true only when the parameter equals bool.TrueString, "True",
                // exactly; any other text reads as false.
                oItem.bVatFreeArea = GetParam(oItem.iItemId, "bVatFreeArea") == bool.TrueString;

                try
                {
                    // iCountryCurrency is loaded for the first item only; the other entries in the
                    // list do not set it.
                    oItem.iCountryCurrency = Convert.ToInt16(GetParam(oItem.iItemId, "iCountryCurrency"));
                }
                catch
                {
                    oItem.iCountryCurrency = 0;
                }

                // Weekend days are packed into a bitmask in which parameter bWeekEnd_N sets bit
                // N-1, adding 1, 16, 32 and 64 for N of 1, 5, 6 and 7. Example: bWeekEnd_6 and
                // bWeekEnd_7 true give 32 + 64 = 96. The parameters come from the token's parent
                // item, so every item in the list gets the same mask.
                int iWeekEnds = 0;
                bool bWeekEnd_5 = false;
                bool bWeekEnd_6 = false;
                bool bWeekEnd_7 = false;
                // All four values are read before any bit is added, so if one fails to convert, no
                // bit is added and the mask stays 0.
                try
                {
                    bool bWeekEnd_1 = Convert.ToBoolean(GetParam(_Token.iParentItemId, "bWeekEnd_1"));
                    bWeekEnd_5 = Convert.ToBoolean(GetParam(_Token.iParentItemId, "bWeekEnd_5"));
                    bWeekEnd_6 = Convert.ToBoolean(GetParam(_Token.iParentItemId, "bWeekEnd_6"));
                    bWeekEnd_7 = Convert.ToBoolean(GetParam(_Token.iParentItemId, "bWeekEnd_7"));

                    if (bWeekEnd_1)
                        iWeekEnds += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(0)));
                    if (bWeekEnd_5)
                        iWeekEnds += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(4)));
                    if (bWeekEnd_6)
                        iWeekEnds += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(5)));
                    if (bWeekEnd_7)
                        iWeekEnds += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(6)));


                }
                catch
                {
                }

                oItem.iWeekendDays = iWeekEnds;



                lstItems.Add(oItem);
                //do not change ( iItemId != iFirstItemId)
                if (MainChainItemId > 0 & bHeadOffice)
                {
                    // sSQL still holds the base item query here. Inside the loop it is reused for
                    // the commission update text, but only after this query has run.
                    ds = this.ds(sSQL + " where I.iItemId <> " + iFirstItemId.ToString() + " Order by case when I.iSort is null then 999 else I.iSort end, I.iItemId");
                    // Other items repeat the field mapping of the first item, except that chain
                    // status does not set MainChainItemId and iCountryCurrency is not read.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        oItem = new CItem();
                        oItem.iItemId = Convert.ToInt16(ds.Tables[0].Rows[i]["iItemId"]);
                        oItem.sName = ds.Tables[0].Rows[i]["sName"].ToString();
                        try
                        {
                            oItem.iParentItemId = Convert.ToInt16(ds.Tables[0].Rows[i]["iRealParentItemId"]);
                        }
                        catch
                        {
                            oItem.iParentItemId = oItem.iItemId;
                        }
                        try
                        {
                            oItem.iChainStatus = Convert.ToInt32(ds.Tables[0].Rows[i]["iChainStatus"]);
                        }
                        catch
                        {
                            oItem.iChainStatus = 0;
                        }
                        try
                        {
                            oItem.iLicenseType = Convert.ToInt32(ds.Tables[0].Rows[i]["iLicenseType"]);
                        }
                        catch
                        {
                            oItem.iLicenseType = _Token.iLicenseType;
                        }
                        try
                        {
                            oItem.eItemType = (eItemType_t)(Convert.ToInt32(ds.Tables[0].Rows[i]["iItemType"]));
                        }
                        catch
                        {
                            oItem.eItemType = (eItemType_t)(0);
                        }
                        try
                        {
                            oItem.iInvoiceItemId = Convert.ToInt16(ds.Tables[0].Rows[i]["iInvoiceItemId"]);
                        }
                        catch
                        {
                            oItem.iInvoiceItemId = 0;
                        }
                        try
                        {
                            oItem.iPropertyOwnerId = Convert.ToInt32(ds.Tables[0].Rows[i]["iItem_PropertyOwnerId"]);
                        }
                        catch
                        {
                            oItem.iPropertyOwnerId = 0;
                        }
                        if (oItem.bForeignItem)
                            oItem.iCallCntrItemId = MainChainItemId;

                        NewCom = 0;
                        try
                        {
                            if (oItem.bForeignItem)
                            {
                                NewCom = Convert.ToDecimal(GetParam(oItem.iCallCntrItemId, "cCallCntr_Commission;" + oItem.iItemId.ToString()));
                                sSQL = "update Items set cCallCntr_Commission = @cCallCntr_Commission where iItemId = @iItemId";
                                sSQL = sSQL.Replace("@iItemId", oItem.iItemId.ToString());
                                sSQL = sSQL.Replace("@cCallCntr_Commission", EZMisc.CMisc.ToString(NewCom));
                                //ExecSQL
                                ExecuteSQL(sSQL);
                            }
                        }
                        catch
                        {
                        }
                        oItem.cCallCntr_Commission = NewCom;

                        oItem.bVatFreeArea = GetParam(oItem.iItemId, "bVatFreeArea") == bool.TrueString;

                        iWeekEnds = 0;
                        try
                        {
                            bool bWeekEnd_1 = Convert.ToBoolean(GetParam(_Token.iParentItemId, "bWeekEnd_1"));
                            bWeekEnd_5 = Convert.ToBoolean(GetParam(_Token.iParentItemId, "bWeekEnd_5"));
                            bWeekEnd_6 = Convert.ToBoolean(GetParam(_Token.iParentItemId, "bWeekEnd_6"));
                            bWeekEnd_7 = Convert.ToBoolean(GetParam(_Token.iParentItemId, "bWeekEnd_7"));

                            if (bWeekEnd_1)
                                iWeekEnds += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(0)));
                            if (bWeekEnd_5)
                                iWeekEnds += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(4)));
                            if (bWeekEnd_6)
                                iWeekEnds += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(5)));
                            if (bWeekEnd_7)
                                iWeekEnds += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(6)));


                        }
                        catch
                        {
                        }

                        oItem.iWeekendDays = iWeekEnds;

                        lstItems.Add(oItem);
                    }
                }
                else if (oItem.iItemId != oItem.iParentItemId)
                {
                    // Only the parent's own row is added here, and nothing is added if that row is
                    // missing. This mapping does not read iItemType.
                    ds = this.ds(sSQL + " where I.iItemId = " + oItem.iParentItemId.ToString());

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        oItem = new CItem();
                        oItem.iItemId = Convert.ToInt16(ds.Tables[0].Rows[i]["iItemId"]);
                        oItem.sName = ds.Tables[0].Rows[i]["sName"].ToString();
                        try
                        {
                            oItem.iParentItemId = Convert.ToInt16(ds.Tables[0].Rows[i]["iRealParentItemId"]);
                        }
                        catch
                        {
                            oItem.iParentItemId = oItem.iItemId;
                        }
                        try
                        {
                            oItem.iChainStatus = Convert.ToInt32(ds.Tables[0].Rows[i]["iChainStatus"]);
                        }
                        catch
                        {
                            oItem.iChainStatus = 0;
                        }
                        try
                        {
                            oItem.iLicenseType = Convert.ToInt32(ds.Tables[0].Rows[i]["iLicenseType"]);
                        }
                        catch
                        {
                            oItem.iLicenseType = _Token.iLicenseType;
                        }
                        try
                        {
                            oItem.iInvoiceItemId = Convert.ToInt16(ds.Tables[0].Rows[i]["iInvoiceItemId"]);
                        }
                        catch
                        {
                            oItem.iInvoiceItemId = 0;
                        }
                        try
                        {
                            oItem.iPropertyOwnerId = Convert.ToInt32(ds.Tables[0].Rows[i]["iItem_PropertyOwnerId"]);
                        }
                        catch
                        {
                            oItem.iPropertyOwnerId = 0;
                        }
                        // MainChainItemId can still be nonzero in this branch, when the first item
                        // is a chain item but bHeadOffice is false.
                        if (oItem.bForeignItem)
                            oItem.iCallCntrItemId = MainChainItemId;

                        NewCom = 0;
                        try
                        {
                            if (oItem.bForeignItem)
                            {
                                NewCom = Convert.ToDecimal(GetParam(oItem.iCallCntrItemId, "cCallCntr_Commission;" + oItem.iItemId.ToString()));
                                sSQL = "update Items set cCallCntr_Commission = @cCallCntr_Commission where iItemId = @iItemId";
                                sSQL = sSQL.Replace("@iItemId", oItem.iItemId.ToString());
                                sSQL = sSQL.Replace("@cCallCntr_Commission", EZMisc.CMisc.ToString(NewCom));
                                //ExecSQL
                                ExecuteSQL(sSQL);
                            }
                        }
                        catch
                        {
                        }
                        oItem.cCallCntr_Commission = NewCom;

                        oItem.bVatFreeArea = GetParam(oItem.iItemId, "bVatFreeArea") == bool.TrueString;

                        iWeekEnds = 0;
                        try
                        {
                            bool bWeekEnd_1 = Convert.ToBoolean(GetParam(_Token.iParentItemId, "bWeekEnd_1"));
                            bWeekEnd_5 = Convert.ToBoolean(GetParam(_Token.iParentItemId, "bWeekEnd_5"));
                            bWeekEnd_6 = Convert.ToBoolean(GetParam(_Token.iParentItemId, "bWeekEnd_6"));
                            bWeekEnd_7 = Convert.ToBoolean(GetParam(_Token.iParentItemId, "bWeekEnd_7"));

                            if (bWeekEnd_1)
                                iWeekEnds += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(0)));
                            if (bWeekEnd_5)
                                iWeekEnds += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(4)));
                            if (bWeekEnd_6)
                                iWeekEnds += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(5)));
                            if (bWeekEnd_7)
                                iWeekEnds += Convert.ToInt32(Math.Pow(2, Convert.ToDouble(6)));


                        }
                        catch
                        {
                        }

                        oItem.iWeekendDays = iWeekEnds;

                        lstItems.Add(oItem);
                    }
                }
            }

            catch
            {
                return null;
            }
            return lstItems;
        }
        #endregion

        #region public void RefreshTokenItemsList(CInfoToken _Token)
        /// <summary>
        /// Reloads the token's items, using head-office mode when the login item is its own real
        /// parent. A failed load leaves the token untouched. Otherwise the list is replaced, the
        /// current index is reset to 0, and the branches from ItemBranches are attached to their
        /// items.
        /// </summary>
        public void RefreshTokenItemsList(CInfoToken _Token)
        {
            short iFirstItemId = _Token.iLoginItemId;
            bool bHeadOffice = false;
            try
            {
                bHeadOffice = (_Token.iLoginItemId == _Token.iRealParentItemId);
            }
            catch { }
            System.Collections.ArrayList lstItems = FillLstItems(iFirstItemId, bHeadOffice);
            // lstItems is null when FillLstItems failed; the token keeps the items it had.
            if (lstItems == null)
                return;
            if (_Token.lstItems != null)
                _Token.lstItems.Clear();
            _Token.iCurrItem_Index = 0;
            // Items are passed to AddItem in FillLstItems order, starting with the login item.
            for (int i = 0; i < lstItems.Count; i++) _Token.AddItem((CItem)lstItems[i]);


            // Every branch row is read, not only those of the loaded items, and each is attached
            // through GetItem by its iItemId. iItemBranches_Index is set back to 0 before each
            // add.
            string sSQL = string.Format("select * from ItemBranches");
            DataSet ds = this.ds(sSQL);
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                short itemId = Convert.ToInt16(dr["iItemId"]);
                short itemBranchId = Convert.ToInt16(dr["iItemBranchId"]);
                string sName = Convert.ToString(dr["sName"]);
                CItem item = _Token.GetItem(itemId);
                item.ItemBranchs.iItemBranches_Index = 0;
                item.ItemBranchs.AddItemBranch(itemBranchId, sName);
            }
        }
        #endregion

        // ItemExtrasPriceList
        public bool UpdItemExtrasPriceList_bIsJoinActivity()
        {
            // Rebuilds bIsJoinActivity, the flag that bHasMeals_DateAdds uses to leave
            // join-activity extras out. All rows are cleared first, then the flag is set for
            // extras linked to an active activity (bStatus 1, iActivityId above 0) whose type is 0
            // or above 4. If the clearing fails nothing else runs and false is returned.
            string sSQL;
            sSQL = "update ItemExtrasPriceList set bIsJoinActivity = 0";
            bool bRes = ExecuteSQL(sSQL);
            if (bRes)
            {
                sSQL = "select distinct J.iExtraItemId, J.iExtraId from " +
                    " ItemExtrasPriceList as EX " +
                    " inner join ActivitiesJoinExtras as J on EX.iItemId = J.iExtraItemId and EX.iExtraId = J.iExtraId  " +
                    " where J.bStatus = 1 and J.iActivityId > 0 and ( EX.iExtraType = 0 OR EX.iExtraType > 4)";
                DataSet ds = this.ds(sSQL);

                // Each iteration replaces the markers on a copy, so the template keeps its
                // markers. bRes is overwritten per row, so the result is that of the last update,
                // or of the clearing when no rows match.
                sSQL = "update ItemExtrasPriceList set bIsJoinActivity = 1 where iItemId = @iItemId and iExtraId = @iExtraId";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    string query = sSQL;
                    query = query.Replace("@iItemId", ds.Tables[0].Rows[i]["iExtraItemId"].ToString());
                    query = query.Replace("@iExtraId", ds.Tables[0].Rows[i]["iExtraId"].ToString());
                    bRes = ExecuteSQL(query);
                }
            }
            return bRes;
        }
        #endregion

        #endregion
    }
}
