/*
 * Reservation and invoice data access for CMdb, built on SQL text in which @-placeholders are
 * filled by plain string replacement before the text runs through ds, ExecuteSQL, ExecuteScaler or
 * ExecuteIntScalar. Many methods take their SQL from a named template returned by SQLQuery, split
 * it on '~' and run one part chosen by index, so the index passed by a wrapper decides which
 * statement runs. TryMergeRoom joins a reservation line with an adjacent active line of the same
 * order, and after each write marks the touched line dirty in _Token.Cache.ResLines. The XML
 * report methods open one NewDataSet root, put the xmlItemInfo fragment and the report name first,
 * append query rows with their own root tags stripped, and close the root last.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;

using System.Text;


using System.Data.SqlServerCe;


using EZCommon;
using EZMisc;


namespace LanvoVio
{ 
    public partial class CMdb
    {
        public int TryMergeRoom(short iItemId, int iLineId)
        {
            string sQuery, ss;
            DataSet dsRes;
            decimal cPrice1, cPrice2, cUnitPrice1, cUnitPrice2, cDiscount1, cDiscount2;
            int iRetLineId = 0;
            bool bFound = false;
            DateTime dtStart1, dtEnd1;
            DateTime dtStart2, dtEnd2;
            // The start value 99 is never used in a decision: every read of iResLineId2 sits
            // inside a bFound branch, after the neighbour row has overwritten it.
            short iRoomId1 = 0, iResLineId1 = 0, iResLineId2 = 99;
            int iSubItemId1, iClientId1, iOrderId1;


            // The line must exist with iLineType 0, because the reads below take Rows[0] without
            // checking the row count; an empty result throws there.
            sQuery = "select iOrderId, iSubItemId, iClientId, iResLineId, dtStart, dtEnd, iRoomId, cPrice, cUnitPrice, cDiscount " +
            "from Reservations " +
            "where iItemId = @iItemId and iLineType = 0 " +
            "and iLineId = @iLineId";

            ss = sQuery;
            ss = ss.Replace("@iItemId", iItemId.ToString());
            ss = ss.Replace("@iLineId", iLineId.ToString());

            dsRes = ds(ss);

            // The dates and ids are converted without a catch, so a null in any of these columns
            // throws. Only the three amounts below fall back to 0.
            dtStart1 = Convert.ToDateTime(dsRes.Tables[0].Rows[0]["dtStart"]);
            dtEnd1 = Convert.ToDateTime(dsRes.Tables[0].Rows[0]["dtEnd"]);
            iOrderId1 = Convert.ToInt32(dsRes.Tables[0].Rows[0]["iOrderId"]);
            iSubItemId1 = Convert.ToInt32(dsRes.Tables[0].Rows[0]["iSubItemId"]);
            iClientId1 = Convert.ToInt32(dsRes.Tables[0].Rows[0]["iClientId"]);
            iResLineId1 = Convert.ToInt16(dsRes.Tables[0].Rows[0]["iResLineId"]);
            iRoomId1 = Convert.ToInt16(dsRes.Tables[0].Rows[0]["iRoomId"]);
            // A null amount makes Convert.ToDecimal throw on DBNull, and the catch turns it into
            // 0, so a missing price adds nothing to the merged sum.
            try { cPrice1 = Convert.ToDecimal(dsRes.Tables[0].Rows[0]["cPrice"]); } catch { cPrice1 = 0; }
            try { cUnitPrice1 = Convert.ToDecimal(dsRes.Tables[0].Rows[0]["cUnitPrice"]); } catch { cUnitPrice1 = 0; }
            try { cDiscount1 = Convert.ToDecimal(dsRes.Tables[0].Rows[0]["cDiscount"]); } catch { cDiscount1 = 0; }

            sQuery = "select iLineId from Reservations " +
            "where iItemId = @iItemId and iOrderId = @iOrderId and iSubItemId = @iSubItemId and iClientId = @iClientId and iLineType = 0 and " +
            "(iRoomId = @iRoomId or iRoomId = 0) and iLineStatus = 1 " +
            "and dtEnd = '@dtEnd'";

            ss = sQuery;
            ss = ss.Replace("@iItemId", iItemId.ToString());
            ss = ss.Replace("@iOrderId", iOrderId1.ToString());
            ss = ss.Replace("@iSubItemId", iSubItemId1.ToString());
            ss = ss.Replace("@iClientId", iClientId1.ToString());
            ss = ss.Replace("@iRoomId", iRoomId1.ToString());
            // Predecessor search: the neighbour's dtEnd must equal the day before this line's
            // dtStart, written as a date only. Example: a line starting on day 9 looks for a line
            // ending on day 8.
            ss = ss.Replace("@dtEnd", dtStart1.AddDays(-1).ToString("yyyy-MM-dd"));

            dsRes = ds(ss);

            // If several lines match, the first row returned is taken.
            if (dsRes.Tables[0].Rows.Count > 0)
            {
                bFound = true;
                iRetLineId = Convert.ToInt32(dsRes.Tables[0].Rows[0][0]);
            }

            // The successor search runs only when no predecessor was found, so a predecessor wins
            // when both exist. Example: a line ending on day 8 looks for a line starting on day 9.
            if (!bFound)
            {
                sQuery = "select iLineId from Reservations " +
                "where iItemId = @iItemId and iOrderId = @iOrderId and iSubItemId = @iSubItemId and iClientId = @iClientId and iLineType = 0 and " +
                "(iRoomId = @iRoomId or iRoomId = 0) and iLineStatus = 1 " +
                "and dtStart = '@dtStart'";

                ss = sQuery;
                ss = ss.Replace("@iItemId", iItemId.ToString());
                ss = ss.Replace("@iOrderId", iOrderId1.ToString());
                ss = ss.Replace("@iSubItemId", iSubItemId1.ToString());
                ss = ss.Replace("@iClientId", iClientId1.ToString());
                ss = ss.Replace("@iRoomId", iRoomId1.ToString());
                ss = ss.Replace("@dtStart", dtEnd1.AddDays(1).ToString("yyyy-MM-dd"));

                dsRes = ds(ss);
                if (dsRes.Tables[0].Rows.Count > 0)
                {
                    bFound = true;
                    iRetLineId = Convert.ToInt32(dsRes.Tables[0].Rows[0][0]);
                }
            }


            if (bFound)
            {
                // Re-reads the neighbour by line id alone, without the type or status filters, to
                // get the values the merge needs.
                sQuery = "select iOrderId, iSubItemId, iResLineId, dtStart, dtEnd, iRoomId, cPrice, cUnitPrice, cDiscount " +
                "from Reservations " +
                "where iItemId = @iItemId and iLineId = @iLineId";

                ss = sQuery;
                ss = ss.Replace("@iItemId", iItemId.ToString());
                ss = ss.Replace("@iLineId", iRetLineId.ToString());

                dsRes = ds(ss);
                dtStart2 = Convert.ToDateTime(dsRes.Tables[0].Rows[0]["dtStart"]);
                dtEnd2 = Convert.ToDateTime(dsRes.Tables[0].Rows[0]["dtEnd"]);
                iResLineId2 = Convert.ToInt16(dsRes.Tables[0].Rows[0]["iResLineId"]);
                iRoomId1 = Convert.ToInt16(dsRes.Tables[0].Rows[0]["iRoomId"]);
                try { cPrice2 = Convert.ToDecimal(dsRes.Tables[0].Rows[0]["cPrice"]); } catch { cPrice2 = 0; }
                try { cUnitPrice2 = Convert.ToDecimal(dsRes.Tables[0].Rows[0]["cUnitPrice"]); } catch { cUnitPrice2 = 0; }
                try { cDiscount2 = Convert.ToDecimal(dsRes.Tables[0].Rows[0]["cDiscount"]); } catch { cDiscount2 = 0; }

                // The line with the higher iResLineId is deactivated (status 0). The other line
                // keeps the merged data, so the lower number survives. If both numbers are equal,
                // the original line is deactivated and iRetLineId keeps the merged data.
                sQuery = "update Reservations " +
                "set iLineStatus = 0, dtRepl = '@dtRepl' where iItemId = @iItemId and iLineId = @iLineId";

                ss = sQuery;
                ss = ss.Replace("@iItemId", iItemId.ToString());
                ss = ss.Replace("@iLineId", (iResLineId1 >= iResLineId2 ? iLineId : iRetLineId).ToString());
                ss = ss.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                this.ExecuteSQL(ss);

                // The cache entry is fetched with the same line choice as the update above and
                // only after that update, so the line passed to MarkDirty is the one just
                // deactivated.
                EZCommon.Cache.bxReservations bxTemp = _Token.Cache.ResLines.Get(iItemId, iResLineId1 >= iResLineId2 ? iLineId : iRetLineId);
                _Token.Cache.ResLines.MarkDirty(iItemId, bxTemp.iLineId, bxTemp.iLineStatus, bxTemp.dtStart, bxTemp.dtEnd);


                sQuery = "update Reservations " +
                "set dtStart = '@dtStart', dtEnd = '@dtEnd', cPrice = @cPrice, cUnitPrice = @cUnitPrice, cDiscount = @cDiscount, dtRepl = '@dtRepl' where iItemId = @iItemId and iLineId = @iLineId";

                ss = sQuery;
                ss = ss.Replace("@iItemId", iItemId.ToString());
                // Strict <, so when the two iResLineId values are equal, iRetLineId is chosen
                // here, the line the deactivation above left active.
                ss = ss.Replace("@iLineId", (iResLineId1 < iResLineId2 ? iLineId : iRetLineId).ToString());
                // The survivor spans the earlier start and the later end. Example: days 5 to 8
                // merged with days 9 to 12 gives days 5 to 12, whichever line is kept.
                ss = ss.Replace("@dtStart", dtStart1 < dtStart2 ? dtStart1.ToString("yyyy-MM-dd") : dtStart2.ToString("yyyy-MM-dd"));
                ss = ss.Replace("@dtEnd", dtEnd1 > dtEnd2 ? dtEnd1.ToString("yyyy-MM-dd") : dtEnd2.ToString("yyyy-MM-dd"));
                // Price, unit price and discount are each the sum of both lines. Example: 400 and
                // 500 give 900.
                ss = ss.Replace("@cPrice", EZMisc.CMisc.ToString(cPrice1 + cPrice2));
                ss = ss.Replace("@cUnitPrice", EZMisc.CMisc.ToString(cUnitPrice1 + cUnitPrice2));
                ss = ss.Replace("@cDiscount", EZMisc.CMisc.ToString(cDiscount1 + cDiscount2));
                ss = ss.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                this.ExecuteSQL(ss);

                // Same line choice as the update just run, so the cache entry marked dirty is the
                // surviving line with its new range.
                bxTemp = _Token.Cache.ResLines.Get(iItemId, iResLineId1 < iResLineId2 ? iLineId : iRetLineId);
                _Token.Cache.ResLines.MarkDirty(iItemId, bxTemp.iLineId, bxTemp.iLineStatus, bxTemp.dtStart, bxTemp.dtEnd);
                


                // After the deactivation, finds the highest iResLineId still active in the order.
                sQuery = "select max(iResLineId) " +
                "from Reservations " +
                "where iItemId = @iItemId and iOrderId = @iOrderId and iLineType = 0 and iLineStatus = 1";

                ss = sQuery;
                ss = ss.Replace("@iItemId", iItemId.ToString());
                ss = ss.Replace("@iOrderId", iOrderId1.ToString());

                int iMaxResLineId = 0;
                // Any failure in the scalar or its conversion leaves 0, and 0 can never exceed
                // both merged numbers, so the renumbering below is skipped.
                try
                {
                    iMaxResLineId = Convert.ToInt32(this.ExecuteScaler(ss));
                }
                catch { }


                // Renumbers only when an active line sits above both merged numbers, and only the
                // rows holding the maximum. Example: 2 and 3 are merged, 3 is deactivated and 4 is
                // the maximum, so the rows with 4 become 3. Numbers between the maximum and the
                // merged pair keep their values.
                if (iMaxResLineId > iResLineId1 && iMaxResLineId > iResLineId2)
                {
                    // The line id is read before the update, because afterwards no row matches
                    // iResLineId = iMaxResLineId and the cache lookup could not find the line.
                    int iMaxLineId = ExecuteIntScalar("select iLineId from Reservations where iItemId = " + iItemId.ToString() + " and iOrderId = " + iOrderId1.ToString() + " and iLineStatus = 1 and iLineType = 0 and iResLineId = " + iMaxResLineId.ToString());
                    sQuery = "update Reservations " +
                    "set iResLineId = @iResLineId, dtRepl = '@dtRepl' where iItemId = @iItemId and iOrderId = @iOrderId and iLineStatus = 1 and iLineType = 0 " +
                    "and iResLineId = @iMaxResLineId";

                    ss = sQuery;
                    ss = ss.Replace("@iItemId", iItemId.ToString());
                    ss = ss.Replace("@iOrderId", iOrderId1.ToString());
                    ss = ss.Replace("@iMaxResLineId", iMaxResLineId.ToString());
                    // The larger of the two merged numbers is the one the deactivation freed,
                    // since the line with the higher iResLineId is the one set to status 0.
                    ss = ss.Replace("@iResLineId", (iResLineId1 > iResLineId2 ? iResLineId1 : iResLineId2).ToString());
                    ss = ss.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    this.ExecuteSQL(ss);

                    // The cache is looked up by the line id of the renumbered line. The calls above
                    // pass line ids in this position.
                    bxTemp = _Token.Cache.ResLines.Get(iItemId, iMaxLineId);
                    _Token.Cache.ResLines.MarkDirty(iItemId, bxTemp.iLineId, bxTemp.iLineStatus, bxTemp.dtStart, bxTemp.dtEnd);
                }
            }

            // Returns the surviving line: the neighbour when iResLineId1 >= iResLineId2, since the
            // original was deactivated, and otherwise the original iLineId.
            if (bFound)
            {
                if (iResLineId1 >= iResLineId2)
                    return iRetLineId;
                else
                    return iLineId;
            }
            else
                return 0;
        }

        /// <summary>
        /// This overload runs no query and returns 0 for any input.
        /// </summary>
        public int TryMergeRoom(short iItemId, int iOrderId, int iSubItemId, short iResLineId)
        {
            return 0;
        }

        /// <summary>
        /// Sets the time back by whole hours only, then tests each element for equality. Example:
        /// 14:00 becomes 00:00 and matches a midnight entry, but 14:30 becomes 00:30 and matches
        /// only an element holding 00:30. Every element must be a boxed DateTime, or the cast
        /// throws. An empty list returns false.
        /// </summary>
        public bool IsDtInArray(ArrayList a, DateTime dt)
        {
            if (dt.Hour > 0)
                dt = dt.AddHours(-1 * dt.Hour);

            for (int i = 0; i < a.Count; i++)
            {
                if ((DateTime)a[i] == dt)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Placeholders are filled on the whole template before the split, so part i receives the
        /// values whatever its position. The table-name swap also runs before the split and turns
        /// every InvoiceHeader, InvoiceLines and InvoiceTender in the text into its tmp table.
        /// </summary>
        private DataSet dsInvoice(short iItemId, int iInvoiceInternalKey, int i, bool bTempInvoice)
        {
            string sQuery;

            sQuery = SQLQuery("Invoice");
            if (bTempInvoice)
            {
                sQuery = sQuery.Replace("InvoiceHeader", "tmpInvoiceHeader");
                sQuery = sQuery.Replace("InvoiceLines", "tmpInvoiceLines");
                sQuery = sQuery.Replace("InvoiceTender", "tmpInvoiceTender");
            }

            sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
            sQuery = sQuery.Replace("@iInvoiceInternalKey", iInvoiceInternalKey.ToString());
            sQuery = sQuery.Split(Convert.ToChar("~"))[i];

            return ds(sQuery);
        }

        private DataSet _dsInvoices(int iIndex, short iInvoiceItemId, short iItemId, DateTime dtStart, DateTime dtEnd, short iHPIndex, int iClientId, int iOrderId, short iInvoiceType)
        {
            bool bByCreated = false;
            bool bByInvoiceType = false;
            int iInvoiceId = 0;
            string s;
            s = SQLQuery("Invoices");
            // iIndex picks one '~'-separated statement of the Invoices template. The public
            // wrappers below pass 1, 3 and 5.
            s = s.Split(Convert.ToChar("~"))[iIndex];
            
            if (bByCreated)
                s = s.Replace("AND IH.dtCreated >= '@dtStart' AND IH.dtCreated < '@dtEnd'", "AND case when IH.dtValue is null then IH.dtCreated else IH.dtValue end >= '@dtStart' AND case when IH.dtValue is null then IH.dtCreated else IH.dtValue end < '@dtEnd'");

            // @iItemId and @iInvoiceItemId both receive iInvoiceItemId. The iItemId parameter
            // reaches the query only through @iResItemId.
            s = s.Replace("@iItemId", iInvoiceItemId.ToString());
            s = s.Replace("@iInvoiceItemId", iInvoiceItemId.ToString());            
            s = s.Replace("@iResItemId", iItemId.ToString());
            s = s.Replace("@iHPIndex", iHPIndex.ToString());

            if (bByInvoiceType)
                s = s.Replace("@iInvoiceType", "1");
            else
                s = s.Replace("@iInvoiceType", iInvoiceType.ToString());

            s = s.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            s = s.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            s = s.Replace("@iClientId", iClientId.ToString());
            s = s.Replace("@iOrderId", iOrderId.ToString());
            s = s.Replace("@iInvoiceId", iInvoiceId.ToString());

            // The status placeholder gets the integer value of
            // eInvoiceStatus_t.See2VeryEndOfscript, whatever the caller passes.
            EZCommon.eInvoiceStatus_t iInvoiceStatus = EZCommon.eInvoiceStatus_t.See2VeryEndOfscript;
            s = s.Replace("@iInvoiceStatus", ((int)iInvoiceStatus).ToString());


            return ds(s);
        }
        public DataSet dsInvoiceHeaderStatus(
            short iInvoiceItemId, short iItemId, DateTime dtStart, DateTime dtEnd, short iHPIndex, int iClientId,
            int iOrderId, short iInvoiceType)
        {
            return _dsInvoices(1, iInvoiceItemId, iItemId, dtStart, dtEnd, iHPIndex, iClientId, iOrderId, iInvoiceType);
        }
        public DataSet dsInvoiceHeaderLinesRpt(
            short iInvoiceItemId, short iItemId, DateTime dtStart, DateTime dtEnd, short iHPIndex, int iClientId,
           int iOrderId, short iInvoiceType)
        {
            return _dsInvoices(3, iInvoiceItemId, iItemId, dtStart, dtEnd, iHPIndex, iClientId, iOrderId, iInvoiceType);
        }
        public DataSet dsInvoicesRpt_ExchangeRates(short iInvoiceItemId, short iItemId, DateTime dtStart, DateTime dtEnd, short iHPIndex, int iClientId,
            int iOrderId)
        {
            short iInvoiceType = -1;
            return _dsInvoices(5, iInvoiceItemId, iItemId, dtStart, dtEnd, iHPIndex, iClientId, iOrderId, iInvoiceType);
        }
     

        /// <summary>
        /// Header, lines, tender and tender total read parts 0, 1, 2 and 3 of the Invoice template.
        /// Each reads the tmp tables when bTempInvoice is true.
        /// </summary>
        public DataSet dsInvoiceHeader(short iItemId, int iInvoiceInternalKey, bool bTempInvoice)
        {
            return dsInvoice(iItemId, iInvoiceInternalKey, 0, bTempInvoice);
        }

        public DataSet dsInvoiceLines(short iItemId, int iInvoiceInternalKey, bool bTempInvoice)
        {
            return dsInvoice(iItemId, iInvoiceInternalKey, 1, bTempInvoice);
        }

        public DataSet dsInvoiceTender(short iItemId, int iInvoiceInternalKey, bool bTempInvoice)
        {
            return dsInvoice(iItemId, iInvoiceInternalKey, 2, bTempInvoice);
        }

        public DataSet dsInvoiceTenderTotal(short iItemId, int iInvoiceInternalKey, bool bTempInvoice)
        {
            return dsInvoice(iItemId, iInvoiceInternalKey, 3, bTempInvoice);
        }



        /// <summary>
        /// Collects the four property-owner tables under the names Tbl1 to Tbl4. Each table is
        /// added as a Copy because it already belongs to the DataSet its helper's query returned,
        /// and DataTableCollection.Add throws for a table owned by another DataSet. The local ds
        /// hides the ds query method inside this method.
        /// </summary>
        public DataSet dsRptPropOwner(short iItemId, DateTime dtStart, DateTime dtEnd, int iPropertyOwnerId, short iCountryCurrency, decimal cVat, decimal cExchangeRate_1, decimal cExchangeRate_2)
        {
            DataSet ds = new DataSet();
            DataTable dt = tblRptPropOwner_1(iItemId, dtStart, dtEnd, iPropertyOwnerId, iCountryCurrency, cVat, cExchangeRate_1, cExchangeRate_2);
            dt.TableName = "Tbl1";
            ds.Tables.Add(dt.Copy());
            dt = tblRptPropOwner_2(iItemId, dtStart, dtEnd, iPropertyOwnerId, iCountryCurrency, cVat, cExchangeRate_1, cExchangeRate_2);
            dt.TableName = "Tbl2";
            ds.Tables.Add(dt.Copy());
            dt = tblRptPropOwner_3(iItemId, dtStart, dtEnd, iPropertyOwnerId, iCountryCurrency, cVat, cExchangeRate_1, cExchangeRate_2);
            dt.TableName = "Tbl3";
            ds.Tables.Add(dt.Copy());
            dt = tblRptPropOwner_4(iItemId, dtStart, dtEnd, iPropertyOwnerId, iCountryCurrency, cVat, cExchangeRate_1, cExchangeRate_2);
            dt.TableName = "Tbl4";
            ds.Tables.Add(dt.Copy());

            return ds;

        }
        #region R ep
        /// <summary>
        /// dtRepl keeps only its date, so the comparison is against midnight of that day. Example:
        /// a dtRepl of 14:00 also returns joins changed at 09:00 that same day.
        /// </summary>
        public DataSet dstblJoins_BydtRepl(
            short iItemId, EZCommon.eJoinType_t eJoinType, DateTime dtRepl)
        {
            string s = String.Format(
                "select iItemId, ileftId, iRightId from " +
                "tblJoins where iItemId = {0} and bActive = 1 and iJoinType = {1} and dtRepl > '{2}'",
                iItemId, (int)eJoinType, dtRepl.ToString("yyyy-MM-dd"));
            return this.ds(s);
        }
        /// <summary>
        /// Same date-only cut as dstblJoins_BydtRepl, so remarks changed earlier on the dtRepl day
        /// are returned too.
        /// </summary>
        public DataSet dstblRemarks_BydtRepl(
            short iItemId, EZCommon.etblTextRefType_t etblTextRefType, DateTime dtRepl)
        {
            string s = String.Format(
                "select iItemId, iRefId, sRemark from " +
                "tblRemarks where iItemId = {0} and iRefType = {1} and dtRepl > '{2}'",
                iItemId, (int)etblTextRefType, dtRepl.ToString("yyyy-MM-dd"));
            return this.ds(s);
        }

        #endregion

        private DataTable tblRptPropOwner_1(short iItemId, DateTime dtStart, DateTime dtEnd, int iPropertyOwnerId, short iCountryCurrency, decimal cVat, decimal cExchangeRate_1, decimal cExchangeRate_2)
        {
            DataSet ds1;
            string s = "";

            s = SQLQuery("PropertyOwnerRpt2");
            s = s.Split(Convert.ToChar("~"))[9];
            s = s.Replace("@iItemId", _iItemId.ToString());
            s = s.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            s = s.Replace("@dtEnd", dtEnd.AddDays(-1).ToString("yyyy-MM-dd"));
            s = s.Replace("@iCountryCurrency", _Token.iCountryCurrency.ToString());

            // decimal.ToString uses the current culture, so a comma decimal separator is turned
            // into a dot for the SQL text. Example: 3,75 becomes 3.75.
            s = s.Replace("@cExchangeRate_1", cExchangeRate_1.ToString().Replace(",", "."));
            s = s.Replace("@cExchangeRate_2", cExchangeRate_2.ToString().Replace(",", "."));
            s = s.Replace("@bByInvoices", "0");
            s = s.Replace("@cVat", cVat.ToString().Replace(",", "."));
            // The owner filter is inserted after every upper-case WHERE in the statement,
            // subqueries included. Example: owner 7 turns "WHERE x = 1" into "WHERE
            // J3_POwner.iLeftId = 7 and  x = 1". An owner id of 0 or less leaves the statement
            // unfiltered. A lower-case "where" is not changed.
            if (iPropertyOwnerId > 0)
            {
                s = s.Replace("WHERE", "WHERE J3_POwner.iLeftId = " + iPropertyOwnerId.ToString() + " and ");
            }

            ds1 = this.ds(s);
            return ds1.Tables[0];
        }
        private DataTable tblRptPropOwner_2(short iItemId, DateTime dtStart, DateTime dtEnd, int iPropertyOwnerId, short iCountryCurrency, decimal cVat, decimal cExchangeRate_1, decimal cExchangeRate_2)
        {
            DataSet ds1;
            string s = "";

            s = SQLQuery("PropertyOwnerRpt2");
            s = s.Split(Convert.ToChar("~"))[10];
            s = s.Replace("@bHeadOffice", "0"); 
            s = s.Replace("@iItemId", _iItemId.ToString());
            s = s.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            s = s.Replace("@dtEnd", dtEnd.AddDays(-1).ToString("yyyy-MM-dd"));
            s = s.Replace("@iCountryCurrency", _Token.iCountryCurrency.ToString());

            s = s.Replace("@cExchangeRate_1", cExchangeRate_1.ToString().Replace(",", "."));
            s = s.Replace("@cExchangeRate_2", cExchangeRate_2.ToString().Replace(",", "."));
            s = s.Replace("@bByInvoices", "0");
            s = s.Replace("@cVat", cVat.ToString().Replace(",", "."));
            if (iPropertyOwnerId > 0)
            {
                s = s.Replace("WHERE", "WHERE J3_POwner.iLeftId = " + iPropertyOwnerId.ToString() + " and ");
            }

            ds1 = ds(s);
            return ds1.Tables[0];
        }
        /// <summary>
        /// Part 1 of RptExpensesGroupByRoom with head-office flag and item from _Token, sub-item 0
        /// and index -1. dtEnd is passed unshifted here, unlike parts 9 and 10 above.
        /// </summary>
        private DataTable tblRptPropOwner_3(short iItemId, DateTime dtStart, DateTime dtEnd, int iPropertyOwnerId, short iCountryCurrency, decimal cVat, decimal cExchangeRate_1, decimal cExchangeRate_2)
        {
            DataSet ds1;
            string s = "";

            s = SQLQuery("RptExpensesGroupByRoom");
            s = s.Split(Convert.ToChar("~"))[1];
            s = s.Replace("@bHeadOffice", _Token.bHeadOffice ? "1" : "0");
            s = s.Replace("@iItemId", _Token.iItemId.ToString());
            s = s.Replace("@iSubItemId", "0");
            s = s.Replace("@iHPIndex", "-1");
            s = s.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            s = s.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            // Every WHERE gains the sub-item and parent-line conditions first. The owner
            // replacement below then matches those same WHEREs again and puts its condition ahead,
            // giving "WHERE J3_POwner.iLeftId = 7 and  E.iSubItemId > 0 and ...".
            s = s.Replace("WHERE", "WHERE E.iSubItemId > 0 and E.iParentLineId = 0 and ");


            if (iPropertyOwnerId > 0)
            {
                s = s.Replace("WHERE", "WHERE J3_POwner.iLeftId = " + iPropertyOwnerId.ToString() + " and ");
            }


            ds1 = ds(s);
            return ds1.Tables[0];
        }
        /// <summary>
        /// Part 5 of RoomMaintenance, with the same _Token values, the owner filter rule and an
        /// unshifted dtEnd.
        /// </summary>
        private DataTable tblRptPropOwner_4(short iItemId, DateTime dtStart, DateTime dtEnd, int iPropertyOwnerId, short iCountryCurrency, decimal cVat, decimal cExchangeRate_1, decimal cExchangeRate_2)
        {
            DataSet ds1;
            string s = "";

            s = SQLQuery("RoomMaintenance");
            s = s.Split(Convert.ToChar("~"))[5];
            s = s.Replace("@bHeadOffice", _Token.bHeadOffice ? "1" : "0");
            s = s.Replace("@iItemId", _Token.iItemId.ToString());
            s = s.Replace("@iSubItemId", "0");
            s = s.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            s = s.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));

            if (iPropertyOwnerId > 0)
            {
                s = s.Replace("WHERE", "WHERE J3_POwner.iLeftId = " + iPropertyOwnerId.ToString() + " and ");
            }


            ds1 = ds(s);
            return ds1.Tables[0];
        }

        /// <summary>
        /// Returns an XML fragment with no root element, so callers must wrap it. The row columns
        /// become bare elements once the NewDataSet and Table tags are removed, and a second row's
        /// fields would follow the first with nothing between them.
        /// </summary>
        public string xmlItemInfo(short iItemId, short iHPIndex, EZCommon.eLang_t eLang)
        {
            string s;
            StringBuilder sb = new StringBuilder();
            s = SQLQuery("ItemInfo");
            s = s.Replace("@iItemId", iItemId.ToString());
            s = s.Split(Convert.ToChar("~"))[0];
            ds(s);
            sb.Append(ds(s).GetXml());

            sb.Replace("<NewDataSet>", "");
            sb.Replace("</NewDataSet>", "");
            sb.Replace("<Table>", "");
            sb.Replace("</Table>", "");

            // Parameter names take iHPIndex as a suffix only when it is positive. Example: index 2
            // reads InvoiceBusinessName2, while index 0 reads InvoiceBusinessName.
            sb.Append("<InvoiceBusinessName>" + EZCommon.CStr.ParseXmlCompitible(GetParam(iItemId, "InvoiceBusinessName" + (iHPIndex > 0 ? iHPIndex.ToString() : ""))) + "</InvoiceBusinessName>");
            sb.Append("<InvoiceSelfAddress>" + EZCommon.CStr.ParseXmlCompitible(GetParam(iItemId, "InvoiceSelfAddress" + (iHPIndex > 0 ? iHPIndex.ToString() : ""))) + "</InvoiceSelfAddress>");
            sb.Append("<eBussinessType>" + EZCommon.CStr.ParseXmlCompitible(GetParam(iItemId, "eBussinessType" + (iHPIndex > 0 ? iHPIndex.ToString() : ""))) + "</eBussinessType>");

            string sHPNumber = "";
            sHPNumber = GetParam(iItemId, "sHPNumber" + (iHPIndex > 0 ? iHPIndex.ToString() : ""));

            try
            {
                // Falls back to the Items table when the parameter is null or empty. An exception
                // in the fallback is swallowed and leaves sHPNumber as GetParam returned it.
                if (sHPNumber == null || sHPNumber.Length == 0)
                {
                    sHPNumber = this.ExecuteScaler("select sHPNumber from Items WHERE iItemId = " + iItemId.ToString());
                }
            }
            catch { }
            
            sb.Append("<HPNumber>" + sHPNumber + "</HPNumber>");

            // Date and time use the current culture's short formats.
            sb.Append("<sdtNow>" + EZCommon.dt.Now().ToShortDateString() + " " + EZCommon.dt.Now().ToShortTimeString() + "</sdtNow>");
            sb.Append("<sWebSite>" + EZCommon.CStr.ParseXmlCompitible(GetParam(iItemId, "WebSite")) + "</sWebSite>");
            sb.Append("<sEmailAdd>" + sEmailAdd(iItemId) + "</sEmailAdd>");

            string s1 = "";
            s1 = GetParam(iItemId, "sSPNumberRemark");
            if (s1 == null)
                s1 = "";

            s1 = s1.Trim();
            // The remark elements appear only when sSPNumberRemark is non-blank after Trim. In
            // that case sSPNumberRemark2 is always written, as an empty element if its parameter
            // is null or blank.
            if (s1.Length > 0)
            {
                sb.Append("<bSPNumberRemark>1</bSPNumberRemark>");
                sb.Append("<sSPNumberRemark>" + EZCommon.CStr.ParseXmlCompitible(s1) + "</sSPNumberRemark>");
            
                s1 = GetParam(iItemId, "sSPNumberRemark2");
                if (s1 == null)
                    s1 = "";
                s1 = s1.Trim();
                sb.Append("<sSPNumberRemark2>" + EZCommon.CStr.ParseXmlCompitible(s1) + "</sSPNumberRemark2>");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds one XML document: item info and report name, then the PeletDocsTotal rows after
        /// two adjustments. Each adjustment sits in its own try, so a failure abandons the rest of
        /// that adjustment and leaves the other in place.
        /// </summary>
        public string xmlPeletDocsTotal(short iItemId, short iHPIndex, string sRptName, DateTime dtStart, DateTime dtEnd)
        {
            string sQuery;
            string sXmlMain = "";
            string sHeaderTotal = "";
            sHeaderTotal = "<NewDataSet>";
            sHeaderTotal += xmlItemInfo(iItemId, iHPIndex, _eLang);
            sHeaderTotal += "<sRptName>" + sRptName + "</sRptName>";

            sQuery = SQLQuery("PeletDocsTotal");
            // Placeholders are filled only after RemoveRemarks has processed the template text.
            sQuery = this.RemoveRemarks(sQuery);
            sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
            sQuery = sQuery.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sQuery = sQuery.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            sQuery = sQuery.Replace("@iHPIndex", iHPIndex.ToString());
            DataSet ds1 = ds(sQuery);

            try
            {
                // Deposits from dtStart up to, but not including, dtEnd are counted for the HP
                // index.
                sQuery = "SELECT /*420 AS iDocId,  */count(D.iDepositId) as iCount FROM Deposits AS D WHERE D.iItemId = @iItemId and D.iHPIndex = @iHPIndex AND D.dtDate >= '@dtStart' AND D.dtDate < '@dtEnd'";
                sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
                sQuery = sQuery.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
                sQuery = sQuery.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
                sQuery = sQuery.Replace("@iHPIndex", iHPIndex.ToString());

                int iCount420 = ExecuteIntScalar(sQuery);

                // The row with iDocId 420 gets the deposit count in place of its own iCount.
                // Example: 3 deposits set that row's iCount to 3.
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    if (Convert.ToInt32(dr["iDocId"]) == 420)
                        dr["iCount"] = iCount420;
                }
            }
            catch { }

            try
            {
                // Part 49 of the Misc template returns rows that may repeat an
                // iInvoiceInternalKey.
                sQuery = SQLQuery("Misc").Split(Convert.ToChar("~"))[49];
                sQuery = sQuery.Replace("@iItemId", iItemId.ToString());
                sQuery = sQuery.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
                sQuery = sQuery.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
                sQuery = sQuery.Replace("@iHPIndex", iHPIndex.ToString());

                DataSet ds2 = ds(sQuery);

                List<int> lstInvoices = new List<int>();
                int iCount = 0;
                decimal cTotal = 0;

                foreach (DataRow dr in ds2.Tables[0].Rows)
                {
                    int iInvoiceInternalKey = Convert.ToInt32(dr["iInvoiceInternalKey"]);

                    // Each invoice key counts once and only its first row's cTotal is added.
                    // Example: keys 7, 7 and 9 with totals 100, 100 and 50 give a count of 2 and a
                    // total of 150.
                    if (!lstInvoices.Contains(iInvoiceInternalKey))
                    {
                        iCount++;
                        cTotal += Convert.ToDecimal(dr["cTotal"]);

                        lstInvoices.Add(iInvoiceInternalKey);
                    }
                }

                // The iDocId 400 row gains that count and loses that total. Example: a count of 5
                // and a total of 1000 become 7 and 850.
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    if (Convert.ToInt32(dr["iDocId"]) == 400)
                    {
                        dr["iCount"] = Convert.ToInt32(dr["iCount"]) + iCount;
                        dr["cTotal"] = Convert.ToDecimal(dr["cTotal"]) + cTotal * -1;
                    }
                }
            }
            catch { }

            if (ds1 != null)
            {
                // The root tags are stripped so the rows sit under the single root opened at the
                // start, and the closing tag is added in the return.
                sXmlMain = ds1.GetXml();
                sXmlMain = sXmlMain.Replace("<NewDataSet>", "");
                sXmlMain = sXmlMain.Replace("</NewDataSet>", "");
            }

            return sHeaderTotal + sXmlMain + "</NewDataSet>";
        }
        public string xmlInvoicesPelet(EZCommon.CItem Item, short iHPIndex, int iType_0DocHeader_1DocLines_2TenderLines_3Orders_4OrderLines_5OrderAdds, string sRptName,
            DateTime dtStart, DateTime dtEnd)
        {
            string sQuery;
            string sXmlMain = "";
            string sHeaderTotal = "";
            string[] saQueryParts;
            DataSet ds1;
            int iMinInvoiceInternalKey, iMinOrderId, iMaxInvoiceInternalKey, iMaxOrderId, iMinLineId, iMaxLineId;
            short iQueryItemId;

            // Types 0 to 2 query with Item.iInvoiceItemId and the InvoicesPelet template, and
            // types 3 to 5 with Item.iItemId and OrdersPelet. The type value also selects which
            // template parts run below.
            if (iType_0DocHeader_1DocLines_2TenderLines_3Orders_4OrderLines_5OrderAdds >= 0 && iType_0DocHeader_1DocLines_2TenderLines_3Orders_4OrderLines_5OrderAdds <= 2)
                iQueryItemId = Item.iInvoiceItemId;
            else
                iQueryItemId = Item.iItemId;

            sHeaderTotal = "<NewDataSet>";
            sHeaderTotal += xmlItemInfo(iQueryItemId, iHPIndex, _eLang);
            sHeaderTotal += "<sRptName>" + sRptName + "</sRptName>";

            if (iType_0DocHeader_1DocLines_2TenderLines_3Orders_4OrderLines_5OrderAdds <= 2)
                sQuery = SQLQuery("InvoicesPelet");
            else
                sQuery = SQLQuery("OrdersPelet");

            sQuery = sQuery.Replace("@iInvoiceItemId", Item.iInvoiceItemId.ToString());
            sQuery = sQuery.Replace("@iParentItemId", Item.iParentItemId.ToString());
            sQuery = sQuery.Replace("@iItemId", iQueryItemId.ToString());
            sQuery = sQuery.Replace("@iHPIndex", iHPIndex.ToString());

            saQueryParts = sQuery.Split(Convert.ToChar("~"));

            // Header types (0 invoices, 3 orders) run part 6 directly over the date range. Each
            // @dtEnd here and below gets dtEnd plus one day, so the whole end day is covered.
            if (iType_0DocHeader_1DocLines_2TenderLines_3Orders_4OrderLines_5OrderAdds == 0 || iType_0DocHeader_1DocLines_2TenderLines_3Orders_4OrderLines_5OrderAdds == 3)
            {
                sQuery = saQueryParts[6];
                sQuery = sQuery.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
                sQuery = sQuery.Replace("@dtEnd", dtEnd.AddDays(1).ToString("yyyy-MM-dd"));
            }
            else
            {
                // Line and tender types first find the lowest and highest document key in the
                // range from parts 0 and 1, then the line-id bounds within those documents, then
                // run the final part between those bounds.
                sQuery = saQueryParts[0];
                sQuery = sQuery.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
                sQuery = sQuery.Replace("@dtEnd", dtEnd.AddDays(1).ToString("yyyy-MM-dd"));

                // The same scalar goes into both the invoice-key and the order-id variables, so
                // whichever placeholder name a part uses is filled. A failed query gives 0.
                try { iMinInvoiceInternalKey = iMinOrderId = Convert.ToInt32(this.ExecuteScaler(sQuery)); }
                catch { iMinInvoiceInternalKey = iMinOrderId = 0; }

                sQuery = saQueryParts[1];
                sQuery = sQuery.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
                sQuery = sQuery.Replace("@dtEnd", dtEnd.AddDays(1).ToString("yyyy-MM-dd"));

                try { iMaxInvoiceInternalKey = iMaxOrderId = Convert.ToInt32(this.ExecuteScaler(sQuery)); }
                catch { iMaxInvoiceInternalKey = iMaxOrderId = 0; }

                // Types 1 and 4 use parts 2 and 3 for the line-id bounds and part 7 as the final
                // query. Types 2 and 5 use parts 4, 5 and 8.
                if (iType_0DocHeader_1DocLines_2TenderLines_3Orders_4OrderLines_5OrderAdds == 1 || iType_0DocHeader_1DocLines_2TenderLines_3Orders_4OrderLines_5OrderAdds == 4)
                {
                    sQuery = saQueryParts[2];
                    sQuery = sQuery.Replace("@iMinInvoiceInternalKey", iMinInvoiceInternalKey.ToString());
                    sQuery = sQuery.Replace("@iMinOrderId", iMinOrderId.ToString());
                    try { iMinLineId = Convert.ToInt32(this.ExecuteScaler(sQuery)); }
                    catch { iMinLineId = 0; }

                    sQuery = saQueryParts[3];
                    sQuery = sQuery.Replace("@iMaxInvoiceInternalKey", iMaxInvoiceInternalKey.ToString());
                    sQuery = sQuery.Replace("@iMaxOrderId", iMaxOrderId.ToString());
                    try { iMaxLineId = Convert.ToInt32(this.ExecuteScaler(sQuery)); }
                    catch { iMaxLineId = 0; }

                    sQuery = saQueryParts[7];
                }
                else
                {
                    sQuery = saQueryParts[4];
                    sQuery = sQuery.Replace("@iMinInvoiceInternalKey", iMinInvoiceInternalKey.ToString());
                    sQuery = sQuery.Replace("@iMinOrderId", iMinOrderId.ToString());

                    try { iMinLineId = Convert.ToInt32(this.ExecuteScaler(sQuery)); }
                    catch { iMinLineId = 0; }

                    sQuery = saQueryParts[5];
                    sQuery = sQuery.Replace("@iMaxInvoiceInternalKey", iMaxInvoiceInternalKey.ToString());
                    sQuery = sQuery.Replace("@iMaxOrderId", iMaxOrderId.ToString());
                    try { iMaxLineId = Convert.ToInt32(this.ExecuteScaler(sQuery)); }
                    catch { iMaxLineId = 0; }

                    sQuery = saQueryParts[8];
                }

                sQuery = sQuery.Replace("@iMinLineId", iMinLineId.ToString());
                sQuery = sQuery.Replace("@iMaxLineId", iMaxLineId.ToString());
            }


            ds1 = this.ds(sQuery);

            if (ds1 != null)
            {
                sXmlMain = ds1.GetXml();
                sXmlMain = sXmlMain.Replace("<NewDataSet>", "");
                sXmlMain = sXmlMain.Replace("</NewDataSet>", "");

                // Only type 2 (tender lines) passes its rows through ManipulateXslTender before
                // they are appended.
                if (iType_0DocHeader_1DocLines_2TenderLines_3Orders_4OrderLines_5OrderAdds == 2)
                    sXmlMain = ManipulateXslTender(sXmlMain, false);
            }

            return sHeaderTotal + sXmlMain + "</NewDataSet>";
        }

        /// <summary>
        /// Only mode 1 builds a report, for the given order, with the current time as both dates
        /// and zeros for the other filters. Any other value of i1_ByOrderId_2ByClient returns an
        /// empty string.
        /// </summary>
        public string xmlOrdersRpt(bool bHeadOffice, short iItemId, short iItemBranchId, string sRpt, string sRptName, int iOrderId, short i1_ByOrderId_2ByClient)
        {
            if (i1_ByOrderId_2ByClient == 1)
                return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName,
                    0, EZCommon.dt.Now(), EZCommon.dt.Now(), 0 /*CSID*/, 0 /*MID*/, iOrderId, false, EZCommon.eOrderLineType_t.RESERVATION);
            else
                return "";
        }
    }
}
