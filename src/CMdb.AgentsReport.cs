/*
 * Database helpers on CMdb for mail logging, report XML and a few order, holiday and account
 * lookups; most of them build SQL text by replacing @-placeholders with values before running it.
 * LogMailSend finds the client for a sent mail from an order, an invoice or the address, and then
 * writes MailsLog rows. xmlMailsLog and xmlRptAgents take report SQL from SQLQuery(sRpt), split it
 * on '~' into statements and turn the results into XML strings. xmlRptAgents clears tmpOrderIds
 * and runs statement 4 or 5 first. It then builds a paying-agents section and a by-percent section
 * that share one client-name cache. AccKupa reads an account parameter, stepping down through
 * currency codes, and the UpdReservation_iRoomStatus overloads fill in default history arguments
 * before choosing a reservation-line or an order update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EZBrain;
using EZBrain.Reports;
using EZCommon;
using EZMisc;

namespace LanvoVio
{
    public partial class CMdb
    {
        /// <summary>
        /// Writes the mail-log entry for a sent mail. When iClientId is 0 the client is looked up,
        /// and one MailsLog row is inserted for each client row found. When a client id is given,
        /// or the lookup finds nothing, a single row is inserted with iClientId as it stands, which
        /// is 0 in the second case. Insert failures are logged, not thrown.
        /// </summary>
        public void LogMailSend(
            CInfoToken Token,
            short iItemId,
            int iClientId,
            string sEMailAdd,
            eMailType_t eMailType,
            int iEntitiyId,
            eSendMailStatus_t eSendMailStatus,
            bool bIsCancelation
        )
        {
            string sSQL;
            // Stays null unless a lookup runs, and that is what sends a caller-supplied client id
            // to the single-insert branch below.
            DataSet dsClients = null;
            DataRow dr;
            int iOrderId = 0;
            // Stays 0 until a mail type sets it; only the order lookup reads it.
            eOrderLineType_t eLineType = 0;
            int iInvoiceInternalKey = 0;
            // Single quotes are doubled so the address can sit inside a quoted SQL literal, e.g.
            // a'b becomes a''b, and a null address becomes the empty string. Both the client
            // lookup and the insert use this form.
            string sEMailAddSql = (sEMailAdd ?? "").Replace("'", "''");

            // For the three order mails the entity id is an order id, each tied to its own order
            // line type; for invoice mails it is an invoice key. Any other mail type sets neither,
            // which sends a client lookup to the address branch.
            switch (eMailType)
            {
                case eMailType_t.ReservationConfirmation:
                    eLineType = eOrderLineType_t.Res;
                    iOrderId = iEntitiyId;
                    break;
                case eMailType_t.OrderIsReady:
                    eLineType = eOrderLineType_t.Vou;
                    iOrderId = iEntitiyId;
                    break;
                case eMailType_t.OrderIsCanceled:
                    eLineType = eOrderLineType_t.Ins;
                    iOrderId = iEntitiyId;
                    break;
                case eMailType_t.InvoiceIsReady:
                    iInvoiceInternalKey = iEntitiyId;
                    break;
            }

            // Lookup order: by order when an order id was mapped, else by invoice, else by
            // address. A mapped id of 0 or below counts as not mapped.
            if (iClientId == 0)
            {
                if (iOrderId > 0)
                {
                    // Orders is matched on the item id as passed, together with the order id and
                    // the line type from the switch.
                    sSQL = "select iClientId from Orders where iItemId = @iItemId and iOrderId = @iOrderId and iLineType = @iLineType";
                    sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                    sSQL = sSQL.Replace("@iOrderId", iOrderId.ToString());
                    sSQL = sSQL.Replace("@iLineType", ((int)eLineType).ToString());
                }
                else if (iInvoiceInternalKey > 0)
                {
                    sSQL = "select iClientId from InvoiceHeader where iItemId = @iItemId and iInvoiceInternalKey = @iInvoiceInternalKey";
                    // Invoices are keyed by the item's invoice item id rather than by iItemId
                    // itself.
                    sSQL = sSQL.Replace("@iItemId", _Token.GetItem(iItemId).iInvoiceItemId.ToString());
                    sSQL = sSQL.Replace("@iInvoiceInternalKey", iInvoiceInternalKey.ToString());
                }
                else
                {
                    // Clients are keyed by the item's client item id. If several clients share the
                    // address, each returns a row, so each gets its own log entry below.
                    sSQL = "SELECT iClientId FROM Clients as T where T.iItemId = @iItemId and T.sEMailAdd = '" + sEMailAddSql + "'";
                    sSQL = sSQL.Replace("@iItemId", _Token.GetItem(iItemId).iClientItemId.ToString());
                }

                dsClients = ds(sSQL);
            }

            // Taken when a lookup returned at least one row; otherwise the else branch logs once.
            if (dsClients != null && dsClients.Tables.Count > 0 && dsClients.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dsClients.Tables[0].Rows.Count; i++)
                {
                    dr = dsClients.Tables[0].Rows[i];

                    try
                    {
                        // A value that cannot be converted, such as a null column, is logged as
                        // client 0 and the row is still written.
                        iClientId = System.Convert.ToInt32(dr["iClientId"]);
                    }
                    catch (Exception ex)
                    {
                        iClientId = 0;
                    }

                    // The template is rebuilt on each pass because the previous pass's
                    // replacements overwrote sSQL. The quotes around @dtDate and @sEMailAdd are
                    // part of the template, so the replacements supply only bare text.
                    sSQL = "INSERT INTO MailsLog (iItemId, dtDate, iClientId, sEMailAdd, iMailType, iStatus, iEntitiyId, bIsCancelation)";
                    sSQL += " VALUES(@iItemId, '@dtDate', @iClientId, '@sEMailAdd', @iMailType, @iStatus, @iEntitiyId, @bIsCancelation)";

                    try
                    {
                        // The timestamp text is written as yyyy-MM-dd HH:mm:ss inside the quoted
                        // literal.
                        sSQL = sSQL.Replace("@dtDate", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                        sSQL = sSQL.Replace("@iClientId", iClientId.ToString());
                        sSQL = sSQL.Replace("@sEMailAdd", sEMailAddSql);
                        sSQL = sSQL.Replace("@iMailType", System.Convert.ToInt16(eMailType).ToString());
                        sSQL = sSQL.Replace("@iStatus", System.Convert.ToInt16(eSendMailStatus).ToString());
                        // The logged item id is the item's client item id, not the iItemId
                        // argument.
                        sSQL = sSQL.Replace("@iItemId", _Token.GetItem(iItemId).iClientItemId.ToString());
                        sSQL = sSQL.Replace("@iEntitiyId", iEntitiyId.ToString());
                        sSQL = sSQL.Replace("@bIsCancelation", bIsCancelation == true ? "1" : "0");
                        ExecuteSQL(sSQL);
                    }
                    catch (Exception ex)
                    {
                        // The failing statement text is written with the error, and the loop goes
                        // on to the next client row.
                        CLogger.LogErr("LogMailSend, sSQL: " + sSQL, ex);
                    }
                }
            }
            else
            {
                // Same insert as in the loop, using iClientId as passed in, or 0 when the lookup
                // found no row.
                sSQL = "INSERT INTO MailsLog (iItemId, dtDate, iClientId, sEMailAdd, iMailType, iStatus, iEntitiyId, bIsCancelation)";
                sSQL += " VALUES(@iItemId, '@dtDate', @iClientId, '@sEMailAdd', @iMailType, @iStatus, @iEntitiyId, @bIsCancelation)";

                try
                {
                    sSQL = sSQL.Replace("@dtDate", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    sSQL = sSQL.Replace("@iClientId", iClientId.ToString());
                    sSQL = sSQL.Replace("@sEMailAdd", sEMailAddSql);
                    sSQL = sSQL.Replace("@iMailType", System.Convert.ToInt16(eMailType).ToString());
                    sSQL = sSQL.Replace("@iStatus", System.Convert.ToInt16(eSendMailStatus).ToString());
                    sSQL = sSQL.Replace("@iItemId", _Token.GetItem(iItemId).iClientItemId.ToString());
                    sSQL = sSQL.Replace("@iEntitiyId", iEntitiyId.ToString());
                    sSQL = sSQL.Replace("@bIsCancelation", bIsCancelation == true ? "1" : "0");
                    ExecuteSQL(sSQL);
                }
                catch (Exception ex)
                {
                    CLogger.LogErr("LogMailSend, sSQL: " + sSQL, ex);
                }
            }
        }

        public string xmlMailsLog(short iItemId, string sRpt, string sRptName, DateTime dtStart, DateTime dtEnd, int iClientId)
        {
            string sSQL;
            string sXML = "";
            sSQL = SQLQuery(sRpt);
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@iClientId", iClientId.ToString());

            // Only the first '~'-separated statement is run here. With no '~' the whole text is
            // segment 0.
            string[] asSQL = sSQL.Split(System.Convert.ToChar("~"));
            sSQL = asSQL[0];

            DataSet dsLog = ds(sSQL);
            if (dsLog != null)
            {
                sXML = dsLog.GetXml();
                // The name is inserted only when the root tag is exactly <NewDataSet>, the name a
                // DataSet has when none is set. sRptName goes in unescaped, unlike in
                // xmlRptAgents.
                sXML = sXML.Replace("<NewDataSet>", "<NewDataSet><sRptName>" + sRptName + "</sRptName>");
            }

            return sXML;
        }

        /// <summary>
        /// True when at least one Items row has any of the seven greeting flags, bGreet_0 to
        /// bGreet_6, equal to 0.
        /// </summary>
        public bool IsSomeGreetingFlagsOf()
        {
            // 1=2 is always false, so it is a neutral seed that lets every flag clause start with
            // OR; the finished text ends with OR bGreet_6 = 0.
            string sSQL = "select count(iItemId) from Items WHERE 1=2 ";
            for (int i = 0; i < 7; i++)
            {
                sSQL = sSQL + " OR bGreet_" + i.ToString() + " = 0 ";
            }
            return System.Convert.ToInt32(ExecuteScaler(sSQL)) > 0;
        }

        /// <summary>
        /// Builds the agents report XML. The root holds the report name and type, a PayingAgents
        /// section from statements 0 and 1 of the report SQL, and a byPercentAgents section from
        /// statements 2 and 3. Each section groups its order rows into Agent elements, with one
        /// Table element per order. The report SQL must hold at least six '~'-separated statements,
        /// since indexes 0 to 5 are read.
        /// </summary>
        public string xmlRptAgents(
            bool bHeadOffice,
            short iItemId,
            string sRpt,
            string sRptName,
            DateTime dtStart,
            DateTime dtEnd,
            eRptAgents_ByWhat_t eByWhat
        )
        {
            string sSQL;
            string[] asSQL;
            DataSet dsOrders;
            DataSet ds1;

            // iAgentId2 and iInvoiceItemId2 hold the key of the Agent element that is open; a row
            // with a different key closes it and opens a new one.
            int iAgentId = 0;
            int iAgentId2 = 0;
            short iInvoiceItemId = 0;
            short iInvoiceItemId2 = 0;

            System.Text.StringBuilder sbXML = new System.Text.StringBuilder();

            // Per-agent lists of item*order pairs joined by ';'. They are cleared whenever a new
            // Agent element starts.
            string sAgentOrderIds = "";
            string sAgentOrderIds_NotIncVat = "";
            string sAgentOrderIds_IncVat = "";

            sSQL = SQLQuery(sRpt);
            sSQL = RemoveRemarks(sSQL);
            // @bByCheckOut receives the numeric value of eByWhat, not a separate 0/1 flag.
            sSQL = sSQL.Replace("@bHeadOffice", (bHeadOffice == true ? "1" : "0"));
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@bByCheckOut", ((int)eByWhat).ToString());

            asSQL = sSQL.Split(System.Convert.ToChar("~"));
            // tmpOrderIds is emptied first, then statement 5 (by check-out) or statement 4 runs,
            // and all of this happens before statements 0 to 3 are read.
            sSQL = "delete from tmpOrderIds";
            ExecuteSQL(sSQL);

            // --
            if (eByWhat == eRptAgents_ByWhat_t.ByCheckOut)
            {
                sSQL = asSQL[5];
            }
            else
            {
                sSQL = asSQL[4];
            }
            ExecuteSQL(sSQL);

            sbXML.Append("<NewDataSet>");
            // The report name is escaped for XML here; eRptType carries the numeric value of
            // eByWhat.
            sbXML.Append("<sRptName>" + CStr.ParseXmlCompitible(sRptName) + "</sRptName>");
            sbXML.Append("<eRptType>" + ((int)eByWhat).ToString() + "</eRptType>");

            sbXML.Append("<PayingAgents>");
            sSQL = asSQL[0];
            dsOrders = ds(sSQL);
            // ds1 holds the extra amounts that the loop below merges into the paying-agent orders.
            ds1 = ds(asSQL[1]);
            //------- fill CLientName, by iClientId in XML returned
            short iItemId2;
            // ds2 is the same DataSet as dsOrders, so the columns filled in this loop are seen
            // through the view built on dsOrders below.
            var ds2 = dsOrders;
            //---
            Dictionary<int, string> dicCliName = new Dictionary<int, string>();
            Dictionary<int, int> dicAgCli = new Dictionary<int, int>();
            Dictionary<int, short> dicAgType = new Dictionary<int, short>();
            Dictionary<int, decimal> dicAgPerc = new Dictionary<int, decimal>();
            //---
            for (int i = 0; ds2 != null && ds2.Tables.Count > 0 && i < ds2.Tables[0].Rows.Count; i++)
            {
                DataRow dr1 = ds2.Tables[0].Rows[i];
                iItemId2 = System.Convert.ToInt16(dr1["iItemId"]);
                // Agents and client names are resolved under the parent item of the row's item.
                short iParentItemId = _Token.GetItem(iItemId2).iParentItemId;

                //--- AgentId and ClientId
                int iAgentId1 = System.Convert.ToInt32(dr1["iAgentId"]);
                // Each order row is stamped with the invoice item id of its item, and that value
                // later splits Agent elements.
                dr1["iInvoiceItemId"] = _Token.GetItem(iItemId2).iInvoiceItemId;
                //--
                if (!(dicAgCli.ContainsKey(iAgentId1)))
                {
                    //--- iAgentType, iClientId, cAgent
                    sSQL =
                        @"select iAgentType, iClientId, cAgent from Agents"
                        + " where iItemId = {0} and iAgentId = {1}";
                    // Both values are numeric, so string.Format writes plain digits into the
                    // query.
                    sSQL = string.Format(sSQL, iParentItemId, iAgentId1);
                    var dsAgent = ds(sSQL);
                    try
                    {
                        dicAgCli.Add(iAgentId1, System.Convert.ToInt32(dsAgent.Tables[0].Rows[0]["iClientId"]));
                        dicAgType.Add(iAgentId1, System.Convert.ToInt16(dsAgent.Tables[0].Rows[0]["iAgentType"]));
                        //---
                        decimal dAgPerc;
                        dAgPerc = 0;
                        try
                        {
                            // A cAgent that cannot be converted counts as a 0 percentage, which
                            // later leaves the price undiscounted.
                            dAgPerc = System.Convert.ToDecimal(dsAgent.Tables[0].Rows[0]["cAgent"]);
                        }
                        catch (Exception ex) { }
                        //---
                        dicAgPerc.Add(iAgentId1, dAgPerc);
                    }
                    catch (Exception ex) { }
                }
                // --
                dr1["iAgentClientId"] = dicAgCli[iAgentId1];
                // The agent type written here is what the view's iAgentType = 1 filter reads
                // below.
                dr1["iAgentType"] = dicAgType[iAgentId1];
                int iClientId1 = System.Convert.ToInt32(dr1["iClientId"]);
                int iAgentClientId1 = System.Convert.ToInt32(dr1["iAgentClientId"]);
                CClientLight cliLi = null;
                // A client's name is fetched only the first time its id is seen, and sFullName is
                // read after iClientId has been assigned.
                if (!(dicCliName.ContainsKey(iClientId1)))
                {
                    cliLi = new CClientLight(iParentItemId, new CDBInterface(this));
                    cliLi.iClientId = iClientId1;
                    dicCliName.Add(iClientId1, cliLi.sFullName);
                }
                dr1["sClientName"] = dicCliName[iClientId1];
                // When the agent client id is 0 or below, sAgentName is not set for this row.
                if (iAgentClientId1 > 0)
                {
                    if (!(dicCliName.ContainsKey(iAgentClientId1)))
                    {
                        cliLi = new CClientLight(iParentItemId, new CDBInterface(this));
                        cliLi.iClientId = iAgentClientId1;
                        dicCliName.Add(iAgentClientId1, cliLi.sFullName);
                    }
                    dr1["sAgentName"] = dicCliName[iAgentClientId1];
                }
            }
            //------------------------------------------------------

            var dv1 = dsOrders.Tables[0].DefaultView;
            // Only rows with agent type 1 go into this section. The sort keeps each agent's orders
            // together within an item, and the grouping loop below depends on that.
            dv1.RowFilter = "iAgentType = 1";
            dv1.Sort = "iItemId, iAgentId, iOrderId";

            // For each extra-amount row, the view cursor i starts again at the top and advances
            // until all four keys match, and then that row's cAmount is added. An extra row with
            // no match adds nothing and does not affect later rows.
            for (int i = 0, i1 = 0; i1 < ds1.Tables[0].Rows.Count; i1++, i = 0)
            {
                // The loop header resets i to 0 after each extra row through its comma expression.
                // For example, an order row with cAmount 100 and two extra rows for the same item,
                // agent, currency and order of 20 and 5 ends at 125.
                short iItemId_Pay = System.Convert.ToInt16(ds1.Tables[0].Rows[i1]["iItemId"]);
                short iCurrency_Pay = System.Convert.ToInt16(ds1.Tables[0].Rows[i1]["iCurrency"]);
                int iOrderId_Pay = System.Convert.ToInt32(ds1.Tables[0].Rows[i1]["iOrderId"]);
                int iAgentId_Pay = System.Convert.ToInt32(ds1.Tables[0].Rows[i1]["iAgentId"]);

                bool bFoundMatching = false;
                while (bFoundMatching == false && i < dv1.Count)
                {
                    if (
                        iItemId_Pay == System.Convert.ToInt16(dv1[i]["iItemId"])
                        && iAgentId_Pay == System.Convert.ToInt32(dv1[i]["iAgentId"])
                        && iCurrency_Pay == System.Convert.ToInt16(dv1[i]["iCurrency"])
                        && iOrderId_Pay == System.Convert.ToInt32(dv1[i]["iOrderId"])
                    )
                    {
                        bFoundMatching = true;
                    }
                    else
                    {
                        i++;
                    }
                }

                if (bFoundMatching == true)
                {
                    // Writing through the DataRowView changes the underlying dsOrders row, so the
                    // output loop reads the summed cAmount.
                    dv1[i]["cAmount"] = System.Convert.ToDecimal(dv1[i]["cAmount"]) + System.Convert.ToDecimal(ds1.Tables[0].Rows[i1]["cAmount"]);
                }
            }

            // ------
            int iNights = 0;
            for (int i = 0; i < dv1.Count; i++)
            {
                iAgentId = System.Convert.ToInt32(dv1[i]["iAgentId"]);
                iInvoiceItemId = System.Convert.ToInt16(dv1[i]["iInvoiceItemId"]);
                // A new Agent element starts whenever the agent or the invoice item differs from
                // the previous row. The sort is by item first and does not include the invoice
                // item, so one agent can get several Agent elements.
                if (iAgentId != iAgentId2 || iInvoiceItemId != iInvoiceItemId2)
                {
                    // iAgentId2 is 0 before the first group, so the closing tags and order-id
                    // lists are written only after an agent element has been opened.
                    if (iAgentId2 > 0)
                    {
                        sbXML.Append("<sAgentOrderIds>" + sAgentOrderIds + "</sAgentOrderIds>");
                        sbXML.Append("<sAgentOrderIds_IncVat>" + sAgentOrderIds_IncVat + "</sAgentOrderIds_IncVat>");
                        sbXML.Append("<sAgentOrderIds_NotIncVat>" + sAgentOrderIds_NotIncVat + "</sAgentOrderIds_NotIncVat>");
                        // bMixNotAndIncVat is 1 only when the agent has both orders priced with no
                        // VAT and orders priced with VAT.
                        sbXML.Append("<bMixNotAndIncVat>" + ((sAgentOrderIds_IncVat.Length > 0 && sAgentOrderIds_NotIncVat.Length > 0) ? "1" : "0") + "</bMixNotAndIncVat>");
                        sbXML.Append("</Agent>");
                    }
                    sAgentOrderIds_NotIncVat = sAgentOrderIds_IncVat = sAgentOrderIds = "";
                    sbXML.Append("<Agent>");
                    sbXML.Append("<iAgentId>" + iAgentId.ToString() + "</iAgentId>");
                    sbXML.Append("<iInvoiceItemId>" + iInvoiceItemId.ToString() + "</iInvoiceItemId>");
                    sbXML.Append("<sAgentName>" + CStr.ParseXmlCompitible(dv1[i]["sAgentName"].ToString()) + "</sAgentName>");
                    iAgentId2 = iAgentId;
                    iInvoiceItemId2 = iInvoiceItemId;
                }
                sbXML.Append("<Table>");
                sbXML.Append("<iItemId>" + dv1[i]["iItemId"].ToString() + "</iItemId>");
                sbXML.Append("<iOrderId>" + dv1[i]["iOrderId"].ToString() + "</iOrderId>");

                //--- 
                sbXML.Append("<bPriceWithNoVat>" + dv1[i]["bPriceWithNoVat"].ToString() + "</bPriceWithNoVat>");
                // The raw column text is emitted here, while the by-percent section writes 1 or 0.
                // A value that cannot be converted counts as false and puts the order in the
                // with-VAT list.
                Boolean bPriceWithNoVat = false;
                try { bPriceWithNoVat = System.Convert.ToBoolean(dv1[i]["bPriceWithNoVat"]); }
                catch { }
                // Each order adds an item*order pair to the full list and to either the no-VAT or
                // the with-VAT list. For example, item 3 with orders 15 and 22 gives 3*15;3*22.
                sAgentOrderIds = sAgentOrderIds + (sAgentOrderIds.Length > 0 ? ";" : "") + dv1[i]["iItemId"].ToString() + "*" + dv1[i]["iOrderId"].ToString();
                if (bPriceWithNoVat == true) // --- yes
                    sAgentOrderIds_NotIncVat = sAgentOrderIds_NotIncVat + (sAgentOrderIds_NotIncVat.Length > 0 ? ";" : "") + dv1[i]["iItemId"].ToString() + "*" + dv1[i]["iOrderId"].ToString();
                else
                    sAgentOrderIds_IncVat = sAgentOrderIds_IncVat + (sAgentOrderIds_IncVat.Length > 0 ? ";" : "") + dv1[i]["iItemId"].ToString() + "*" + dv1[i]["iOrderId"].ToString();
                //---
                sbXML.Append("<sAgentOrderId>" + dv1[i]["sAgentOrderId"].ToString() + "</sAgentOrderId>");
                sbXML.Append("<dtCreated>" + System.Convert.ToDateTime(dv1[i]["dtCreated"]).ToShortDateString() + "</dtCreated>");
                //--
                DateTime dtTemp;
                int iYear;
                string sDateVal;
                //--
                dtTemp = System.Convert.ToDateTime(dv1[i]["dtStart"]);
                iYear = dtTemp.Year;
                // The short date with its four-digit year replaced by its last two digits, e.g.
                // 15/03/2024 becomes 15/03/24. The layout follows the current culture.
                sDateVal = dtTemp.ToShortDateString().Replace(iYear.ToString(), iYear.ToString().Substring(2));
                //--
                sbXML.Append("<dtStart>" + sDateVal + "</dtStart>");
                //--
                dtTemp = System.Convert.ToDateTime(dv1[i]["dtCheckOut"]);
                iYear = dtTemp.Year;
                sDateVal = dtTemp.ToShortDateString().Replace(iYear.ToString(), iYear.ToString().Substring(2));
                //--
                sbXML.Append("<dtEnd>" + sDateVal + "</dtEnd>");
                //-------------------------
                try
                {
                    sbXML.Append("<iQty>" + dv1[i]["iQty"].ToString() + "</iQty>");
                    //--
                    DateTime dtQty;
                    dtQty = System.Convert.ToDateTime(dv1[i]["dtStart"]);
                    // Days since 2001-01-01, e.g. 2001-01-31 gives 30. If either column read
                    // fails, the rest of this block is skipped and the row continues.
                    sbXML.Append("<idtStart>" + (dtQty - System.Convert.ToDateTime("2001-01-01")).Days.ToString() + "</idtStart>");
                }
                catch { }
                //------------------
                try
                {
                    // Defaults to 1, so a row whose dates cannot be converted still shows one
                    // night. Otherwise it is check-out minus start in whole days, e.g. the 10th to
                    // the 13th gives 3.
                    iNights = 1;
                    DateTime dt = System.Convert.ToDateTime(dv1[i]["dtStart"]);
                    iNights = (System.Convert.ToDateTime(dv1[i]["dtCheckOut"]) - dt).Days;
                }
                catch { }
                sbXML.Append("<iBoardBase>" + dv1[i]["iBoardBase"].ToString() + "</iBoardBase>");
                sbXML.Append("<iNights>" + iNights.ToString() + "</iNights>");
                sbXML.Append("<iAdults>" + dv1[i]["iAdults"].ToString() + "</iAdults>");
                sbXML.Append("<iChilds>" + dv1[i]["iChilds"].ToString() + "</iChilds>");
                sbXML.Append("<iInfants>" + dv1[i]["iInfants"].ToString() + "</iInfants>");
                try
                {
                    sbXML.Append("<sClientName>" + CStr.ParseXmlCompitible(dv1[i]["sClientName"].ToString()) + "</sClientName>");
                }
                catch { }
                //--
                decimal cPrice;
                decimal cPrice_Original;
                cPrice = 0;
                cPrice_Original = 0;
                try
                {
                    // cAmount already includes any extra amounts merged above.
                    cPrice = System.Convert.ToDecimal(dv1[i]["cAmount"]);
                }
                catch { }
                cPrice_Original = cPrice;
                decimal cAgentPerc;
                cAgentPerc = 0;
                try
                {
                    // The agent's percentage is taken off the price: 1000 at 10 percent gives 1000
                    // - 100 = 900. A percentage of 0 or below, or an agent missing from the cache,
                    // leaves the price unchanged.
                    cAgentPerc = dicAgPerc[iAgentId];
                    if (cAgentPerc > 0)
                        cPrice = cPrice - (cPrice * cAgentPerc / 100);
                } catch { }
                // Each amount is written twice: raw, and with N2 formatting, which gives two
                // decimals and culture group separators, e.g. 1234.5 as 1,234.50 under en-US.
                sbXML.Append("<cOriginalAmount>" + cPrice_Original.ToString() + "</cOriginalAmount>");
                sbXML.Append("<fcOriginalAmount>" + cPrice_Original.ToString("N2") + "</fcOriginalAmount>");
                sbXML.Append("<cPrice>" + cPrice.ToString() + "</cPrice>");
                sbXML.Append("<fcPrice>" + cPrice.ToString("N2") + "</fcPrice>");
                sbXML.Append("<iCurrency>" + dv1[i]["iCurrency"].ToString() + "</iCurrency>");
                sbXML.Append("<bPaid>" + dv1[i]["bPaid"].ToString() + "</bPaid>");
                //--
                sbXML.Append("</Table>");
            }
            // Closes the last Agent with its order-id lists. It is skipped when the view is empty,
            // so no stray closing tag is written.
            if (dv1.Count > 0)
            {
                sbXML.Append("<sAgentOrderIds>" + sAgentOrderIds + "</sAgentOrderIds>");
                sbXML.Append("<sAgentOrderIds_IncVat>" + sAgentOrderIds_IncVat + "</sAgentOrderIds_IncVat>");
                sbXML.Append("<sAgentOrderIds_NotIncVat>" + sAgentOrderIds_NotIncVat + "</sAgentOrderIds_NotIncVat>");
                sbXML.Append("<bMixNotAndIncVat>" + ((sAgentOrderIds_IncVat.Length > 0 && sAgentOrderIds_NotIncVat.Length > 0) ? "1" : "0") + "</bMixNotAndIncVat>");
                sbXML.Append("</Agent>");
            }
            sbXML.Append("</PayingAgents>");
            //-- ----------------------------
            iAgentId2 = 0;
            sbXML.Append("<byPercentAgents>");
            sSQL = asSQL[2];
            dsOrders = ds(sSQL);
            //------- fill CLientName, by iClientId in XML returned
            var ds3 = dsOrders;
            //---
            for (int i = 0; ds3 != null && ds3.Tables.Count > 0 && i < ds3.Tables[0].Rows.Count; i++)
            {
                // Only client and agent names are filled here. iAgentClientId and iInvoiceItemId
                // are read as the query returned them, and no agent lookup or item stamping is
                // done.
                DataRow dr1 = ds3.Tables[0].Rows[i];
                iItemId2 = System.Convert.ToInt16(dr1["iItemId"]);
                short iParentItemId = _Token.GetItem(iItemId2).iParentItemId;
                //--
                int iClientId1 = System.Convert.ToInt32(dr1["iClientId"]);
                int iAgentClientId1 = System.Convert.ToInt32(dr1["iAgentClientId"]);
                CClientLight cliLi = null;
                if (!(dicCliName.ContainsKey(iClientId1)))
                {
                    cliLi = new CClientLight(iParentItemId, new CDBInterface(this));
                    cliLi.iClientId = iClientId1;
                    dicCliName.Add(iClientId1, cliLi.sFullName);
                }
                dr1["sClientName"] = dicCliName[iClientId1];
                if (iAgentClientId1 > 0)
                {
                    if (!(dicCliName.ContainsKey(iAgentClientId1)))
                    {
                        cliLi = new CClientLight(iParentItemId, new CDBInterface(this));
                        cliLi.iClientId = iAgentClientId1;
                        dicCliName.Add(iAgentClientId1, cliLi.sFullName);
                    }
                    dr1["sAgentName"] = dicCliName[iAgentClientId1];
                }
            }
            //------------------------------------------------------

            dv1 = dsOrders.Tables[0].DefaultView;
            // With no row filter, every row of statement 2 is output; the same sort groups orders
            // by item and agent.
            dv1.RowFilter = "";
            dv1.Sort = "iItemId, iAgentId, iOrderId";

            // Statement 3 gives amounts and agent prices that are added to the by-percent orders.
            ds1 = ds(asSQL[3]);

            // When the counts match and every position holds the same iItemId and iOrderId on
            // both sides, rows are added by position.
            if (dv1.Count == ds1.Tables[0].Rows.Count && SameOrderKeys(dv1, ds1.Tables[0]))
            {
                // Adds by position, which is correct only because the key check has confirmed that
                // ds1 is in the same order as the sorted view.
                for (int i1 = 0; i1 < ds1.Tables[0].Rows.Count; i1++)
                {
                    //-----------------------------------------------------------------
                    dv1[i1]["cAmount"] = System.Convert.ToDecimal(dv1[i1]["cAmount"]) + System.Convert.ToDecimal(ds1.Tables[0].Rows[i1]["cAmount"]);
                    dv1[i1]["cAgentPrice"] = System.Convert.ToDecimal(dv1[i1]["cAgentPrice"]) + System.Convert.ToDecimal(ds1.Tables[0].Rows[i1]["cAgentPrice"]);
                }
            }
            else
            {
                // Otherwise each extra row is looked up in the view by iItemId and iOrderId, and
                // its amounts are added to the first matching order. An unmatched extra row
                // absorbs no amounts.
                for (int i1 = 0; i1 < ds1.Tables[0].Rows.Count; i1++)
                for (int i = 0; i < dv1.Count; i++)
                {
                    // The break leaves only the inner loop, so the outer loop moves on to the next
                    // extra row.
                    DataRowView drv = dv1[i];
                    DataRow dr = ds1.Tables[0].Rows[i1];
                    if (
                        System.Convert.ToInt16(drv["iItemId"]) == System.Convert.ToInt16(dr["iItemId"])
                        && System.Convert.ToInt32(drv["iOrderId"]) == System.Convert.ToInt32(dr["iOrderId"])
                    )
                    {
                        drv["cAmount"] = System.Convert.ToDecimal(drv["cAmount"]) + System.Convert.ToDecimal(dr["cAmount"]);
                        drv["cAgentPrice"] = System.Convert.ToDecimal(drv["cAgentPrice"]) + System.Convert.ToDecimal(dr["cAgentPrice"]);
                        break;
                    }
                }
            }
            //-- ----------------------------
            for (int i = 0; i < dv1.Count; i++)
            {
                iAgentId = System.Convert.ToInt32(dv1[i]["iAgentId"]);
                iInvoiceItemId = System.Convert.ToInt16(dv1[i]["iInvoiceItemId"]);
                // Same grouping rule as the paying section, but no order-id lists are collected.
                if (iAgentId != iAgentId2 || iInvoiceItemId != iInvoiceItemId2)
                {
                    if (iAgentId2 > 0)
                    {
                        sbXML.Append("</Agent>");
                    }
                    sbXML.Append("<Agent>");
                    sbXML.Append("<iAgentId>" + iAgentId.ToString() + "</iAgentId>");
                    sbXML.Append("<iInvoiceItemId>" + iInvoiceItemId.ToString() + "</iInvoiceItemId>");
                    sbXML.Append("<sAgentName>" + CStr.ParseXmlCompitible(dv1[i]["sAgentName"].ToString()) + "</sAgentName>");
                    iAgentId2 = iAgentId;
                    iInvoiceItemId2 = iInvoiceItemId;
                }
                sbXML.Append("<Table>");
                sbXML.Append("<iItemId>" + dv1[i]["iItemId"].ToString() + "</iItemId>");
                sbXML.Append("<iOrderId>" + dv1[i]["iOrderId"].ToString() + "</iOrderId>");
                sbXML.Append("<sAgentOrderId>" + dv1[i]["sAgentOrderId"].ToString() + "</sAgentOrderId>");
                sbXML.Append("<dtCreated>" + System.Convert.ToDateTime(dv1[i]["dtCreated"]).ToShortDateString() + "</dtCreated>");
                //--
                DateTime dtTemp;
                int iYear;
                string sDateVal;
                //--
                dtTemp = System.Convert.ToDateTime(dv1[i]["dtStart"]);
                iYear = dtTemp.Year;
                // Same two-digit-year short date as in the paying section.
                sDateVal = dtTemp.ToShortDateString().Replace(iYear.ToString(), iYear.ToString().Substring(2));
                //--
                sbXML.Append("<dtStart>" + sDateVal + "</dtStart>");
                //--
                dtTemp = System.Convert.ToDateTime(dv1[i]["dtCheckOut"]);
                iYear = dtTemp.Year;
                sDateVal = dtTemp.ToShortDateString().Replace(iYear.ToString(), iYear.ToString().Substring(2));
                //--
                sbXML.Append("<dtEnd>" + sDateVal + "</dtEnd>");
                //-------------------------
                try
                {
                    sbXML.Append("<iQty>" + dv1[i]["iQty"].ToString() + "</iQty>");
                    //--
                    DateTime dtQty;
                    dtQty = System.Convert.ToDateTime(dv1[i]["dtStart"]);
                    sbXML.Append("<idtStart>" + (dtQty - System.Convert.ToDateTime("2001-01-01")).Days.ToString() + "</idtStart>");
                }
                catch { }
                //------------------
                try
                {
                    iNights = 1;
                    DateTime dt = System.Convert.ToDateTime(dv1[i]["dtStart"]);
                    iNights = (System.Convert.ToDateTime(dv1[i]["dtCheckOut"]) - dt).Days;
                }
                catch { }
                sbXML.Append("<iBoardBase>" + dv1[i]["iBoardBase"].ToString() + "</iBoardBase>");
                sbXML.Append("<iNights>" + iNights.ToString() + "</iNights>");
                sbXML.Append("<iAdults>" + dv1[i]["iAdults"].ToString() + "</iAdults>");
                sbXML.Append("<iChilds>" + dv1[i]["iChilds"].ToString() + "</iChilds>");
                sbXML.Append("<iInfants>" + dv1[i]["iInfants"].ToString() + "</iInfants>");
                sbXML.Append("<sClientName>" + CStr.ParseXmlCompitible(dv1[i]["sClientName"].ToString()) + "</sClientName>");
                //--
                decimal cPrice;
                cPrice = 0;
                try
                {
                    cPrice = System.Convert.ToDecimal(dv1[i]["cAmount"]);
                }
                catch { }
                // cPrice is reused for three values in turn: the order amount, the agent amount
                // from cAgent and the agent price. It is reset to 0 before each one, so a value
                // that cannot be converted prints as 0.
                sbXML.Append("<fcPrice>" + cPrice.ToString("N2") + "</fcPrice>");
                sbXML.Append("<cPrice>" + cPrice.ToString() + "</cPrice>");
                sbXML.Append("<iCurrency>" + dv1[i]["iCurrency"].ToString() + "</iCurrency>");
                //--
                cPrice = 0;
                try
                {
                    cPrice = System.Convert.ToDecimal(dv1[i]["cAgent"]);
                }
                catch { }
                bool bPriceWithNoVat = false;
                try { bPriceWithNoVat = System.Convert.ToBoolean(dv1[i]["bPriceWithNoVat"]); }
                catch { }
                sbXML.Append("<bPriceWithNoVat>" + (bPriceWithNoVat == true ? "1" : "0") + "</bPriceWithNoVat>");
                sbXML.Append("<fcAgent>" + cPrice.ToString("N2") + "</fcAgent>");
                sbXML.Append("<cAgent>" + cPrice.ToString() + "</cAgent>");
                //--
                cPrice = 0;
                try
                {
                    cPrice = System.Convert.ToDecimal(dv1[i]["cAgentPrice"]);
                }
                catch { }
                sbXML.Append("<fcPriceAgent>" + cPrice.ToString("N2") + "</fcPriceAgent>");
                sbXML.Append("<cPriceAgent>" + cPrice.ToString() + "</cPriceAgent>");
                //--
                sbXML.Append("</Table>");
            }
            // Closes the last Agent when the by-percent view had any rows.
            if (dv1.Count > 0)
            {
                sbXML.Append("</Agent>");
            }
            sbXML.Append("</byPercentAgents>");
            //-- ----------------------------
            sbXML.Append("</NewDataSet>");

            return sbXML.ToString();
        }

        /// <summary>
        /// True when each position of the view has the same iItemId and iOrderId as that position
        /// of the table. It reads dt.Rows up to dv.Count, so the caller checks equal counts first;
        /// an empty view returns true.
        /// </summary>
        private static bool SameOrderKeys(DataView dv, DataTable dt)
        {
            for (int i = 0; i < dv.Count; i++)
            {
                if (System.Convert.ToInt16(dv[i]["iItemId"]) != System.Convert.ToInt16(dt.Rows[i]["iItemId"])
                    || System.Convert.ToInt32(dv[i]["iOrderId"]) != System.Convert.ToInt32(dt.Rows[i]["iOrderId"]))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the account parameter for a tender type, credit type and currency, or the empty
        /// string when none is set. Keys are KupaAcc_&lt;tender&gt;_&lt;currency&gt; for the Regul
        /// credit type and KupaAcc_&lt;tender&gt;_&lt;credit type&gt;_&lt;currency&gt; otherwise.
        /// An empty or missing value falls back to the next lower currency code, down to 0; for
        /// example, currency 2 tries _2, then _1, then _0 and stops at the first non-empty value.
        /// </summary>
        public string AccKupa(short iItemId, short iTenderId, short iCurrency, short iCCType)
        {
            string sValue = "";
            // The fallback loops decrement iCurrency, so this copy lets the Diners retry start
            // again from the requested currency.
            short iOrgCurrency = iCurrency;
            // For credit-card tenders the Regul type is replaced by Shote, so those lookups use
            // the key that includes a credit type.
            if (iTenderId == (short)eTenderTypes.CreditCard && iCCType == (int)eKupaCreditTypes.Regul)
            {
                iCCType = (short)eKupaCreditTypes.Shote;
            }
            string sParam = "";
            if (iCCType == (int)eKupaCreditTypes.Regul)
            {
                sParam = "KupaAcc_" + iTenderId.ToString() + "_" + iCurrency.ToString();
                sValue = GetParam(iItemId, sParam);
                if (sValue == null)
                {
                    sValue = "";
                }
                //-- next iso
                while (sValue.Length == 0 && iCurrency > 0)
                {
                    sParam = "KupaAcc_" + iTenderId.ToString() + "_" + (--iCurrency).ToString();
                    sValue = GetParam(iItemId, sParam);
                    if (sValue == null)
                    {
                        sValue = "";
                    }
                }
            }
            else
            {
                sParam = "KupaAcc_" + iTenderId.ToString() + "_" + iCCType.ToString() + "_" + iCurrency.ToString();
                sValue = GetParam(iItemId, sParam);
                if (sValue == null)
                {
                    sValue = "";
                }

                while (sValue.Length == 0 && iCurrency > 0)
                {
                    sParam = "KupaAcc_" + iTenderId.ToString() + "_" + iCCType.ToString() + "_" + (--iCurrency).ToString();
                    sValue = GetParam(iItemId, sParam);
                    if (sValue == null)
                    {
                        sValue = "";
                    }
                }
            }
            // Reads the last key tried again: the key that held a value or, when all were empty,
            // the currency 0 key.
            sValue = GetParam(iItemId, sParam);
            if (sValue == null)
            {
                sValue = "";
            }
            //--------- diners not connected to credit type
            if (sValue == "" && iCCType == (int)eKupaCreditTypes.Diners)
            {
                // The Total account, from the asked currency down, as for any credit type.
                sValue = AccKupa(iItemId, iTenderId, iOrgCurrency, (short)eKupaCreditTypes.Total);
            }
            //-----------------
            return sValue;
        }

        //------
        public string HolidayName(bool bHeadOffice, short iItemId, DateTime dt)
        {
            // Returns the description of the holiday covering dt for this item, or the empty
            // string when none does; several matches are joined with '/', e.g. A/B. Holidays with
            // iItemId 0 match every item, and BETWEEN includes both dtStart and dtEnd.
            string sSQL;
            sSQL = "select count(*) from Holidays Where (iItemId = 0 or iItemid = @iItemId) and '@dt' between dtStart and dtEnd";
            sSQL = sSQL.Replace("@dt", dt.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            //--
            if (System.Convert.ToInt32(ExecuteScaler(sSQL)) > 0)
            {
                // The count query runs first, so this query runs only when at least one holiday
                // matches.
                sSQL = "select sDesc from Holidays Where (iItemId = 0 or iItemid = @iItemId) and '@dt' between dtStart and dtEnd";
                sSQL = sSQL.Replace("@dt", dt.ToString("yyyy-MM-dd"));
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                //--
                DataSet dsHolidays = ds(sSQL);
                if (dsHolidays.Tables[0].Rows.Count == 1)
                {
                    return dsHolidays.Tables[0].Rows[0]["sDesc"].ToString();
                }
                else
                {
                    string sName = "";
                    for (int i = 0; i < dsHolidays.Tables[0].Rows.Count; i++)
                    {
                        if (i > 0)
                            sName += "/";
                        sName += dsHolidays.Tables[0].Rows[i]["sDesc"].ToString();
                    }
                    return sName;
                }
            }
            else
            {
                return "";
            }
        }

        //--------
        public bool UpdateOrder_ExchangeRate(short iItemId, int iOrderId, short iCurrency, decimal cExchangeRate)
        {
            //--
            string sSQL;
            int iCnt;
            // The rate is written only when the order uses this currency, checked first on its
            // Adds lines and then on the order line itself, with line type 0 in both. When neither
            // matches, nothing is updated and the result is still true; an exception gives false
            // and is logged.
            bool bSucc = true;
            try
            {
                sSQL = "select count(iLineId) from Adds where iItemId = @iItemId and iLineType = 0 and iOrderId = @iOrderId and iCurrency = @iCurrency";
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iOrderId", iOrderId.ToString());
                sSQL = sSQL.Replace("@iCurrency", iCurrency.ToString());
                //--
                iCnt = System.Convert.ToInt32(ExecuteScaler(sSQL));
                if (iCnt == 0)
                {
                    sSQL = "select count(iOrderId) from Orders where iItemId = @iItemId and iLineType = 0 and iOrderId = @iOrderId and iCurrency = @iCurrency";
                    sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                    sSQL = sSQL.Replace("@iOrderId", iOrderId.ToString());
                    sSQL = sSQL.Replace("@iCurrency", iCurrency.ToString());
                    //--
                    iCnt = System.Convert.ToInt32(ExecuteScaler(sSQL));
                }

                if (iCnt > 0)
                {
                    // Updates the order's type-0 line with the new rate and a dtRepl stamp; the
                    // currency is not part of this WHERE clause.
                    sSQL = "update Orders set cExchangeRate = @cExchangeRate, dtRepl = '@dtNow' where iItemId = @iItemId and iLineType = 0 and iOrderId = @iOrderId";
                    sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                    sSQL = sSQL.Replace("@iOrderId", iOrderId.ToString());
                    sSQL = sSQL.Replace("@cExchangeRate", CMisc.ToString(cExchangeRate));
                    sSQL = sSQL.Replace("@dtNow", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    //--
                    bSucc = ExecuteSQL(sSQL);
                }
            }
            catch (Exception ex)
            {
                bSucc = false;
                CLogger.LogErr("UpdateOrder_ExchangeRate", ex);
            }
            return bSucc;
        }

        /// <summary>
        /// Sets a room status with no history and update-by 0 by passing on to the full overload.
        /// </summary>
        public bool UpdReservation_iRoomStatus(
          short iItemId,
          int iReservationsLineId,
          eOrderLineType_t eLineType,
          int iOrderId,
          short iResLineId,
          short iRoomStatus
      )
        {
            return UpdReservation_iRoomStatus(
          iItemId,
          iReservationsLineId,
          eLineType,
          iOrderId,
          iResLineId,
          iRoomStatus,
          bHistory: false,
          iUpdateBy: 0
      );
        }

        /// <summary>
        /// Routes the status update: a reservation line id above 0 updates that reservation line
        /// with the history settings, and otherwise the order line given by item, order and line
        /// type is updated. Exceptions from either path are logged and give false.
        /// </summary>
        public bool UpdReservation_iRoomStatus(
                short iItemId,
                int iReservationsLineId,
                eOrderLineType_t eLineType,
                int iOrderId,
                short iResLineId,
                short iRoomStatus,
                bool bHistory,
                short iUpdateBy
            )
        {
            bool bSucc = true;
            try
            {
                if (iReservationsLineId > 0)
                {
                    return UpdReservation_iRoomStatus(iItemId, iReservationsLineId, iRoomStatus, bHistory, iUpdateBy);
                }
                else
                {
                    return UpdOrder_iRoomStatus(iItemId, iOrderId, eLineType, iRoomStatus);
                }
            }
            catch (Exception ex)
            {
                bSucc = false;
                CLogger.LogErr("UpdateRes_iRoomStatus", ex);
            }
            return bSucc;
        }

        /// <summary>
        /// Updates a reservation line's room status with no history and update-by 0.
        /// </summary>
        public bool UpdReservation_iRoomStatus(
          short iItemId,
          int iReservationLineId,
          short iRoomStatus
      )
        {
            return UpdReservation_iRoomStatus(
                  iItemId,
                  iReservationLineId,
                  iRoomStatus,
                  bHistory: false,
                  iUpdateBy: 0
              );
        }
    }
}
