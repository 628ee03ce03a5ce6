/*
 * Builds order report data and the strings derived from it for a partial class that runs SQL
 * through its own ds, ExecuteScaler and ExecuteIntScalar helpers. dsOrdersRpt is the main path. It
 * loads a SQL template, turns optional blocks on by text replacement, runs the query and then
 * walks the default view in several passes to fill in names, room status, person counts, prices in
 * the local currency, paid amounts and cancel reasons. It calls GetOrderPersons for each row and,
 * for one report name, Handle_ExceptionalOrdersCancellations to filter the result. The
 * xmlOrdersRpt variants, MergeHeaderLines and ManipulateXslTender build or reshape report XML as
 * plain strings.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace LanvoVio
{
    public partial class CMdb
    {
        /// <summary>
        /// Returns the report DataSet, or null if any step throws outside its own local catches.
        /// sRpt chooses the SQL template and a_sRpt chooses extra post-processing. sRptName is not
        /// read here.
        /// </summary>
        public DataSet dsOrdersRpt
        (
            bool bHeadOffice,
            short iItemId,
            short iItemBranchId,
            string sRpt,
            string sRptName,
            int iOrderStatus,
            DateTime dtStart,
            DateTime dtEnd,
            int iClientId,
            short iRoomId,
            int iOrderId,
            EZCommon.RptOrders_ByWhat_e eByWhat,
            EZCommon.eOrderLineType_t eOrderLineType,
            string sOrderIdsList,
            string a_sRpt
        )
        {
            try
            {
                // Set before the many queries below and cleared in finally, so it is reset on
                // every exit path, including the null return.
                bKeepConnOpen = true;
                string sSqlStatement = this.SQLQuery(sRpt);
                // The template may hold several statements joined by "~". Only the first section
                // is used here.
                string[] s2 = sSqlStatement.Split(Convert.ToChar("~"));
                sSqlStatement = s2[0];
                if (eByWhat == EZCommon.RptOrders_ByWhat_e.ByDtEnd)
                {
                    sSqlStatement = sSqlStatement.Replace("/*ByDtEnd", "");
                    sSqlStatement = sSqlStatement.Replace("ByDtEnd*/", "");
                }
                else if (eByWhat == EZCommon.RptOrders_ByWhat_e.ByDtRange)
                {
                    sSqlStatement = sSqlStatement.Replace("/*ByDtRange", "");
                    sSqlStatement = sSqlStatement.Replace("ByDtRange*/", "");
                }
                else if (eByWhat == EZCommon.RptOrders_ByWhat_e.BySpecificDate)
                {
                    sSqlStatement = sSqlStatement.Replace("/*BySpecificDate", "");
                    sSqlStatement = sSqlStatement.Replace("BySpecificDate*/", "");
                }
                else if (eByWhat == EZCommon.RptOrders_ByWhat_e.ByDtCreated && iOrderStatus == 0)
                {
                    sSqlStatement = sSqlStatement.Replace("/*ByDtCanceled", "");
                    sSqlStatement = sSqlStatement.Replace("ByDtCanceled*/", "");
                    sSqlStatement = sSqlStatement.Replace("ORDER BY O.dtStart", "ORDER BY O.dtUpdate");
                }
                else if (eByWhat == EZCommon.RptOrders_ByWhat_e.ByDtCreated)
                {
                    sSqlStatement = sSqlStatement.Replace("/*ByDtCreated", "");
                    sSqlStatement = sSqlStatement.Replace("ByDtCreated*/", "");
                }
                else
                {
                    sSqlStatement = sSqlStatement.Replace("/*ByDtStart", "");
                    sSqlStatement = sSqlStatement.Replace("ByDtStart*/", "");
                }
                // When iItemBranchId is 0 or less, the branch filter block stays commented out and
                // its placeholder is never filled.
                if (iItemBranchId > 0)
                {
                    sSqlStatement = sSqlStatement.Replace("/*Filter_ItemBranch", "");
                    sSqlStatement = sSqlStatement.Replace("Filter_ItemBranch*/", "");
                    sSqlStatement = sSqlStatement.Replace("@iItemBranchId", iItemBranchId.ToString());
                }
                if (iOrderStatus == 0)
                {
                    sSqlStatement = sSqlStatement.Replace("/*bCanceled", "");
                    sSqlStatement = sSqlStatement.Replace("bCanceled*/", "");
                }

                // Values are written straight into the SQL text, not bound as parameters. Dates
                // keep only the day, for example 2024-03-05 14:30 becomes "2024-03-05". @dtDate
                // takes the same value as @dtStart.
                sSqlStatement = sSqlStatement.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
                sSqlStatement = sSqlStatement.Replace("@iItemId", iItemId.ToString());
                sSqlStatement = sSqlStatement.Replace("@iStatus", iOrderStatus.ToString());
                sSqlStatement = sSqlStatement.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
                sSqlStatement = sSqlStatement.Replace("@dtDate", dtStart.ToString("yyyy-MM-dd"));
                sSqlStatement = sSqlStatement.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
                sSqlStatement = sSqlStatement.Replace("@iClientId", iClientId.ToString());
                sSqlStatement = sSqlStatement.Replace("@iOrderId", iOrderId.ToString());
                sSqlStatement = sSqlStatement.Replace("@iLineType", ((int)(eOrderLineType)).ToString());

                // Every "(0)" in the statement is replaced by the list, for example "(0)" becomes
                // "(12, 15, 20)". A list with any other character, or an empty one, leaves "(0)"
                // as is. A null list throws, and the outer catch then makes the method return
                // null.
                if (sOrderIdsList.Length > 0 && System.Text.RegularExpressions.Regex.IsMatch(sOrderIdsList, @"^[0-9,\s\-]+$"))
                {
                    sSqlStatement = sSqlStatement.Replace("(0)", "(" + sOrderIdsList + ")");
                }

                // When iRoomId is 0 or less, the @iRoomId text is left in the statement
                // unreplaced.
                if (iRoomId > 0)
                {
                    sSqlStatement = sSqlStatement.Replace("@iRoomId", iRoomId.ToString());
                }

                // Only affects statements that still contain "ORDER BY O.dtStart". ByDtEnd sorts
                // by the unqualified dtCheckOut column.
                if (eByWhat == EZCommon.RptOrders_ByWhat_e.ByDtCreated)
                {
                    sSqlStatement = sSqlStatement.Replace("ORDER BY O.dtStart", "ORDER BY O.dtCreated");
                }
                else if (eByWhat == EZCommon.RptOrders_ByWhat_e.ByDtEnd)
                {
                    sSqlStatement = sSqlStatement.Replace("ORDER BY O.dtStart", "ORDER BY dtCheckOut");
                }

                DataSet ds = this.ds(sSqlStatement);

                // All later passes read and write rows through this view, so RowFilter changes
                // below limit which rows each pass touches.
                DataView dv = ds.Tables[0].DefaultView;

                #region clients name
                short iItemId_View;
                int iClientId_View;
                short iClerkId_View;
                int iAgentId_View;
                DataRowView drvDataSource;
                EZBrain.CClientLight oClientLight;
                CDBInterface oDBInterface = new CDBInterface(this);
                // Per-call caches so each client, clerk, agent or item name is looked up once.
                // Client keys are "parentItemId~clientId", so the same client id under different
                // parent items stays separate. Clerk and agent keys are the id alone.
                Dictionary<string, EZBrain.CClientLight> clients = new Dictionary<string, EZBrain.CClientLight>();
                Dictionary<int, string> clerks = new Dictionary<int, string>();
                Dictionary<int, string> agents = new Dictionary<int, string>();
                Dictionary<int, string> items = null;
                // Any exception in this pass ends it for all remaining rows, and the report
                // continues without their names.
                try
                {
                    for (int i = 0; i < dv.Count; i++)
                    {
                        drvDataSource = dv[i];
                        iItemId_View = Convert.ToInt16(drvDataSource["iItemId"]);
                        iClerkId_View = Convert.ToInt16(drvDataSource["iClerkId"]);
                        iAgentId_View = Convert.ToInt16(drvDataSource["iAgentId"]);
                        // A client id that cannot be converted, for example DBNull, counts as 0
                        // and the row keeps its sFullName.
                        try
                        {
                            iClientId_View = Convert.ToInt32(drvDataSource["iClientId"]);
                        }
                        catch
                        {
                            iClientId_View = 0;
                        }
                        if (iClientId_View > 0)
                        {
                            // CClientLight objects are shared through the cache. Reading sFullName
                            // is what yields the name.
                            string sClientsId = this._Token.GetItem(iItemId_View).iParentItemId + "~" + iClientId_View;
                            if (!clients.ContainsKey(sClientsId))
                            {
                                oClientLight = new EZBrain.CClientLight(this._Token.GetItem(iItemId_View).iParentItemId, oDBInterface);
                                oClientLight.iClientId = iClientId_View;
                                clients.Add(sClientsId, oClientLight);
                            }
                            oClientLight = clients[sClientsId];
                            drvDataSource["sFullName"] = oClientLight.sFullName;
                        }
                        if (iClerkId_View > 0)
                        {
                            // The clerk name comes from the Users table of the row item's
                            // iRealParentItemId, while client and agent lookups use iParentItemId.
                            if (!clerks.ContainsKey(iClerkId_View))
                            {
                                string sSqlClerk = string.Format("select sFullName from Users where iItemId = {0} and iUserId = {1}", this._Token.GetItem(iItemId_View).iRealParentItemId, iClerkId_View);
                                clerks.Add(iClerkId_View, this.ExecuteScaler(sSqlClerk));
                            }
                            drvDataSource["sClerkName"] = clerks[iClerkId_View];
                        }
                        if (iAgentId_View > 0)
                        {
                            if (!agents.ContainsKey(iAgentId_View))
                            {
                                string sSqlAgent = string.Format("select iClientId from Agents where iItemId = {0} and iAgentId = {1}", this._Token.GetItem(iItemId_View).iParentItemId, iAgentId_View);
                                // The agent row stores a client id, which is resolved through the
                                // same client cache. When no client id comes back, the agent id
                                // itself is shown as text. If the lookup throws, no entry is
                                // added, and the read at sAgent then throws into the outer catch
                                // of this pass.
                                try
                                {
                                    iClientId_View = this.ExecuteIntScalar(sSqlAgent);
                                    if (iClientId_View > 0)
                                    {
                                        string sAgentClientId = this._Token.GetItem(iItemId_View).iParentItemId + "~" + iClientId_View;
                                        if (!clients.ContainsKey(sAgentClientId))
                                        {
                                            oClientLight = new EZBrain.CClientLight(this._Token.GetItem(iItemId_View).iParentItemId, oDBInterface);
                                            oClientLight.iClientId = iClientId_View;
                                            clients.Add(sAgentClientId, oClientLight);
                                        }
                                        oClientLight = clients[sAgentClientId];
                                        agents.Add(iAgentId_View, oClientLight.sFullName);
                                    }
                                    else
                                    {
                                        agents.Add(iAgentId_View, iAgentId_View.ToString());
                                    }
                                }
                                catch
                                {
                                }
                            }
                            drvDataSource["sAgent"] = agents[iAgentId_View];
                        }
                        // Item names are filled only for item id 1002 or head office runs. A
                        // failed item lookup caches the numeric id as the name.
                        if (iItemId == 1002 || bHeadOffice)
                        {
                            if (items == null)
                            {
                                items = new Dictionary<int, string>();
                            }
                            if (!items.ContainsKey(iItemId_View))
                            {
                                try
                                {
                                    items.Add(iItemId_View, this.dsItem(iItemId_View).Tables[0].Rows[0]["sName"].ToString());
                                }
                                catch
                                {
                                    items.Add(iItemId_View, iItemId_View.ToString());
                                }
                            }
                            drvDataSource["sItemName"] = items[iItemId_View];
                        }
                    }
                }
                catch (Exception e)
                {

                }
                #endregion ~clients name

                #region Handle RoomDetails
                // This filter stays in force through the persons pass and is cleared only after
                // it.
                dv.RowFilter = "iResMode = 7";
                string sSql = string.Format("SELECT min(ACTV.iRoomStatus) as iMin, max(ACTV.iRoomStatus) as iMax");
                sSql += " FROM Adds as A inner join Activities as ACTV on A.iItemId = ACTV.iItemId and A.iLineId = ACTV.iAddsLineId";
                sSql += " WHERE A.iItemId = @iItemId and A.iOrderId = @iOrderId and A.iLinetype = @iLineType and A.iLineStatus = 1";

                for (int i = 0; i < dv.Count; i++)
                {
                    drvDataSource = dv[i];
                    // Only rows with no positive room status are recomputed. A separate query per
                    // row takes the minimum room status across the order's active lines of that
                    // line type, and that minimum replaces the row's value.
                    if (Convert.ToInt32(drvDataSource["iRoomStatus"]) <= 0)
                    {
                        iItemId_View = Convert.ToInt16(drvDataSource["iItemId"]);
                        int iOrderId_View = Convert.ToInt32(drvDataSource["iOrderId"]);
                        short iLineType_View = Convert.ToInt16(drvDataSource["iLineType"]);
                        string query = sSql;
                        query = query.Replace("@iItemId", iItemId_View.ToString());
                        query = query.Replace("@iOrderId", iOrderId_View.ToString());
                        query = query.Replace("@iLineType", iLineType_View.ToString());
                        DataSet dsRoomDetails = this.ds(query);
                        try
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                short iRoomStatus_Min = Convert.ToInt16(dsRoomDetails.Tables[0].Rows[0]["iMin"]);
                                short iRoomStatus_Max = Convert.ToInt16(dsRoomDetails.Tables[0].Rows[0]["iMax"]);
                                drvDataSource["iRoomStatus"] = iRoomStatus_Min;
                            }
                        }
                        catch (Exception e)
                        {

                        }
                    }
                }
                #endregion ~Handle RoomDetails

                #region persons
                // Runs with RowFilter still "iResMode = 7", so only those rows get adult, child
                // and person counts. iInfants is always set to 0 and iPersons is adults plus
                // children, for example 2 + 1 = 3.
                for (int i = 0; i < dv.Count; i++)
                {
                    drvDataSource = dv[i];
                    iItemId_View = Convert.ToInt16(drvDataSource["iItemId"]);
                    int iOrderId_View = Convert.ToInt32(drvDataSource["iOrderId"]);
                    short iLineType_View = Convert.ToInt16(drvDataSource["iLineType"]);
                    Tuple<short, short> persons = GetOrderPersons(iItemId_View, iOrderId_View, iLineType_View);
                    drvDataSource["iAdults"] = persons.Item1;
                    drvDataSource["iChilds"] = persons.Item2;
                    drvDataSource["iInfants"] = 0;
                    drvDataSource["iPersons"] = persons.Item1 + persons.Item2;
                }
                #endregion ~persons

                #region clear filter
                // Clearing the filter makes the currency, paid and cancel passes cover every row.
                dv.RowFilter = "";
                #endregion ~clear filter

                #region country currency
                // The flag is true only when the stored parameter text equals "True". It selects
                // which paid query is used below.
                bool bRecieptsOnly = GetParam(this._Token.GetItem(iItemId).iInvoiceItemId, "bRecieptsOnly") == true.ToString();
                decimal cExchangeRate = decimal.One;
                for (int i = 0; i < dv.Count; i++)
                {
                    drvDataSource = dv[i];
                    short iCurrency = Convert.ToInt16(drvDataSource["iCurrency"]);
                    // Rows already in the country currency copy cPrice unchanged. Other rows
                    // convert with an exchange rate.
                    if (iCurrency != this._Token.iCountryCurrency)
                    {
                        try
                        {
                            cExchangeRate = Convert.ToDecimal(drvDataSource["cExchangeRate"]);
                        }
                        catch
                        {
                            cExchangeRate = decimal.One;
                        }
                        // A stored rate of exactly 1 or 0, or an unreadable one, counts as
                        // missing. The token's rate table, indexed by currency id, is tried next,
                        // and 10 is the last fallback. The rate found is written back to the row.
                        if (cExchangeRate == decimal.One || cExchangeRate == decimal.Zero)
                        {
                            try
                            {
                                cExchangeRate = Convert.ToDecimal(this._Token.aExchangeRates.GetValue((int)iCurrency));
                            }
                            catch
                            {
                            }
                            if (cExchangeRate == decimal.One || cExchangeRate == decimal.Zero)
                            {
                                cExchangeRate = 10;
                            }
                            drvDataSource["cExchangeRate"] = cExchangeRate;
                        }
                        // For example, cPrice 100 at rate 3.5 gives cPrice_CountryCurrency 350.
                        drvDataSource["cPrice_CountryCurrency"] = Convert.ToDecimal(drvDataSource["cPrice"]) * cExchangeRate;
                    }
                    else
                    {
                        drvDataSource["cPrice_CountryCurrency"] = drvDataSource["cPrice"];
                    }
                }
                #endregion ~country currency

                #region paid
                // Section 11 of the receipts query or section 1 of the invoices query is used. The
                // template must have at least that many "~"-separated sections, or the outer catch
                // returns null.
                sSqlStatement = bRecieptsOnly ? this.SQLQuery("ResLines_Paid") : this.SQLQuery("RptOrderInvoices");
                string[] aPaidQueries = sSqlStatement.Split(Convert.ToChar("~"));
                string sSqlPaid = bRecieptsOnly ? aPaidQueries[11] : aPaidQueries[1];
                for (int i = 0; i < dv.Count; i++)
                {
                    drvDataSource = dv[i];
                    // A paid row's cPaid equals its full converted price. For an unpaid row, only
                    // header lines get a queried amount, and other unpaid lines keep whatever
                    // cPaid the query returned.
                    if (Convert.ToBoolean(drvDataSource["bPaid"]))
                    {
                        drvDataSource["cPaid"] = drvDataSource["cPrice_CountryCurrency"];
                    }
                    else
                    {
                        DateTime dtCheckOut = Convert.ToDateTime(drvDataSource["dtCheckOut"]);
                        iItemId_View = Convert.ToInt16(drvDataSource["iItemId"]);
                        int iOrderId_View = Convert.ToInt32(drvDataSource["iOrderId"]);
                        short iLineType_View = Convert.ToInt16(drvDataSource["iLineType"]);
                        if (iLineType_View == (short)EZCommon.eOrderLineType_t.Header)
                        {
                            // Only headers whose check-out is after today minus two months are
                            // queried. Older ones get -99 instead.
                            if (dtCheckOut > DateTime.Today.AddMonths(-2))
                            {
                                decimal cPaid = 0;
                                // Any failure here leaves cPaid at 0, which is then stored.
                                try
                                {
                                    string sSqlPaidOrder = sSqlPaid.Replace("@iItemId", iItemId_View.ToString());
                                    sSqlPaidOrder = sSqlPaidOrder.Replace("@iOrderId", iOrderId_View.ToString());
                                    if (!bRecieptsOnly)
                                    {
                                        try
                                        {
                                            cPaid = Convert.ToDecimal(this.ExecuteScaler(sSqlPaidOrder));
                                        }
                                        catch
                                        {
                                            cPaid = 0;
                                        }
                                    }
                                    else
                                    {
                                        DataSet dsPaid = this.ds(sSqlPaidOrder);
                                        try
                                        {
                                            short iMinCurrency = Convert.ToInt16(dsPaid.Tables[0].Rows[0]["iMinCurrency"]);
                                            short iMaxCurrency = Convert.ToInt16(dsPaid.Tables[0].Rows[0]["iMaxCurrency"]);
                                            // When all receipts share one currency, as when min
                                            // equals max, cAmount_1 is used. Otherwise cAmount is
                                            // used.
                                            if (iMinCurrency == iMaxCurrency)
                                            {
                                                cPaid = Convert.ToDecimal(dsPaid.Tables[0].Rows[0]["cAmount_1"]);
                                            }
                                            else
                                            {
                                                cPaid = Convert.ToDecimal(dsPaid.Tables[0].Rows[0]["cAmount"]);
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                drvDataSource["cPaid"] = cPaid;
                            }
                            else
                            {
                                drvDataSource["cPaid"] = -99;
                            }
                        }
                    }
                }
                #endregion ~paid

                // The returned DataSet is replaced by the filtered copy. The cancel-reason pass
                // below still iterates the view of the original table.
                if (a_sRpt == "ExceptionalOrdersCancellations")
                {
                    ds = Handle_ExceptionalOrdersCancellations(ds, dtStart, dtEnd);
                }

                #region cancel reason
                for (int i = 0; i < dv.Count; i++)
                {
                    drvDataSource = dv[i];
                    short iStatus_View = Convert.ToInt16(drvDataSource["iStatus"]);
                    iItemId_View = Convert.ToInt16(drvDataSource["iItemId"]);
                    int iOrderId_View = Convert.ToInt32(drvDataSource["iOrderId"]);
                    short iLineType_View = Convert.ToInt16(drvDataSource["iLineType"]);
                    // Only cancelled rows (status 0) that are header lines look up a remark with
                    // iRefType 6. A missing remark becomes an empty string.
                    if (iStatus_View == 0 && iLineType_View == (short)EZCommon.eOrderLineType_t.Header)
                    {
                        string sSqlRemark = string.Format("select sRemark from tblRemarks where iItemId = {0} and iRefType = 6 and iRefId = {1}", iItemId_View, iOrderId_View);
                        string sCancelReason = this.ExecuteScaler(sSqlRemark);
                        if (sCancelReason == null)
                        {
                            sCancelReason = "";
                        }
                        drvDataSource["sCancelReason"] = sCancelReason;
                    }
                }
                #endregion ~cancel reason

                return ds;
            }
            catch (Exception)
            {
                // Any exception not caught locally above makes the whole report null rather than
                // partially filled.
                return null;
            }
            finally
            {
                bKeepConnOpen = false;
            }
        }

        /// <summary>
        /// Returns a new DataSet holding only the order rows that match at least one exceptional
        /// reason, each with sCancelReason set. The reasons are a non-refundable flag, a start date
        /// within five days of the last update, or a stay that touches a holiday. Returns null if
        /// anything throws.
        /// </summary>
        private DataSet Handle_ExceptionalOrdersCancellations(DataSet ds, DateTime dtStart, DateTime dtEnd)
        {
            // Holidays are read for the token's own item from the report start date through ten
            // years later, regardless of each row's item.
            DataView dvHolidaysList = dvHolidays(_Token, _Token.iItemId, dtStart, dtStart.AddYears(10));
            DataSet dsResult = new DataSet();
            // Clone copies the schema only, so matching rows are copied in by value through
            // ItemArray.
            DataTable dtResult = ds.Tables[0].Clone();
            try
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow drOrder = ds.Tables[0].Rows[i];
                    DateTime dtOrderStart = Convert.ToDateTime(drOrder["dtStart"]);
                    DateTime dtCheckOut = Convert.ToDateTime(drOrder["dtCheckOut"]);
                    DateTime dtUpdate = Convert.ToDateTime(drOrder["dtUpdate"]);
                    int iFlag = Convert.ToInt32(drOrder["iFlag"]);
                    int iReasons = 0;
                    bool bExceptional = false;
                    // Reasons form a bit mask: 2 for non-refundable, 4 for close to check-in, 8
                    // for holiday.
                    if ((iFlag & (1 << (int)eOrderFlag.NotRefundable)) > 0)
                    {
                        bExceptional = true;
                        iReasons += 2;
                    }
                    // The time of day of dtUpdate is dropped by round-tripping it through a short
                    // date string. For example, start on the 10th and update on the 7th gives 3
                    // days, which is 5 or fewer, so reason 4 applies. An update after the start
                    // gives a negative count and also qualifies.
                    if ((int)(dtOrderStart.Date - Convert.ToDateTime(dtUpdate.ToShortDateString())).TotalDays <= 5)
                    {
                        bExceptional = true;
                        iReasons += 4;
                    }
                    for (int h = 0; h < dvHolidaysList.Count; h++)
                    {
                        DataRowView drvHoliday = dvHolidaysList[h];
                        DateTime dtHolidayStart = Convert.ToDateTime(drvHoliday["dtStart"]);
                        DateTime dtHolidayEnd = Convert.ToDateTime(drvHoliday["dtEnd"]);
                        bool bFound = false;
                        // Walks each day from the order start through check-out inclusive and
                        // stops at the first day inside this holiday's range.
                        for (DateTime dtDay = dtOrderStart; !bFound && dtDay <= dtCheckOut; dtDay = dtDay.AddDays(1))
                        {
                            if (dtDay >= dtHolidayStart && dtDay <= dtHolidayEnd)
                            {
                                bExceptional = true;
                                iReasons |= 8;
                                bFound = true;
                            }
                        }
                    }
                    // Reason texts are translated and joined with ", " in the fixed order 2, 4, 8.
                    // For example, mask 10 gives "NotRefundable, HolidaysEvents" in translated
                    // form.
                    if (bExceptional)
                    {
                        string sReason = "";
                        if ((iReasons & 2) > 0)
                        {
                            sReason += _Token.Dictionary.Translate("NotRefundable");
                        }
                        if ((iReasons & 4) > 0)
                        {
                            if (sReason.Length > 0)
                            {
                                sReason += ", ";
                            }
                            sReason = sReason + _Token.Dictionary.Translate("CloseTo") + " " + _Token.Dictionary.Translate("CheckInDate");
                        }
                        if ((iReasons & 8) > 0)
                        {
                            if (sReason.Length > 0)
                            {
                                sReason += ", ";
                            }
                            sReason += _Token.Dictionary.Translate("HolidaysEvents");
                        }
                        drOrder["sCancelReason"] = sReason;
                        // The row's sCancelReason is also written on the source row before it is
                        // copied.
                        dtResult.Rows.Add(drOrder.ItemArray);
                    }
                }
                dsResult.Tables.Add(dtResult);
            }
            catch (Exception)
            {
                // A failure on any row discards every row gathered so far.
                dsResult = null;
            }
            return dsResult;
        }

        /// <summary>
        /// Returns (adults, children) for one order's active lines of one line type. The default
        /// mode takes the largest single line. MaxDeptSum, chosen by the parent item's
        /// AttrBoard_CalcPersonsBy parameter, sums the lines within each department and takes the
        /// largest sums.
        /// </summary>
        public Tuple<short, short> GetOrderPersons(short iItemId, int iOrderId, short iLineType)
        {
            EZCommon.eAttrBoard_CalcPersonsToOrderBy_t eAttrBoard_CalcPersonsBy = EZCommon.eAttrBoard_CalcPersonsToOrderBy_t.MaxDept;
            try
            {
                // A missing or unreadable parameter keeps MaxDept.
                if (GetParam(_Token.iParentItemId, "AttrBoard_CalcPersonsBy") == ((int)EZCommon.eAttrBoard_CalcPersonsToOrderBy_t.MaxDeptSum).ToString())
                {
                    eAttrBoard_CalcPersonsBy = EZCommon.eAttrBoard_CalcPersonsToOrderBy_t.MaxDeptSum;
                }
            }
            catch
            {
            }
            string sSql = string.Format("SELECT A.iExtraId, A.iQty, A.iQty_Adult, A.iQty_Child, PL.iSubDeptId, PL.iExtraType as iDeptId, A.bIsPackageHeader, A.iPackageId, A.iPackageParentLineId, A.iLineId");
            sSql += " FROM Adds as A inner join ItemExtrasPriceList as PL on A.iItemId = PL.iItemId and A.iExtraId = PL.iExtraId";
            sSql += " WHERE A.iItemId = @iItemId and A.iOrderId = @iOrderId and A.iLineType = @iLineType and A.iLineStatus = 1";
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@iOrderId", iOrderId.ToString());
            sSql = sSql.Replace("@iLineType", iLineType.ToString());

            DataView dv = this.ds(sSql).Tables[0].DefaultView;
            // Sorting headers first lets the first pass register every package header before it
            // meets that header's members.
            dv.Sort = "bIsPackageHeader desc";

            Dictionary<int, Tuple<short, short>> depts = new Dictionary<int, Tuple<short, short>>();
            short iMaxPersons_Adults = 0, iMaxPersons_Childs = 0;
            try
            {
                #region 
                try
                {
                    // Maps a header's iLineId to its row position in the sorted view, so member
                    // rows can update their header in place.
                    Dictionary<int, int> dic_iLineId2iRowIndex = new Dictionary<int, int>();
                    for (int i = 0; i < dv.Count; i++)
                    {
                        bool bIsPackageHeader = Convert.ToBoolean(dv[i]["bIsPackageHeader"]);
                        int iPackageId = Convert.ToInt32(dv[i]["iPackageId"]);
                        short iQty = Convert.ToInt16(dv[i]["iQty"]);
                        short iQty_Adult = Convert.ToInt16(dv[i]["iQty_Adult"]);
                        short iQty_Child = Convert.ToInt16(dv[i]["iQty_Child"]);
                        int iLineId = Convert.ToInt32(dv[i]["iLineId"]);
                        int iPackageParentLineId = Convert.ToInt32(dv[i]["iPackageParentLineId"]);
                        if (bIsPackageHeader)
                        {
                            dic_iLineId2iRowIndex.Add(iLineId, i);
                        }
                        else if (iPackageId > 0 && dic_iLineId2iRowIndex.ContainsKey(iPackageParentLineId))
                        {
                            // The header row's quantities are raised to the largest among its
                            // package members. The adult and child checks compare against the
                            // member's adult and child counts. Only headers seen earlier in the
                            // sort can be matched, which is why the view is sorted headers first.
                            if (Convert.ToInt16(dv[dic_iLineId2iRowIndex[iPackageParentLineId]]["iQty"]) < iQty)
                            {
                                dv[dic_iLineId2iRowIndex[iPackageParentLineId]]["iQty"] = iQty;
                            }
                            if (Convert.ToInt16(dv[dic_iLineId2iRowIndex[iPackageParentLineId]]["iQty_Adult"]) < iQty_Adult)
                            {
                                dv[dic_iLineId2iRowIndex[iPackageParentLineId]]["iQty_Adult"] = iQty_Adult;
                            }
                            if (Convert.ToInt16(dv[dic_iLineId2iRowIndex[iPackageParentLineId]]["iQty_Child"]) < iQty_Child)
                            {
                                dv[dic_iLineId2iRowIndex[iPackageParentLineId]]["iQty_Child"] = iQty_Child;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                }
                #endregion

                // Package members are excluded from counting after their sizes have been folded
                // into their header. Standalone lines and headers remain.
                dv.RowFilter = "iPackageId = 0 or (iPackageId > 0 and bIsPackageHeader = 1)";
                for (int i = 0; i < dv.Count; i++)
                {
                    short iQty = Convert.ToInt16(dv[i]["iQty"]);
                    short iQty_Adult = Convert.ToInt16(dv[i]["iQty_Adult"]);
                    // A line with no adult count falls back to its total quantity. For example,
                    // iQty 3 with iQty_Adult 0 counts as 3 adults.
                    if (iQty_Adult == 0) iQty_Adult = iQty;
                    short iQty_Child = Convert.ToInt16(dv[i]["iQty_Child"]);
                    // MaxDept takes adults and children independently. For example, lines (2,1)
                    // and (3,0) give (3,1).
                    if (eAttrBoard_CalcPersonsBy == EZCommon.eAttrBoard_CalcPersonsToOrderBy_t.MaxDept)
                    {
                        if (iMaxPersons_Adults < iQty_Adult) iMaxPersons_Adults = iQty_Adult;
                        if (iMaxPersons_Childs < iQty_Child) iMaxPersons_Childs = iQty_Child;

                    }
                    else // MaxDeptSum
                    {
                        // The extras list is cached on the item's cash repository, built lazily
                        // and refreshed when empty. An extra id not in it throws, which ends
                        // counting with the totals reached so far.
                        short iExtraId = Convert.ToInt16(dv[i]["iExtraId"]);
                        CItemCashRepo oCItemCashRepo = (CItemCashRepo)_Token.CashRipo[iItemId];
                        if (oCItemCashRepo.ExtrasList == null)
                        {
                            oCItemCashRepo.ExtrasList = new EZBrain.CExtrasList(new CDBInterface(this));
                        }
                        if (oCItemCashRepo.ExtrasList.dicExtras.Count == 0)
                        {
                            oCItemCashRepo.ExtrasList.Refresh();
                        }
                        EZBrain.CExtra oExtra = oCItemCashRepo.ExtrasList.dicExtras[iExtraId];
                        // A line is grouped by its extra's department id, or by its sub-department
                        // id when the department id is 0 or less.
                        short iDept = oExtra.iDeptId > 0 ? oExtra.iDeptId : oExtra.iSubDeptId;
                        if (depts.ContainsKey(iDept))
                        {
                            short iSum_Adults = 0, iSum_Childs = 0;
                            iSum_Adults = depts[iDept].Item1;
                            iSum_Childs = depts[iDept].Item2;
                            iSum_Adults += iQty_Adult;
                            iSum_Childs += iQty_Child;
                            depts[iDept] = new Tuple<short, short>(iSum_Adults, iSum_Childs);
                        }
                        else
                        {
                            depts.Add(iDept, new Tuple<short, short>(iQty_Adult, iQty_Child));
                        }
                        foreach (Tuple<short, short> tuple in depts.Values)
                        {
                            if (iMaxPersons_Adults < tuple.Item1) iMaxPersons_Adults = tuple.Item1;
                            if (iMaxPersons_Childs < tuple.Item2) iMaxPersons_Childs = tuple.Item2;
                        }
                    }
                }
            }
            catch
            {
            }

            // On any exception, the maxima reached before it are returned. A query with no lines
            // gives (0,0).
            return new Tuple<short, short>(iMaxPersons_Adults, iMaxPersons_Childs);
        }

        /// <summary>
        /// Returns the coupon report as DataSet XML with an sRptName element added, or an empty
        /// string when the query gives null.
        /// </summary>
        public string xmlOrdersRpt
        (
            bool bHeadOffice,
            short iItemId,
            string sRpt,
            string sRptName,
            short iCouponItemId,
            short iCouponId,
            string sCouponNo_Like
        )
        {
            string sSql;
            string sNewXml = "";
            // The sRpt argument is overwritten, so this always uses the RptOrders_ByCoupon
            // template. Placeholders are replaced in all its sections before section 0 is taken.
            sRpt = "RptOrders_ByCoupon";
            sSql = this.SQLQuery(sRpt);
            sSql = sSql.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@iStatus", "1"); //statistics reservation - take reservations with paid state
            // The date window runs from twenty years back to ten years ahead, which in effect
            // leaves the dates unfiltered.
            sSql = sSql.Replace("@dtStart", EZCommon.dt.Now().AddYears(-20).ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@dtEnd", EZCommon.dt.Now().AddYears(10).ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@iCouponItemId", iCouponItemId.ToString());
            sSql = sSql.Replace("@iCouponId", iCouponId.ToString());
            // Single quotes are doubled so the coupon text stays inside its SQL string literal. A
            // null value becomes empty.
            sSql = sSql.Replace("@sValue", (sCouponNo_Like ?? "").Replace("'", "''"));
            sSql = sSql.Replace("@iLineType", ((int)EZCommon.eOrderLineType_t.Header).ToString());
            sSql = sSql.Split(Convert.ToChar("~"))[0];

            //DS is not cached, meaning if we change the field in the column it will be there the next time we 
            //get the table, because we are giving a XML of the DataSet into the report
            DataSet ds = this.ds(sSql);
            if (ds != null)
            {
                string sTempXml = ds.GetXml();
                // GetXml gives the self-closing "<NewDataSet />" for an empty set. Expanding it is
                // what lets the sRptName replacement below find "<NewDataSet>".
                if (sTempXml == "<NewDataSet />")
                {
                    //add root so headers with no lines (not paid) would appear
                    sTempXml = "<NewDataSet></NewDataSet>";
                }
                // sRptName is inserted as the first child exactly as given.
                sNewXml = sTempXml.Replace("<NewDataSet>", "<NewDataSet><sRptName>" + sRptName + "</sRptName>");
            }
            return sNewXml;
        }

        /// <summary>
        /// Same flow as the coupon overload, but it filters section 1 of the template by a
        /// whole-number price range.
        /// </summary>
        public string xmlOrdersRpt
        (
            bool bHeadOffice,
            short iItemId,
            string sRpt,
            string sRptName,
            decimal cPrice
        )
        {
            string sSql;
            string sNewXml = "";
            sRpt = "RptOrders_ByCoupon";
            sSql = this.SQLQuery(sRpt);
            sSql = sSql.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@iStatus", "1");
            sSql = sSql.Replace("@dtStart", EZCommon.dt.Now().AddYears(-20).ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@dtEnd", EZCommon.dt.Now().AddYears(10).ToString("yyyy-MM-dd"));
            // Convert.ToInt32 rounds to the nearest integer, with ties going to even. For example,
            // 99.4 gives @cPrice1 99 and @cPrice2 100, while 99.5 gives 100 for both.
            sSql = sSql.Replace("@cPrice1", Convert.ToInt32(cPrice).ToString());
            sSql = sSql.Replace("@cPrice2", Convert.ToInt32(cPrice + 1).ToString());//Inc
            sSql = sSql.Replace("@iLineType", ((int)EZCommon.eOrderLineType_t.Header).ToString());
            // Placeholders for all sections are replaced above, but only section 1 is executed.
            sSql = sSql.Split(Convert.ToChar("~"))[1];

            //DS is not cached, meaning if we change the field in the column it will be there the next time we 
            //get the table, because we are giving a XML of the DataSet into the report
            DataSet ds = this.ds(sSql);
            if (ds != null)
            {
                string sTempXml = ds.GetXml();
                if (sTempXml == "<NewDataSet />")
                {
                    //add root so headers with no lines (not paid) would appear
                    sTempXml = "<NewDataSet></NewDataSet>";
                }
                sNewXml = sTempXml.Replace("<NewDataSet>", "<NewDataSet><sRptName>" + sRptName + "</sRptName>");
            }
            return sNewXml;
        }
        /// <summary>
        /// Same flow as the coupon overload, but it uses section 2 of the template and matches the
        /// agent's order id, with quotes doubled and null treated as empty.
        /// </summary>
        public string xmlOrdersRpt_BysAgentOrderId
        (
            bool bHeadOffice,
            short iItemId,
            string sRpt,
            string sRptName,
            string sAgentOrderId
        )
        {
            string sSql;
            string sNewXml = "";
            sRpt = "RptOrders_ByCoupon";
            sSql = this.SQLQuery(sRpt);
            sSql = sSql.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@iStatus", "1");
            sSql = sSql.Replace("@dtStart", EZCommon.dt.Now().AddYears(-20).ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@dtEnd", EZCommon.dt.Now().AddYears(10).ToString("yyyy-MM-dd"));
            sSql = sSql.Replace("@sAgentOrderId", (sAgentOrderId ?? "").Replace("'", "''"));
            sSql = sSql.Replace("@iLineType", ((int)EZCommon.eOrderLineType_t.Header).ToString());
            sSql = sSql.Split(Convert.ToChar("~"))[2];

            //DS is not cached, meaning if we change the field in the column it will be there the next time we 
            //get the table, because we are giving a XML of the DataSet into the report
            DataSet ds = this.ds(sSql);
            if (ds != null)
            {
                string sTempXml = ds.GetXml();
                if (sTempXml == "<NewDataSet />")
                {
                    //add root so headers with no lines (not paid) would appear
                    sTempXml = "<NewDataSet></NewDataSet>";
                }
                sNewXml = sTempXml.Replace("<NewDataSet>", "<NewDataSet><sRptName>" + sRptName + "</sRptName>");
            }
            return sNewXml;
        }
        /// <summary>
        /// Builds a list of Table elements, one per header row, each followed by SubTable elements
        /// for its lines. Rows are matched on column 0 and the output has no root element. Lines
        /// must be grouped in the same order as the headers: a single cursor only moves forward, so
        /// a line group out of order is never emitted.
        /// </summary>
        public string MergeHeaderLines(DataSet dsHeader, DataSet dsLines)
        {
            string sReturn = "";
            // A null or table-less header set gives an empty string. A null or table-less line set
            // gives the header set's own XML.
            if (dsHeader == null)
            {
                return "";
            }

            if (dsLines == null)
            {
                return dsHeader.GetXml();
            }

            if (dsHeader.Tables.Count == 0)
            {
                return "";
            }

            if (dsLines.Tables.Count == 0)
            {
                return dsHeader.GetXml();
            }
            //merge all lines of one header into SubTable tag
            DataTable dtHeader = dsHeader.Tables[0];
            DataTable dtLines = dsLines.Tables[0];
            DataRow drHeader, drLines;
            string sRowId;
            int iLinesIndex = 0;
            // For example, headers A and B with lines A, A, B give one Table for A with two
            // SubTables and one Table for B with one SubTable.
            for (int iHeaderIndex = 0; iHeaderIndex < dtHeader.Rows.Count; iHeaderIndex++)
            {
                drHeader = dtHeader.Rows[iHeaderIndex];
                sRowId = drHeader[0].ToString();
                sReturn += "<Table>";
                for (int x = 0; x < dtHeader.Columns.Count; x++)
                {
                    // Column captions become tag names, and values are written as their ToString
                    // text.
                    sReturn += "<" + dtHeader.Columns[x].Caption + ">";
                    sReturn += drHeader[x].ToString();
                    sReturn += "</" + dtHeader.Columns[x].Caption + ">";
                }
                if (iLinesIndex < dtLines.Rows.Count)
                {
                    drLines = dtLines.Rows[iLinesIndex];
                    // The loop stops at the first line whose key differs from the current header,
                    // leaving the cursor on it for the next header.
                    while (drLines[0].ToString() == sRowId && iLinesIndex < dtLines.Rows.Count)
                    {
                        sReturn += "<SubTable>";

                        for (int i = 0; i < dtLines.Columns.Count; i++)
                        {
                            sReturn += "<" + dtLines.Columns[i].Caption + ">";
                            sReturn += drLines[i].ToString();
                            sReturn += "</" + dtLines.Columns[i].Caption + ">";
                        }

                        sReturn += "</SubTable>";
                        iLinesIndex++;
                        if (iLinesIndex < dtLines.Rows.Count)
                        {
                            drLines = dtLines.Rows[iLinesIndex];
                        }
                    }
                }
                sReturn += "</Table>";
            }
            // Only "&" is escaped, and it is escaped after all tags are built, so "<" or ">"
            // inside a value still breaks the XML. An "&amp;" already in the data becomes
            // "&amp;amp;".
            sReturn = sReturn.Replace("&", "&amp;");
            return sReturn;
        }

        /// <summary>
        /// Rewrites each sDetails element that follows an iTenderId element into numbered
        /// sDetail_0, sDetail_1, and so on, elements split on ";". Visa tenders keep only the last
        /// four characters of segment 5. If any step throws, the error is logged and the unmodified
        /// input is returned. bPrint is not read.
        /// </summary>
        public string ManipulateXslTender(string sXml, bool bPrint)
        {
            string sXml_Orig = sXml;
            string sTag, sDetails, sTag2;
            int iPos2;
            int iEndPos = 0;
            int iTenderId, iPos_Details, iPos_Details_End;
            string[] aDetails;
            bool bContinue = true;
            while (bContinue)
            {
                try
                {
                    sTag = "iTenderId";
                    // Each search starts one past the last position found. Because a match at
                    // index 0 yields false, the loop ends when no further tag exists.
                    iEndPos = sXml.IndexOf("<" + sTag + ">", iEndPos + 1);
                    bContinue = iEndPos > 0;
                    if (bContinue)
                    {
                        iPos2 = sXml.IndexOf("</" + sTag + ">", iEndPos);
                        // The tender id is the text between the opening and closing iTenderId
                        // tags. Non-numeric text throws, which restores the original XML.
                        iTenderId = Convert.ToInt32(sXml.Substring(iEndPos + sTag.Length + 2, iPos2 - (iEndPos + sTag.Length + 2)));


                        sTag = "sDetails";
                        // The sDetails search starts at the current tender tag, so it can pick up
                        // the next sDetails element even if it belongs to a later tender.
                        iPos_Details = sXml.IndexOf("<" + sTag + ">", iEndPos);
                        if (iPos_Details > 0)
                        {
                            iEndPos = iPos_Details;
                            iPos_Details_End = sXml.IndexOf("</" + sTag + ">", iEndPos);

                            sDetails = sXml.Substring(iEndPos + sTag.Length + 2, iPos_Details_End - (iEndPos + sTag.Length + 2));
                            // For example, "a;b;c" becomes
                            // <sDetail_0>a</sDetail_0><sDetail_1>b</sDetail_1><sDetail_2>c</sDetail_2>.
                            aDetails = sDetails.Split(Convert.ToChar(";"));
                            sTag2 = "";


                            for (int i = 0; i < aDetails.Length; i++)
                            {
                                sDetails = aDetails[i];
                                // Only the first segment's pass masks the card field, and only
                                // when index 5 exists. With fewer than six segments the details
                                // are left as they are.
                                if (i == 0 && iTenderId == Convert.ToInt32(EZCommon.eTenderType_t.Visa) && aDetails.Length > 5 && aDetails[5].Length > 4)
                                {
                                    aDetails[5] = aDetails[5].Substring(aDetails[5].Length - 4);
                                }
                                sTag2 += "<sDetail_" + i.ToString() + ">";
                                sTag2 += sDetails;
                                sTag2 += "</sDetail_" + i.ToString() + ">";
                            }

                            // Replaces the whole element from "<sDetails>" through "</sDetails>",
                            // whose closing tag is the tag length plus 3 characters. Scanning
                            // resumes just after the replaced element's start.
                            sXml = sXml.Substring(0, iEndPos) + sTag2 + sXml.Substring(iPos_Details_End + sTag.Length + 3);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Setting bContinue to false ends the loop, and the original string is
                    // returned.
                    bContinue = false;
                    EZCommon.CLogger.LogErr("ManipulateXslTender", e);
                    sXml = sXml_Orig;
                }
            }
            return sXml;
        }
        /// <summary>
        /// Forwards to the overload that takes one more argument, passing false for it.
        /// </summary>
        public void LogMailSend(EZMisc.CInfoToken Token, Int16 iItemId, int iClientId, string sEMailAdd, EZCommon.eMailType_t eMailType, int iEntitiyId, EZCommon.eSendMailStatus_t eSendMailStatus)
        {
            this.LogMailSend(Token, iItemId, iClientId, sEMailAdd, eMailType, iEntitiyId, eSendMailStatus, false);
        }
    }
}
