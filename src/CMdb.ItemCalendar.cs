/*
 * Builds SQL text for sub-items, coupon types, invoice headers, lines and tenders, price levels,
 * holidays and a month-long item calendar, and runs it through the class's ds, ExecuteSQL and
 * scalar helpers. Most queries are taken from a named script returned by SQLQuery, split on '~'
 * and picked by index. Their @-placeholders are then replaced with literal text. Public overloads
 * fill in default arguments (zero keys, 2001-01-01 for both dates, false for bBydtValue) and
 * forward to one private worker that does the substitution. The calendar method runs its script's
 * statements in a fixed order on a connection held open through bKeepConnOpen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using EZCommon;
using EZMisc;
using System.Data.SqlServerCe;
using System.Net.Mail;
using System.Web.Services.Description;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Web.Services.Protocols;


namespace LanvoVio
{
    public partial class CMdb
    {
        #region Items

        #region SubItems



        /// <summary>
        /// Loads the rows from dsSubItemList and maps each one to a CSubItemDetails keyed by
        /// iSubItemId. Convert.ToInt16 and Convert.ToBoolean throw on a DBNull column, so every
        /// listed column must be filled. The string columns become an empty string when they hold
        /// DBNull.
        /// </summary>
        public Dictionary<int, CSubItemDetails> dicSubItemList(bool bHeadOffice, short iItemId, short iItemBranchId)
        {
            DataSet ds = dsSubItemList(bHeadOffice, iItemId, iItemBranchId);
            Dictionary<int, CSubItemDetails> dic = new Dictionary<int, CSubItemDetails>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                CSubItemDetails sid = new CSubItemDetails();
                sid.iItemId = Convert.ToInt16(dr["iItemId"]);
                sid.iSubItemId = Convert.ToInt16(dr["iSubItemId"]);
                sid.iQty = Convert.ToInt16(dr["iQty"]);
                sid.sName = dr["sName"].ToString();
                sid.sName_1 = dr["sName_1"].ToString();
                sid.bDorm = Convert.ToBoolean(dr["bDorm"]);
                sid.bAllowOverBooking = Convert.ToBoolean(dr["bAllowOverBooking"]);
                sid.iMaxPersons = Convert.ToInt16(dr["iMaxPersons"]);
                sid.iMaxAdults = Convert.ToInt16(dr["iMaxAdults"]);
                sid.iMaxChilds = Convert.ToInt16(dr["iMaxChilds"]);
                sid.iMaxInfants = Convert.ToInt16(dr["iMaxInfants"]);
                sid.bHide = Convert.ToBoolean(dr["bHide"]);
                sid.bMngByBed = Convert.ToBoolean(dr["bMngByBed"]);

                // Dictionary.Add throws ArgumentException if two rows share an iSubItemId, so the
                // query must return each sub-item at most once.
                dic.Add(sid.iSubItemId , sid);
   
            }
            return dic;
        }



        #endregion

        #endregion

        /// <summary>
        /// Passes coupon id 0, which the overload below treats as "no coupon filter" and returns
        /// every coupon type for the item.
        /// </summary>
        public DataSet dsCouponTypes(bool bHeadOffice, int iItemId)
        {
            short iCouponId = 0;
            return dsCouponTypes(bHeadOffice, iItemId, iCouponId);
        }
        public DataSet dsCouponTypes(bool bHeadOffice, int iItemId, Int16 iCouponId)
        {
            string sSQL = SQLQuery("Misc");
            // Statement 47 of the "Misc" script; @bHeadOffice becomes the literal 1 or 0.
            sSQL = sSQL.Split('~')[47];
            sSQL = sSQL.Replace("@bHeadOffice", (bHeadOffice ? 1 : 0).ToString());
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            if (iCouponId > 0)
            {
                // string.Replace changes every "WHERE" in the statement, not just the first. For
                // example, with coupon 5, "... WHERE x" becomes "... WHERE iCouponId = 5 AND x".
                // Any further WHERE in the template would get the same condition.
                sSQL = sSQL.Replace("WHERE" ,"WHERE iCouponId = " + iCouponId.ToString() + " AND " );
            }

            return ds(sSQL);
        }

        /// <summary>
        /// Reaches the worker with both dates set to 2001-01-01 and bBydtValue false, so only the
        /// SQL template decides whether the key range or the dates take effect.
        /// </summary>
        public DataSet dsInvoiceHeaderLines(short iItemId, int iMinInvoiceInternalKey, int iMaxInvoiceInternalKey, short iResItemId, short iExtraId)
        {
            DateTime dtStart = Convert.ToDateTime("2001-01-01");
            DateTime dtEnd = Convert.ToDateTime("2001-01-01");
            bool bBydtValue = false;
            return dsInvoiceHeaderLines(iItemId, dtStart, dtEnd, bBydtValue, iMinInvoiceInternalKey, iMaxInvoiceInternalKey, iResItemId, iExtraId);
        }
        /// <summary>
        /// Reaches the worker with both invoice keys set to 0; the dates and bBydtValue come from
        /// the caller.
        /// </summary>
        public DataSet dsInvoiceHeaderLines(int iItemId, DateTime dtStart, DateTime dtEnd, bool bBydtValue, short iResItemId, short iExtraId)
        {
            int iMinInvoiceInternalKey = 0;
            int iMaxInvoiceInternalKey = 0;
            return dsInvoiceHeaderLines(iItemId, dtStart, dtEnd, bBydtValue, iMinInvoiceInternalKey, iMaxInvoiceInternalKey, iResItemId, iExtraId);
        }
        /// <summary>
        /// Shared worker for invoice header and lines (Misc statement 50). Dates are inserted as
        /// yyyy-MM-dd text and the flag as 1 or 0. The placeholder names do not overlap, so the
        /// order of the Replace calls does not change the result.
        /// </summary>
        private DataSet dsInvoiceHeaderLines(int iItemId, DateTime dtStart, DateTime dtEnd, bool bBydtValue, int iMinInvoiceInternalKey, int iMaxInvoiceInternalKey, short iResItemId, short iExtraId)
        {

            string sSQL = SQLQuery("Misc");
            sSQL = sSQL.Split('~')[50];
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iResItemId", iResItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@bBydtValue", (bBydtValue ? 1 : 0).ToString());
            sSQL = sSQL.Replace("@iMinInvoiceInternalKey", iMinInvoiceInternalKey.ToString());
            sSQL = sSQL.Replace("@iMaxInvoiceInternalKey", iMaxInvoiceInternalKey.ToString());
            sSQL = sSQL.Replace("@iExtraId", iExtraId.ToString());


            return ds(sSQL);
        }
        /// <summary>
        /// Returns the invoice lines for one order by cutting statement 50 at its first WHERE and
        /// appending two filters joined by UNION. The first matches headers that carry the order
        /// id. The second matches headers with iOrderId 0 whose line points at the order through
        /// base doc type 100. UNION also drops rows that match both filters.
        /// </summary>
        public DataSet dsInvoiceHeaderLines(int iItemId, short iResItemId, int iOrderId)
        {
            string sSQL = SQLQuery("Misc");
            // Get order line only
            sSQL = sSQL.Split('~')[50];
            // The first "WHERE" must belong to the outer query; everything after it is discarded.
            // If there is no WHERE, IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            int iWherePos = sSQL.IndexOf("WHERE");
            sSQL = sSQL.Substring(0, iWherePos);

            string sWhere1 = string.Format(" WHERE IH.iItemId = {0} and IH.iResItemId = {1} and IH.iOrderId = {2}", iItemId, iResItemId, iOrderId);
            string sWhere2 = string.Format(" WHERE IH.iItemId = {0} and IH.iOrderId = 0 and IL.iResItemId = {1} and IL.iBaseDocType = 100 and IL.iBaseDocId = {2}", iItemId, iResItemId, iOrderId);
            // Example: item 3, res item 7 and order 120 give "...WHERE IH.iItemId = 3 and
            // IH.iResItemId = 7 and IH.iOrderId = 120 UNION ...WHERE IH.iItemId = 3 and
            // IH.iOrderId = 0 and IL.iResItemId = 7 and IL.iBaseDocType = 100 and IL.iBaseDocId =
            // 120".
            sSQL = sSQL + sWhere1 + " UNION " + sSQL + sWhere2;

            return ds(sSQL);
        }
        
        /// <summary>
        /// Uses the same cut-at-WHERE method as the order overload, but filters the lines by
        /// reference type and id instead of by order.
        /// </summary>
        public DataSet dsInvoiceHeaderLines_ByRefTypeId(short iItemId, short iResItemId, short iRefType, int iRefId)
        {
            string sSQL = SQLQuery("Misc");
            sSQL = sSQL.Split('~')[50];
            int iWherePos = sSQL.IndexOf("WHERE");
            sSQL = sSQL.Substring(0, iWherePos);

            string sWhere1 = string.Format(" WHERE IH.iItemId = {0} and IH.iResItemId = {1} and IL.iRefType = {2} and IL.iRefId = {3}", iItemId, iResItemId, iRefType, iRefId);
            sSQL = sSQL + sWhere1;

            return ds(sSQL);
        }


        /// <summary>
        /// Tender rows (Misc statement 51) picked by invoice key range; the dates, flag and tender
        /// line id are neutral defaults.
        /// </summary>
        public DataSet dsInvoiceHeaderTender(short iItemId, int iMinInvoiceInternalKey, int iMaxInvoiceInternalKey)
        {
            DateTime dtStart = Convert.ToDateTime("2001-01-01");
            DateTime dtEnd = Convert.ToDateTime("2001-01-01");
            bool bBydtValue = false;
            int iTenderLineId = 0;
            return dsInvoiceHeaderTender(iItemId, dtStart, dtEnd, bBydtValue, iMinInvoiceInternalKey, iMaxInvoiceInternalKey, iTenderLineId);
        }
        /// <summary>
        /// Tender rows picked by date range and flag, with both keys and the tender line id set to
        /// 0.
        /// </summary>
        public DataSet dsInvoiceHeaderTender(int iItemId, DateTime dtStart, DateTime dtEnd, bool bBydtValue)
        {
            int iMinInvoiceInternalKey = 0;
            int iMaxInvoiceInternalKey = 0;
            int iTenderLineId = 0;
            return dsInvoiceHeaderTender(iItemId, dtStart, dtEnd, bBydtValue, iMinInvoiceInternalKey, iMaxInvoiceInternalKey, iTenderLineId);
        }
        /// <summary>
        /// Tender rows for a single tender line id; all other arguments are defaults.
        /// </summary>
        public DataSet dsInvoiceHeaderTender(int iItemId, int iTenderLineId)
        {
            int iMinInvoiceInternalKey = 0;
            int iMaxInvoiceInternalKey = 0;
            DateTime dtStart = Convert.ToDateTime("2001-01-01");
            DateTime dtEnd = Convert.ToDateTime("2001-01-01");
            bool bBydtValue = false;
            return dsInvoiceHeaderTender(iItemId, dtStart, dtEnd, bBydtValue, iMinInvoiceInternalKey, iMaxInvoiceInternalKey, iTenderLineId);
        }
        private DataSet dsInvoiceHeaderTender(int iItemId, DateTime dtStart, DateTime dtEnd, bool bBydtValue, int iMinInvoiceInternalKey, int iMaxInvoiceInternalKey, int iTenderLineId)
        {

            string sSQL = SQLQuery("Misc");
            sSQL = sSQL.Split('~')[51];
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@bBydtValue", (bBydtValue ? 1 : 0).ToString());
            sSQL = sSQL.Replace("@iMinInvoiceInternalKey", iMinInvoiceInternalKey.ToString());
            sSQL = sSQL.Replace("@iMaxInvoiceInternalKey", iMaxInvoiceInternalKey.ToString());
            sSQL = sSQL.Replace("@iTenderLineId", iTenderLineId.ToString());
        
            return ds(sSQL);
        }

        /// <summary>
        /// Tender rows of one order. Statement 51 is cut at its first WHERE, so it has the same
        /// requirement on that keyword as the line overloads.
        /// </summary>
        public DataSet dsInvoiceHeaderTender(short iItemId, short iResItemId, int iOrderId)
        {
            string sSQL = SQLQuery("Misc");
            // Get order line only
            sSQL = sSQL.Split('~')[51];
            int iWherePos = sSQL.IndexOf("WHERE");
            sSQL = sSQL.Substring(0, iWherePos);
            sSQL += string.Format(" WHERE IH.iItemId = {0} and IH.iResItemId = {1} and IH.iOrderId = {2}", iItemId, iResItemId, iOrderId);
            return ds(sSQL);
        }


        /// <summary>
        /// Invoice headers (Misc statement 52) picked by key range, with the date defaults and flag
        /// false.
        /// </summary>
        public DataSet dsInvoiceHeader(short iItemId, int iMinInvoiceInternalKey, int iMaxInvoiceInternalKey, short iResItemId)
        {
            DateTime dtStart = Convert.ToDateTime("2001-01-01");
            DateTime dtEnd = Convert.ToDateTime("2001-01-01");
            bool bBydtValue = false;
            return dsInvoiceHeader(iItemId, dtStart, dtEnd, bBydtValue, iMinInvoiceInternalKey, iMaxInvoiceInternalKey, iResItemId);
        }
        /// <summary>
        /// Invoice headers picked by date range, with both keys set to 0.
        /// </summary>
        public DataSet dsInvoiceHeader(int iItemId, DateTime dtStart, DateTime dtEnd, bool bBydtValue, short iResItemId)
        {
            int iMinInvoiceInternalKey = 0;
            int iMaxInvoiceInternalKey = 0;
            return dsInvoiceHeader(iItemId, dtStart, dtEnd, bBydtValue, iMinInvoiceInternalKey, iMaxInvoiceInternalKey, iResItemId);
        }
        private DataSet dsInvoiceHeader(int iItemId, DateTime dtStart, DateTime dtEnd, bool bBydtValue, int iMinInvoiceInternalKey, int iMaxInvoiceInternalKey, short iResItemId)
        {

            string sSQL = SQLQuery("Misc");
            sSQL = sSQL.Split('~')[52];
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iResItemId", iResItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@bBydtValue", (bBydtValue ? 1 : 0).ToString());
            sSQL = sSQL.Replace("@iMinInvoiceInternalKey", iMinInvoiceInternalKey.ToString());
            sSQL = sSQL.Replace("@iMaxInvoiceInternalKey", iMaxInvoiceInternalKey.ToString());

            return ds(sSQL);
        }


        /// <summary>
        /// Every price level row stored under the given parent item.
        /// </summary>
        public DataSet dsPriceLevels(short iParentItemId)
        {
            string sSQL = string.Format("select * from PriceLevels where iItemId = {0}", iParentItemId);
            return ds(sSQL);
        }

        /// <summary>
        /// The same query narrowed to one price level number.
        /// </summary>
        public DataSet dsPriceLevels(short iParentItemId, short iPriceLevel)
        {
            string sSQL = string.Format("select * from PriceLevels where iItemId = {0} and iPriceLevel = {1}", iParentItemId, iPriceLevel);
            return ds(sSQL);
        }
        /// <summary>
        /// Coupon id 0 makes the overload below return all coupon types of the item.
        /// </summary>
        public Dictionary<string, CCouponType> dicCouponTypes(bool bHeadOffice, int iItemId)
        {
            Int16 iCouponId = 0 ;
            return dicCouponTypes(bHeadOffice, iItemId, iCouponId);
        }

        /// <summary>
        /// Builds each CCouponType from its row and keys it by sKey. A repeated sKey makes
        /// Dictionary.Add throw, so keys must be unique within the result.
        /// </summary>
        public Dictionary<string, CCouponType> dicCouponTypes(bool bHeadOffice, int iItemId, short iCouponId)
        {
            Dictionary<string, CCouponType> dic = new Dictionary<string, CCouponType>();
            foreach (DataRow dr in dsCouponTypes(bHeadOffice, iItemId, iCouponId).Tables[0].Rows)
            {
                CCouponType ct = CCouponType.FromRow(dr);
                dic.Add(ct.sKey, ct);


            }
            return dic;
        }



       
        /// <summary>
        /// Returns the holiday rows for an item between two dates (Misc statement 33) as a view.
        /// Any exception is swallowed and null is returned, so callers must check for null.
        /// </summary>
        public DataView dvHolidays(EZMisc.CInfoToken _Token, short iItemId, DateTime dtStart, DateTime dtEnd)
        {
            DataView dv = null;
            try
            {
                // The item's IgnoreSysHolidays flag limits the result to holiday rows with iItemId > 0.
                int iFlag = iItemFlag(iItemId);

                string sSQL = SQLQuery("Misc");
                sSQL = sSQL.Split('~')[33];
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                // @iParentItemId is filled from the item the token returns for iItemId.
                sSQL = sSQL.Replace("@iParentItemId", _Token.GetItem(iItemId).iParentItemId.ToString()); 
                sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
                sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
                dv = ds(sSQL).Tables[0].DefaultView;
                // A bitwise test: the filter applies when the IgnoreSysHolidays bit is set,
                // whatever the other flag bits hold.
                if ((iFlag & (int)eItemFlag_t.IgnoreSysHolidays) > 0)
                {
                    dv.RowFilter = "iItemId > 0";
                }     

            }
            catch
            {


            }

            return dv;
        }

        /// <summary>
        /// Reads the item's flag bits. A failed query or conversion is swallowed and gives 0, which
        /// callers see as "no flags set".
        /// </summary>
        public int iItemFlag(short iItemId)
        {
            int iFlag = 0;
            try
            {
                iFlag = ExecuteIntScalar(string.Format("select iFlag from Items where iItemId = {0}", iItemId));
            }
            catch
            {


            }

            return iFlag;
        }



        /// <summary>
        /// Builds the availability calendar for the month containing a_dtDate. Statement 0 runs
        /// once, then statement 1 runs once per day from the week-aligned start up to the first day
        /// of the next month. Statement 2 returns one row per date; holiday names are then written
        /// into those rows. When dorm sub-items exist, statement 3 lowers iVacancy per returned
        /// row. On any exception the error is logged and null is returned.
        /// </summary>
        public DataSet dsItemCalendar(bool bHeadOffice, int iItemId, DateTime a_dtDate, int iQty, int iFirstDayOfWeek, Int16 iFilter_ItemBranchId, int iFilter_SubItemId)
        {
            bool bSubItems = false;
            bool bDorm = false;
            DateTime dtCalendarStart, dtCalendarEnd, dtCurr;
            CDateTime oDT = new CDateTime();
            DataSet dsCalendar;
            DataSet dsTemp = null;
            

            // End is the first day of the month after a_dtDate. Start is the first day of
            // a_dtDate's month, moved by SetSunday when iFirstDayOfWeek is 1 and by SetMonday
            // otherwise.
            oDT.SetDate(a_dtDate);
            oDT.SetFirstDayOfMonth();
            dtCalendarEnd = oDT.dtDate;
            dtCalendarEnd = dtCalendarEnd.AddMonths(1);
            if (iFirstDayOfWeek == 1) oDT.SetSunday();
            else oDT.SetMonday();
            dtCalendarStart = oDT.dtDate;
            string sSql = SQLQuery("ItemCalendar");
            // Head-office data is used only when the caller asks for it and no sub-item filter is
            // set; a sub-item filter forces 0.
            sSql = sSql.Replace("@bHeadOffice", bHeadOffice && iFilter_SubItemId <= 0 ? "1" : "0");
            string[] sSqls = sSql.Split('~');
            ExecuteSQL(sSqls[0]);
            sSql = sSqls[1];
            dtCurr = dtCalendarStart;
            try
            {
                // Holds the connection open across the per-day statements and the queries that
                // follow; the finally block resets it even after an error.
                bKeepConnOpen = true;
                // End is exclusive. A 30-day month whose start was moved back two days runs
                // statement 1 thirty-two times.
                while (dtCurr < dtCalendarEnd)
                {
                    string sSQLTemp = sSql.Replace("@dtDate", dtCurr.ToString("yyyy-MM-dd"));
                    ExecuteSQL(sSQLTemp);
                    dtCurr = dtCurr.AddDays(1);
                }

                // With a branch filter, dorm sub-items with stock are counted only for that item
                // and branch. Without one, the count covers every item in SubItems.
                if (iFilter_ItemBranchId > 0) 
                    sSql = string.Format("select count(iSubItemId) from SubItems where iQty > 0 and bDorm = 1 and iItemId = {0} and iItemBranchId = {1}", iItemId, iFilter_ItemBranchId);
                else
                    sSql = "select count(iSubItemId) from SubItems where iQty > 0 and bDorm = 1";
                bSubItems = Convert.ToInt32(ExecuteScaler(sSql)) > 0;
                // bDorm is only read when a sub-item filter is set; otherwise it stays false.
                if (bSubItems && iFilter_SubItemId > 0)
                {
                    bDorm = Convert.ToBoolean( ExecuteScaler("select bDorm from SubItems where iSubItemId = " + iFilter_SubItemId.ToString()));
                }

                sSql = sSqls[2]; 
                // First day of week control
                sSql = sSql.Replace("@iFirstDayOfWeek", iFirstDayOfWeek == 1 ? "5" : "1");
                // The filters work by rewriting the exact text "R.iItemId = @iItemId". A template
                // without that text silently gets no sub-item or branch condition.
                if (iFilter_SubItemId > 0)
                {
                    sSql = sSql.Replace("R.iItemId = @iItemId", "R.iSubItemId = @iSubItemId");
                    sSql = sSql.Replace("@iSubItemId", iFilter_SubItemId.ToString());
                }
                else if (iFilter_ItemBranchId > 0)
                {
                    sSql = sSql.Replace("R.iItemId = @iItemId", "R.iItemId = @iItemId AND SI.iItemBranchId = @iItemBranchId");
                    sSql = sSql.Replace("@iItemId", iItemId.ToString());
                    sSql = sSql.Replace("@iItemBranchId", iFilter_ItemBranchId.ToString());
                }
                    
                else
                    sSql = sSql.Replace("@iItemId", iItemId.ToString());
                // A filtered dorm sub-item always asks for quantity 1; every other case uses the
                // caller's iQty.
                sSql = sSql.Replace("@iQty", ((iFilter_SubItemId > 0 && bDorm) ? "1" : iQty.ToString()));
                sSql = sSql.Replace("@dtDate", a_dtDate.ToString("yyyy-MM-dd"));
                dsCalendar = ds(sSql);

                //Holidays
                string sHolidayName;
                DateTime dtTemp;
                // Calls HolidayName once for each calendar row. A non-empty name sets bHoliday to
                // 1 and stores the name in sHoliday.
                for (int i = 0; i < dsCalendar.Tables[0].Rows.Count; i++)
                {
                    dtTemp = Convert.ToDateTime(dsCalendar.Tables[0].Rows[i]["dt"]);
                    sHolidayName = HolidayName(bHeadOffice, Convert.ToInt16(iItemId), dtTemp);
                    if (sHolidayName.Length > 0)
                    {
                        dsCalendar.Tables[0].Rows[i]["bHoliday"] = 1;
                        dsCalendar.Tables[0].Rows[i]["sHoliday"] = sHolidayName;

                    }
                }

                // Each row from statement 3 lowers the vacancy of its matching date by one. The
                // index j only moves forward, so both result sets must be sorted by ascending
                // date. Three rows for one date leave j in place and subtract 3 from that date.
                if (bSubItems)
                {

                    sSql = sSqls[3];
                    if (iFilter_SubItemId > 0)
                    {
                        sSql = sSql.Replace("R.iItemId = @iItemId", "R.iSubItemId = @iSubItemId");
                        sSql = sSql.Replace("@iSubItemId", iFilter_SubItemId.ToString());
                    }
                    else if (iFilter_ItemBranchId > 0)
                    {

                        sSql = sSql.Replace("R.iItemId = @iItemId", "R.iItemId = @iItemId and SI.iItemBranchId = @iItemBranchId");
                        sSql = sSql.Replace("@iItemId", iItemId.ToString());
                        sSql = sSql.Replace("@iItemBranchId", iFilter_ItemBranchId.ToString());
                    }
                    else
                        sSql = sSql.Replace("@iItemId", iItemId.ToString());
                    sSql = sSql.Replace("@iQty", iQty.ToString());
                    sSql = sSql.Replace("@dtDate", a_dtDate.ToString("yyyy-MM-dd"));
                    dsTemp = ds(sSql);
                    int j = 0;
                    for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
                    {
                        dtTemp = Convert.ToDateTime(dsTemp.Tables[0].Rows[i]["dt"]);
                        // A date missing from the calendar drives j to the end, and no later row
                        // of dsTemp will find a match.
                        while (j < dsCalendar.Tables[0].Rows.Count && dtTemp != Convert.ToDateTime(dsCalendar.Tables[0].Rows[j]["dt"]))
                        {
                            j++;
                        }

                        if (j < dsCalendar.Tables[0].Rows.Count) dsCalendar.Tables[0].Rows[j]["iVacancy"] = Convert.ToInt32(dsCalendar.Tables[0].Rows[j]["iVacancy"]) - 1;
                    }

                }
                return dsCalendar;
            }
            catch (Exception ex)
            {
                // After the error is logged, execution leaves the try block and the method returns
                // null.
                CLogger.LogErr("ItemCalendar.dtDate < dtEnd", ex);
            }
            finally
            {
                bKeepConnOpen = false;
            }
            return null;
        }



    }
}
