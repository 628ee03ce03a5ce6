/*
 * Builds and runs the SQL behind the orders-debits report and several related lookups, and decides
 * the overbooking status of an item for a stay. Most report methods load the same named SQL
 * resource, split it on '~' and pick one section by index. They then swap placeholder tokens for
 * literal text with plain string replacement and pass the finished text to ds. When an order id is
 * given, they widen the date range and add an order filter after each WHERE. The coupon and
 * invoice lookups format their SQL directly, and the overbooking check combines stored per-date
 * statuses with a sub-item flag.
 */
using EzModel.Data.Cache;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace LanvoVio
{
    public partial class CMdb
    {
        public DataSet dsRptOrdersDebits_Adds(bool bMonthly, short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
        {

            string Query = SQLQuery("RptOrdersDebits_2");
            string[] Queries = Query.Split('~');


            // Picks section 8 of the split resource for monthly output and section 1 otherwise.
            // Section numbers are positions in the '~'-separated text, so adding or removing a
            // separator in the resource shifts the section every method gets.
            Query = bMonthly ? Queries[8] : Queries[1];

            Query = Query.Replace("@bHeadOffice", "0");
            Query = Query.Replace("@iItemId", iItemId.ToString());
            // @dtDate and @dtStart both receive dtStart, formatted as yyyy-MM-dd, so only the date
            // part reaches the SQL.
            Query = Query.Replace("@dtDate", (dtStart).ToString("yyyy-MM-dd"));

            Query = Query.Replace("@dtStart", (dtStart).ToString("yyyy-MM-dd"));
            // With a positive iOrderId the caller's dtEnd is ignored and a fixed literal end date
            // is used instead, so the range end no longer depends on dtEnd.
            Query = Query.Replace("@dtEnd", iOrderId > 0 ? "2101-01-01" : (dtEnd).ToString("yyyy-MM-dd"));
            // @dtNow follows the same switch: one year after today for a single order, otherwise
            // the value returned by dt.Now().
            Query = Query.Replace("@dtNow", (iOrderId > 0 ? DateTime.Today.AddYears(1) : EZCommon.dt.Now()).ToString("yyyy-MM-dd"));
            // The two pay flags are always complementary: bPayOnCheckIn true gives @bPayOnCheckIn
            // 1 and @bPayOnCheckOut 0, and false gives the reverse.
            Query = Query.Replace("@bPayOnCheckOut", bPayOnCheckIn ? "0" : "1");
            Query = Query.Replace("@bPayOnCheckIn", bPayOnCheckIn ? "1" : "0");

            if (iOrderId > 0)
            {
                // String.Replace changes every case-sensitive occurrence of WHERE, so a section
                // with several uppercase WHERE clauses gets the order condition in each of them,
                // while a lowercase where is left alone. The trailing AND joins it to the
                // condition that follows WHERE.
                Query = Query.Replace("WHERE", "WHERE O.iOrderId = " + iOrderId.ToString() + " AND ");
            }

            // Tokens the chosen section does not contain are unaffected, because Replace leaves
            // the string unchanged when the token is absent.
            return ds(Query);
        }

        public DataSet dsRptOrdersDebits_Inv(bool bMonthly, bool bRecieptsOnly, short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
        {
            string Query = SQLQuery("RptOrdersDebits_2");

            string[] Queries = Query.Split('~');


            // bRecieptsOnly takes precedence and selects section 10 whatever bMonthly is;
            // otherwise monthly output uses section 9 and the rest section 2.
            if (bRecieptsOnly)
            {
                Query = Queries[10];

            }
            else
            {
                Query = bMonthly ? Queries[9] : Queries[2];
            }

            Query = Query.Replace("@bHeadOffice", "0");
            Query = Query.Replace("@iItemId", iItemId.ToString());
            Query = Query.Replace("@dtDate", (dtStart).ToString("yyyy-MM-dd"));

            Query = Query.Replace("@dtStart", (dtStart).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtEnd", iOrderId > 0 ? "2101-01-01" : (dtEnd).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtNow", (iOrderId > 0 ? DateTime.Today.AddYears(1) : EZCommon.dt.Now()).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@bPayOnCheckOut", bPayOnCheckIn ? "0" : "1");
            Query = Query.Replace("@bPayOnCheckIn", bPayOnCheckIn ? "1" : "0");

            if (iOrderId > 0)
            {
                Query = Query.Replace("WHERE", "WHERE O.iOrderId = " + iOrderId.ToString() + " AND ");
            }

            return ds(Query);
        }

        public DataSet dsRptOrdersDebits_InvMerakez(short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
        {

            string Query = SQLQuery("RptOrdersDebits_2");
            string[] Queries = Query.Split('~');
            // Uses section 3. Unlike the other report methods, it also fills @dtCreated and
            // filters a single order on IL.iBaseDocId rather than O.iOrderId.
            Query = Queries[3];

            Query = Query.Replace("@bHeadOffice", "0");
            Query = Query.Replace("@iItemId", iItemId.ToString());
            Query = Query.Replace("@dtDate", (dtStart).ToString("yyyy-MM-dd"));

            Query = Query.Replace("@dtStart", (dtStart).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtEnd", iOrderId > 0 ? "2101-01-01" : (dtEnd).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtNow", (iOrderId > 0 ? DateTime.Today.AddYears(1) : EZCommon.dt.Now()).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@bPayOnCheckOut", bPayOnCheckIn ? "0" : "1");
            Query = Query.Replace("@bPayOnCheckIn", bPayOnCheckIn ? "1" : "0");

            // The creation floor is January 1st of the year two before the current one, taken from
            // DateTime.Now rather than dt.Now(). For a current year Y it gives Y-2-01-01,
            // independent of dtStart and dtEnd.
            DateTime createdMin = Convert.ToDateTime((DateTime.Now.Year - 2) + "-01-01");
            Query = Query.Replace("@dtCreated", createdMin.ToString("yyyy-MM-dd"));

            if (iOrderId > 0)
            { Query = Query.Replace("WHERE", "WHERE IL.iBaseDocId = " + iOrderId.ToString() + " AND "); }

            return ds(Query);
        }

        public DataSet dsRptOrdersDebits_OneInvMerakez(short iItemId, short iResItemId, int iInvoiceInternalKey, int iOrderId)
        {
            string Query = SQLQuery("RptOrdersDebits_2");
            string[] Queries = Query.Split('~');
            // Section 4 takes only key values, with no dates or pay flags. iOrderId is substituted
            // as it is, including zero or negative values, since no condition checks it here.
            Query = Queries[4];

            Query = Query.Replace("@iItemId", iItemId.ToString());
            Query = Query.Replace("@iInvoiceInternalKey", iInvoiceInternalKey.ToString());
            Query = Query.Replace("@iResItemId", iResItemId.ToString());
            Query = Query.Replace("@iOrderId", iOrderId.ToString());

            return ds(Query);
        }


        public DataSet dsRptOrdersDebits_Coupons(short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
        {

            string Query = SQLQuery("RptOrdersDebits_2");
            string[] Queries = Query.Split('~');
            // Section 5, with the same substitutions and single-order handling as
            // dsRptOrdersDebits_Adds.
            Query = Queries[5];

            Query = Query.Replace("@bHeadOffice", "0");
            Query = Query.Replace("@iItemId", iItemId.ToString());
            Query = Query.Replace("@dtDate", (dtStart).ToString("yyyy-MM-dd"));

            Query = Query.Replace("@dtStart", (dtStart).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtEnd", iOrderId > 0 ? "2101-01-01" : (dtEnd).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtNow", (iOrderId > 0 ? DateTime.Today.AddYears(1) : EZCommon.dt.Now()).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@bPayOnCheckOut", bPayOnCheckIn ? "0" : "1");
            Query = Query.Replace("@bPayOnCheckIn", bPayOnCheckIn ? "1" : "0");

            if (iOrderId > 0)
            {
                Query = Query.Replace("WHERE", "WHERE O.iOrderId = " + iOrderId.ToString() + " AND ");
            }

            return ds(Query);
        }

        public Tuple<DataSet, DataSet> dsRptOrdersDebits_Coupons_2(short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
        {
            string Query = SQLQuery("RptOrdersDebits_2");
            string[] Queries = Query.Split('~');
            // Runs section 14 and then section 15 with identical substitutions, and returns their
            // results as Item1 and Item2 of the tuple, in that order.
            Query = Queries[14];

            Query = Query.Replace("@bHeadOffice", "0");
            Query = Query.Replace("@iItemId", iItemId.ToString());
            Query = Query.Replace("@dtDate", (dtStart).ToString("yyyy-MM-dd"));

            Query = Query.Replace("@dtStart", (dtStart).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtEnd", iOrderId > 0 ? "2101-01-01" : (dtEnd).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtNow", (iOrderId > 0 ? DateTime.Today.AddYears(1) : EZCommon.dt.Now()).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@bPayOnCheckOut", bPayOnCheckIn ? "0" : "1");
            Query = Query.Replace("@bPayOnCheckIn", bPayOnCheckIn ? "1" : "0");

            if (iOrderId > 0)
            {
                Query = Query.Replace("WHERE", "WHERE O.iOrderId = " + iOrderId.ToString() + " AND ");
            }

            DataSet exactAmounts = ds(Query);

            // Query is reset from the raw section 15 text because its previous value already has
            // every token replaced.
            Query = Queries[15];

            Query = Query.Replace("@bHeadOffice", "0");
            Query = Query.Replace("@iItemId", iItemId.ToString());
            Query = Query.Replace("@dtDate", (dtStart).ToString("yyyy-MM-dd"));

            Query = Query.Replace("@dtStart", (dtStart).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtEnd", iOrderId > 0 ? "2101-01-01" : (dtEnd).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtNow", (iOrderId > 0 ? DateTime.Today.AddYears(1) : EZCommon.dt.Now()).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@bPayOnCheckOut", bPayOnCheckIn ? "0" : "1");
            Query = Query.Replace("@bPayOnCheckIn", bPayOnCheckIn ? "1" : "0");

            if (iOrderId > 0)
            {
                Query = Query.Replace("WHERE", "WHERE O.iOrderId = " + iOrderId.ToString() + " AND ");
            }

            DataSet exactAmounts_Lines = ds(Query);

            return new Tuple<DataSet, DataSet>(exactAmounts, exactAmounts_Lines);

        }



        public DataSet dsRptOrdersDebits_CouponCompany(short iItemId, DateTime dtStart, DateTime dtEnd)
        {
            string Query = SQLQuery("RptOrdersDebits_2");
            string[] Queries = Query.Split('~');
            // Section 13 gets neither the pay flags nor an order filter, so dtEnd and dt.Now() are
            // always used unchanged.
            Query = Queries[13];

            Query = Query.Replace("@bHeadOffice", "0");
            Query = Query.Replace("@iItemId", iItemId.ToString());
            Query = Query.Replace("@dtDate", (dtStart).ToString("yyyy-MM-dd"));

            Query = Query.Replace("@dtStart", (dtStart).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtEnd", (dtEnd).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtNow", EZCommon.dt.Now().ToString("yyyy-MM-dd"));

            return ds(Query);
        }

        public DataSet dsRptOrdersDebits_OpeningCredits(bool bRecieptsOnly, short iItemId, DateTime dtStart, DateTime dtEnd, bool bPayOnCheckIn, int iOrderId)
        {
            string Query = SQLQuery("RptOrdersDebits_2");
            string[] Queries = Query.Split('~');

            // bRecieptsOnly selects section 12, otherwise section 6; the remaining substitutions
            // match the other report methods.
            Query = bRecieptsOnly ? Queries[12] : Queries[6];

            Query = Query.Replace("@bHeadOffice", "0");
            Query = Query.Replace("@iItemId", iItemId.ToString());
            Query = Query.Replace("@dtDate", (dtStart).ToString("yyyy-MM-dd"));

            Query = Query.Replace("@dtStart", (dtStart).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtEnd", iOrderId > 0 ? "2101-01-01" : (dtEnd).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@dtNow", (iOrderId > 0 ? DateTime.Today.AddYears(1) : EZCommon.dt.Now()).ToString("yyyy-MM-dd"));
            Query = Query.Replace("@bPayOnCheckOut", bPayOnCheckIn ? "0" : "1");
            Query = Query.Replace("@bPayOnCheckIn", bPayOnCheckIn ? "1" : "0");

            if (iOrderId > 0)
            {
                Query = Query.Replace("WHERE", "WHERE O.iOrderId = " + iOrderId.ToString() + " AND ");
            }

            return ds(Query);
        }

        public DataSet dsUnPaidOrders(short iItemId, int iClientId, DateTime dtMinInvoiceCreated)
        {
            string Query = SQLQuery("OrderInvoice_Client");
            // Uses section 4 of a different resource, OrderInvoice_Client.
            Query = Query.Split('~')[4];

            Query = Query.Replace("@bHeadOffice", "0");
            Query = Query.Replace("@iItemId", iItemId.ToString());
            Query = Query.Replace("@iClientId", iClientId.ToString());
            // The minimum creation date is moved back one day before formatting, so passing the
            // 10th puts the 9th into @dtMinInvoiceCreated.
            Query = Query.Replace("@dtMinInvoiceCreated", dtMinInvoiceCreated.AddDays(-1).ToString("yyyy-MM-dd"));

            return ds(Query);
        }

        public DataSet dsCouponLines(short iItemId, int iCouponInternalKey)
        {
            // Both keys are integers and are formatted straight into the text, so they need no
            // quoting.
            string Query = String.Format("select * from CouponLines where iItemId = {0} and iCouponInternalKey = {1}", iItemId, iCouponInternalKey);
            return ds(Query);
        }

        public DataSet dsCouponLinesLines(short iItemId, int iCouponInternalKey)
        {
            string Query = String.Format("select * from CouponLinesLines where iItemId = {0} and iCouponInternalKey = {1}", iItemId, iCouponInternalKey);
            return ds(Query);
        }

        public DataSet dsCouponLines(short iItemId, short iCouponId, string sCouponNo)
        {
            // sCouponNo goes in as a quoted string literal. Null becomes an empty string, and each
            // single quote is doubled so the value cannot close the literal early.
            string Query = String.Format("select * from CouponLines where iItemId = {0} and iCouponId = {1} and sCouponNo = '{2}'", iItemId, iCouponId, (sCouponNo ?? "").Replace("'", "''"));
            return ds(Query);
        }

        public DataSet dsCouponLines(short iItemId, string sCouponNo)
        {
            // Like the overload above but without the iCouponId condition, so it can return lines
            // from several coupon ids that share sCouponNo.
            string Query = String.Format("select * from CouponLines where iItemId = {0} and sCouponNo = '{1}'", iItemId, (sCouponNo ?? "").Replace("'", "''"));
            return ds(Query);
        }

        public DataSet dsCouponLines_By_AddsLineId(short iItemId, int iAddsLineId)
        {
            string Query = String.Format("select * from CouponLines where iItemId = {0} and iAddsLineId = {1}", iItemId, iAddsLineId);
            return ds(Query);
        }

        public DataSet dsInvoiceLines_By_iBaseDocType_dtCreated(short iInvoiceItemId, short iBaseDocType, DateTime dtCreated)
        {
            // Returns one row per IL.iRefId holding the largest invoice internal key among that
            // item's invoices that have lines of the given base document type. Only invoices
            // created strictly after dtCreated count, and only the date part of dtCreated is sent.
            string Query = String.Format("select IL.iRefId, max(IL.iInvoiceInternalKey) as iInvoiceInternalKey from InvoiceHeader as IH inner join InvoiceLines as IL on IH.iItemId = IL.iItemId and IH.iInvoiceInternalKey = IL.iInvoiceInternalKey where IH.iItemId = {0} " +
                                         " and IL.iBaseDocType = {1} and IH.dtCreated > '{2}' GROUP BY IL.iRefId", iInvoiceItemId, iBaseDocType, dtCreated.ToString("yyyy-MM-dd"));
            return ds(Query);
        }

        public EZCommon.eOverBooking_t GeteOverBookingStatus(short iItemId, int iSubItemId, DateTime dtCheckIn, DateTime dtCheckOut)
        {
            bool bAllowOverBooking = false;
            // Passing false means nights without a stored status default to None.
            return GeteOverBookingStatus(iItemId, iSubItemId, dtCheckIn, dtCheckOut, bAllowOverBooking);
        }

        public EZCommon.eOverBooking_t GeteOverBookingStatus(short iItemId, int iSubItemId, DateTime dtCheckIn, DateTime dtCheckOut, bool bAllowOverBooking)
        {
            EZCommon.eOverBooking_t eOUT = EZCommon.eOverBooking_t.None;
            string Query;

            Dictionary<DateTime, int> DatesWithStatus = new Dictionary<DateTime, int>();
            Dictionary<DateTime, EZCommon.eOverBooking_t> Dates = new Dictionary<DateTime, EZCommon.eOverBooking_t>();
            // Adds one entry per night from the check-in date up to but not including the
            // check-out date, compared by date only. For check-in on the 10th and check-out on the
            // 13th, the nights are the 10th, 11th and 12th. If check-out is on or before check-in,
            // Days is zero or negative and no entries are added.
            for (int i = 0; i < (dtCheckOut.Date - dtCheckIn.Date).Days; i++)
            {
                Dates.Add(dtCheckIn.Date.AddDays(i), bAllowOverBooking ? EZCommon.eOverBooking_t.AutoApproval : EZCommon.eOverBooking_t.None);
            }

            // Reads the stored statuses for the same half-open date range.
            Query = "select dtDate, iStatus from ItemOverBooking where iItemId = {0} and dtDate >= '{1}' and dtDate < '{2}'";
            Query = String.Format(Query, iItemId, dtCheckIn.ToString("yyyy-MM-dd"), dtCheckOut.ToString("yyyy-MM-dd"));

            foreach (DataRow DR in ds(Query).Tables[0].Rows)
            {
                DateTime dt = Convert.ToDateTime(DR["dtDate"]);
                int i = Convert.ToInt32(DR["iStatus"]);
                // Dictionary.Add throws ArgumentException if the table returns two rows for the
                // same dtDate.
                DatesWithStatus.Add(dt, i);
            }

            for (DateTime d = dtCheckIn.Date; d < dtCheckOut.Date; d = d.AddDays(1))
            {
                // A stored status replaces the default for its night, and the integer is cast to
                // the enum as it is. Keys must match exactly, so a stored dtDate with a time part
                // would not match the midnight key.
                if (DatesWithStatus.ContainsKey(d))
                {
                    EZCommon.eOverBooking_t iStatus = (EZCommon.eOverBooking_t)DatesWithStatus[d];
                    Dates[d] = iStatus;
                }
            }


            int AutoApprovalCount;
            AutoApprovalCount = 0;
            // Any BelowMinimum night sets the result to BelowMinimum, and AutoApproval nights are
            // counted; other statuses leave the result as it is.
            for (int i = 0; i < Dates.Count; i++)
            {


                if (Dates.Values.ToList()[i] == EZCommon.eOverBooking_t.BelowMinimum)
                {
                    eOUT = EZCommon.eOverBooking_t.BelowMinimum;
                }
                else if (Dates.Values.ToList()[i] == EZCommon.eOverBooking_t.AutoApproval)
                {
                    AutoApprovalCount++;
                }
            }

            // The result becomes AutoApproval only when every night is AutoApproval. In the
            // three-night example, with the 11th stored as BelowMinimum, the count is 2 of 3 and
            // BelowMinimum stands. With zero nights the test is 0 == 0, so the result is
            // AutoApproval.
            if (AutoApprovalCount == Dates.Count)
            {
                eOUT = EZCommon.eOverBooking_t.AutoApproval;
            }

            if (eOUT == EZCommon.eOverBooking_t.AutoApproval)
            {
                // AutoApproval is changed to None when the sub-item is found and its
                // bAllowOverBooking is false. If SubItems returns no entry for iSubItemId,
                // AutoApproval is kept.
                Dictionary<int, bxSubItems> SubItem = SubItems(iItemId, iSubItemId);
                if (SubItem.ContainsKey(iSubItemId))
                {
                    if (!SubItem[iSubItemId].bAllowOverBooking)
                    {
                        eOUT = EZCommon.eOverBooking_t.None;
                    }
                }

            }

            return eOUT;

        }
    }
}
