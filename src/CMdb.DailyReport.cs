/*
 * Builds the daily check-in/check-out report XML and the day-by-day services XML, and holds client
 * lookup and insert/update helpers. Many methods load a named query text with SQLQuery, strip its
 * block comments with RemoveRemarks, and pick one '~'-separated statement by index. They then fill
 * '@' placeholders by plain string replacement and run the result through ds, ExecuteScaler or the
 * shared Cmd/Conn pair. xmlDailyReport chains dsDailyRpt, dsDailyRpt_CheckOutList and several
 * further queries into one hand-built <root> document. Because placeholders are replaced as text,
 * a placeholder name that is a prefix of another must be replaced after the longer one.
 */
using System;
using System.Data.SqlServerCe;
using System.Data;
using System.Text;
using EZCommon;
using EZCommon.Global_Objects;
using EZCommon.Obj.Local_DB_Objects;
using EZCommon.Global_Objects.Service_Objects;
using System.Collections.Generic;
using EZMisc;

namespace LanvoVio
{
    public partial class CMdb
    {
        /// <summary>
        /// Builds the daily report XML for one date. The &lt;root&gt; holds settings, the extras
        /// data set, a &lt;CheckIn&gt; list grouped by order, the check-out and optional on-stay
        /// lists, notices, room maintenance rows and the day remark lines. Any exception inside the
        /// try is logged with the date and an empty string is returned, so callers get either the
        /// whole document or nothing.
        /// </summary>
        public string xmlDailyReport(CInfoToken _Token, bool bHeadOffice, short iItemId, DateTime dtDate)
        {
            string sSql, sSql1, sSql2;
            StringBuilder sRet;
            // The reservation rows are fetched before the try, so a failure inside dsDailyRpt is
            // not caught by this method's handler.
            DataSet dsRpt = dsDailyRpt(bHeadOffice, iItemId, dtDate);
            DataRow dr;
            DataSet dsAdds;
            DataRow drAdd;
            // iOrderIdOld holds the previous row's order so the loop can tell when a new order
            // starts; 0 means no <Table> is open yet.
            int iOrderId = 0, iOrderIdOld = 0;
            short iLineType = 0;
            int iResLineId = 0;
            DataSet dsPayClient;
            bool bShowOnStay;
            short iItemBranchId = 0;
            // iItemId is overwritten with each check-in row's item inside the loop, so the
            // caller's value is kept here for the check-out and on-stay queries.
            short iParamItemId = iItemId;

            // GetParam returns a string and true.ToString() gives "True", so only that exact text
            // turns the on-stay section on.
            bShowOnStay = GetParam("bShow_OnStay") == true.ToString();
            try
            {
                // The notices query text holds several '~'-separated statements: [2] is used per
                // order, [0] for the day's notices and [1] for the timed notices. It is prepared
                // once here and copied for each use.
                sSql2 = SQLQuery("NoticesLst");
                sSql2 = RemoveRemarks(sSql2);
                sSql2 = sSql2.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
                sSql2 = sSql2.Replace("@iItemId", iItemId.ToString());
                sRet = new StringBuilder();
                sRet.Append("<root>");
                if (bHeadOffice) sRet.Append("<bHeadOffice>1</bHeadOffice>");

                // The language is written as its numeric value.
                sRet.Append("<iLang>" + ((Int16)_eLang).ToString() + "</iLang>");
                // The header date uses the current culture's short date format, while every query
                // below receives yyyy-MM-dd text.
                sRet.Append("<dtDate>" + dtDate.ToShortDateString() + "</dtDate>");
                sRet.Append("<bShow_OnStay>" + (bShowOnStay ? "1" : "0") + "</bShow_OnStay>");

                sSql = RemoveRemarks(SQLQuery("DailyRpt_Extras"));
                sSql = sSql.Replace("@bHeadOffice", _Token.bHeadOffice ? "1" : "0");
                sSql = sSql.Replace("@iItemId", iItemId.ToString());
                sSql = sSql.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                dsPayClient = ds(sSql);

                // GetXml names its root NewDataSet; the Replace renames both the opening and the
                // closing tag to DailyServicies.
                sRet.Append(dsPayClient.GetXml().Replace("NewDataSet", "DailyServicies"));
                sRet.Append("<CheckIn>");
                // The guard is re-evaluated on each pass, so a null result, or one with no tables
                // or rows, simply yields an empty <CheckIn> element.
                for (int j = 0; dsRpt != null && dsRpt.Tables.Count > 0 && dsRpt.Tables[0].Rows.Count > 0 && j < dsRpt.Tables[0].Rows.Count; j++)
                {
                    dr = dsRpt.Tables[0].Rows[j];
                    // Each row's own item replaces iItemId, so the extras and notice queries for
                    // that row use the row's item.
                    iItemId = Convert.ToInt16(dr["iItemId"]);
                    iOrderId = Convert.ToInt32(dr["iOrderId"]);
                    iLineType = Convert.ToInt16(dr["iLineType"]);

                    // Each order's rows must arrive next to each other. A change of order closes
                    // the open <Table> and opens a new one with the order header. Example: rows
                    // for orders 5, 5, 7 give a <Table> for 5 with two rooms, then </Table><Table>
                    // for 7 with one room, closed after the loop. An order that reappears after
                    // another order would get a second <Table>.
                    if (iOrderId != iOrderIdOld)
                    {
                        if (iOrderIdOld != 0) sRet.Append("</Table>");
                        // A row with order 0 closes the previous table but opens none, and the
                        // order-0 check below skips the rest of its content.
                        if (iOrderId != 0)
                        {
                            sRet.Append("<Table>");
                            sRet.Append("<iItemId>" + dr["iItemId"].ToString() + "</iItemId>");
                            sRet.Append("<iOrderId>" + dr["iOrderId"].ToString() + "</iOrderId>");
                            sRet.Append("<iLineType>" + dr["iLineType"].ToString() + "</iLineType>");
                            sRet.Append("<iCheckInOut>" + dr["iCheckInOut"].ToString() + "</iCheckInOut>");
                            sRet.Append("<iClientId>" + dr["iUserId"].ToString() + "</iClientId>");
                            sRet.Append("<sClientFullName>" + CStr.ParseXmlCompitible(dr["sClientFullName"].ToString()) + "</sClientFullName>");
                            // Unlike the name and remark fields, the telephone text only has '&'
                            // escaped.
                            sRet.Append("<sClientTel>" + dr["sClientTel"].ToString().Replace("&", "&amp;") + "</sClientTel>");
                            // bRemark and bPrivateRemark are 1/0 flags that tell whether the
                            // matching text is non-empty; the text itself follows each flag.
                            sRet.Append("<bRemark>" + ((dr["sRemark"].ToString().Length > 0) ? "1" : "0") + "</bRemark>");
                            sRet.Append("<sResRemark>" + CStr.ParseXmlCompitible(dr["sRemark"].ToString()) + "</sResRemark>");
                            sRet.Append("<bPrivateRemark>" + ((dr["sPrivateRemark"].ToString().Length > 0) ? "1" : "0") + "</bPrivateRemark>");
                            sRet.Append("<sPrivateRemark>" + CStr.ParseXmlCompitible(dr["sPrivateRemark"].ToString()) + "</sPrivateRemark>");
                            sRet.Append("<iPayClientId>" + dr["iPayClientId"].ToString() + "</iPayClientId>");
                            sRet.Append("<sPayFullName>" + CStr.ParseXmlCompitible(dr["sPayFullName"].ToString()) + "</sPayFullName>");
                        }
                    } // iOrderId != iOrderIdOld
                    if (iOrderId != 0)
                    {
                        iResLineId = Convert.ToInt32(dr["iResLineId"]);
                        // Line id 99 marks a row that is not a room: it gets no <Room>. On the
                        // first row of an order, the order-level extras and notices below are
                        // still written.
                        if (iResLineId != 99)
                        {
                            sRet.Append("<Room>");
                            sRet.Append("<iSubItemId>" + dr["iSubItemId"].ToString() + "</iSubItemId>");
                            sRet.Append("<sSubItemName>" + CStr.ParseXmlCompitible(dr["sSubItemName"].ToString()) + "</sSubItemName>");
                            sRet.Append("<sRoomName>" + CStr.ParseXmlCompitible(dr["sRoomName"].ToString()) + "</sRoomName>");
                            sRet.Append("<iRoomClientId>" + dr["iRoomClientId"].ToString() + "</iRoomClientId>");
                            sRet.Append("<sClientFullName>" + CStr.ParseXmlCompitible(dr["sUserName"].ToString()) + "</sClientFullName>");
                            sRet.Append("<iAdults>" + dr["iAdults"].ToString() + "</iAdults>");
                            sRet.Append("<iChilds>" + dr["iChilds"].ToString() + "</iChilds>");
                            sRet.Append("<iInfants>" + dr["iInfants"].ToString() + "</iInfants>");
                            sRet.Append("<sRemark>" + CStr.ParseXmlCompitible(dr["sRoomRemark"].ToString()) + "</sRemark>");

                            // Selects room-level extras: active lines (iLineStatus 1) of line type
                            // 0 for this order and room line. Quantity falls back from iQty_Adult
                            // to iQty, a null child count becomes 0 and a null remark becomes ''.
                            sSql1 = "SELECT A.iLineId, A.sAdds, case when A.iQty_Adult is null then A.iQty else A.iQty_Adult end as iQty1, case when A.iQty_Child is null then 0 else A.iQty_Child end as iChildsQty, case when A.sRemark is null then '' else A.sRemark end as sRemark, ";
                            // A stored date of 2000-01-01 is replaced by the order's start date;
                            // style 103 renders the date as dd/mm/yyyy text.
                            sSql1 += " case when A.dtValue = '2000-01-01' then convert(nvarchar(30), O.dtStart, 103) else convert(nvarchar(30), A.dtValue, 103) end as dtValue";
                            sSql1 += " FROM Adds as A inner join Orders as O on O.iItemId = A.iItemId and O.iOrderId = A.iOrderId and O.iLineType = A.iLineType";
                            sSql1 += " WHERE A.iItemId = @iItemId AND A.iLineType = 0 AND A.iOrderId = @iOrderId AND A.iResLineId = @iResLineId AND A.iLineStatus = 1";
                            sSql1 = sSql1.Replace("@iItemId", iItemId.ToString());
                            sSql1 = sSql1.Replace("@iOrderId", iOrderId.ToString());
                            sSql1 = sSql1.Replace("@iResLineId", iResLineId.ToString());
                            dsAdds = ds(sSql1);

                            // iAdds is written with the row count even when it is 0; the <Adds>
                            // block appears only when there is at least one row.
                            sRet.Append("<iAdds>" + dsAdds.Tables[0].Rows.Count.ToString() + "</iAdds>");
                            if (dsAdds != null && dsAdds.Tables.Count > 0 && dsAdds.Tables[0].Rows.Count > 0)
                            {
                                sRet.Append("<Adds>");
                                for (int k = 0; k < dsAdds.Tables[0].Rows.Count; k++)
                                {
                                    drAdd = dsAdds.Tables[0].Rows[k];
                                    sRet.Append("<Add>");
                                    sRet.Append("<iLineId>" + drAdd["iLineId"].ToString() + "</iLineId>");
                                    sRet.Append("<sAdds>" + CStr.ParseXmlCompitible(drAdd["sAdds"].ToString()) + "</sAdds>");
                                    sRet.Append("<iQty>" + drAdd["iQty1"].ToString() + "</iQty>");
                                    sRet.Append("<iChildsQty>" + drAdd["iChildsQty"].ToString() + "</iChildsQty>");
                                    sRet.Append("<sRemark>" + CStr.ParseXmlCompitible(drAdd["sRemark"].ToString()) + "</sRemark>");
                                    sRet.Append("<dtValue>" + drAdd["dtValue"].ToString() + "</dtValue>");
                                    sRet.Append("</Add>");
                                }
                                sRet.Append("</Adds>");
                            }
                            sRet.Append("</Room>");
                        } // iResLineId != 99

                        // iOrderIdOld is updated only at the end of the pass, so this holds only
                        // on the first row of each order. Order-level data is therefore written
                        // once per order, after that row's room.
                        if (iOrderId != iOrderIdOld)
                        {
                            // Same shape as the room query, but selects the order-level extras,
                            // whose line id is 99 or null.
                            sSql1 = "SELECT A.iLineId, A.sAdds, case when A.iQty_Adult is null then A.iQty else A.iQty_Adult end as iQty1, case when A.iQty_Child is null then 0 else A.iQty_Child end as iChildsQty, case when A.sRemark is null then '' else A.sRemark end as sRemark, ";
                            sSql1 += " case when A.dtValue = '2000-01-01' then convert(nvarchar(30), O.dtStart, 103) else convert(nvarchar(30), A.dtValue, 103) end as dtValue";
                            sSql1 += " FROM Adds as A inner join Orders as O on O.iItemId = A.iItemId and O.iOrderId = A.iOrderId and O.iLineType = A.iLineType";
                            sSql1 += " WHERE A.iItemId = @iItemId AND A.iLineType = 0 AND A.iOrderId = @iOrderId AND (A.iResLineId = 99 OR A.iResLineId is null) AND A.iLineStatus = 1";
                            sSql1 = sSql1.Replace("@iItemId", iItemId.ToString());
                            sSql1 = sSql1.Replace("@iOrderId", iOrderId.ToString());
                            dsAdds = ds(sSql1);

                            sRet.Append("<iAdds>" + dsAdds.Tables[0].Rows.Count.ToString() + "</iAdds>");
                            if (dsAdds != null && dsAdds.Tables.Count > 0 && dsAdds.Tables[0].Rows.Count > 0)
                            {
                                sRet.Append("<Adds>");
                                for (int k = 0; k < dsAdds.Tables[0].Rows.Count; k++)
                                {
                                    drAdd = dsAdds.Tables[0].Rows[k];
                                    sRet.Append("<Add>");
                                    sRet.Append("<iLineId>" + drAdd["iLineId"].ToString() + "</iLineId>");
                                    sRet.Append("<sAdds>" + CStr.ParseXmlCompitible(drAdd["sAdds"].ToString()) + "</sAdds>");
                                    sRet.Append("<iQty>" + drAdd["iQty1"].ToString() + "</iQty>");
                                    sRet.Append("<iChildsQty>" + drAdd["iChildsQty"].ToString() + "</iChildsQty>");
                                    sRet.Append("<sRemark>" + CStr.ParseXmlCompitible(drAdd["sRemark"].ToString()) + "</sRemark>");
                                    sRet.Append("<dtValue>" + drAdd["dtValue"].ToString() + "</dtValue>");
                                    sRet.Append("</Add>");
                                }
                                sRet.Append("</Adds>");
                            }

                            sSql1 = sSql2;
                            // Statement [2] of the notices text lists the notices attached to this
                            // order and its line type.
                            sSql1 = sSql1.Split('~')[2];
                            sSql1 = sSql1.Replace("@iItemId", iItemId.ToString());
                            sSql1 = sSql1.Replace("@iOrderId", iOrderId.ToString());
                            sSql1 = sSql1.Replace("@iOrderType", iLineType.ToString());
                            dsAdds = ds(sSql1);
                            sRet.Append("<iNotices>" + dsAdds.Tables[0].Rows.Count.ToString() + "</iNotices>");
                            if (dsAdds != null && dsAdds.Tables.Count > 0 && dsAdds.Tables[0].Rows.Count > 0)
                            {
                                sRet.Append("<Notices>");
                                for (int k = 0; k < dsAdds.Tables[0].Rows.Count; k++)
                                {
                                    drAdd = dsAdds.Tables[0].Rows[k];
                                    sRet.Append("<Notice>");
                                    sRet.Append("<iNoticeId>" + drAdd["iNoticeId"].ToString() + "</iNoticeId>");
                                    sRet.Append("<sText>" + CStr.ParseXmlCompitible(drAdd["sText"].ToString()) + "</sText>");
                                    sRet.Append("</Notice>");
                                }
                                sRet.Append("</Notices>");
                            }
                        }
                    } // iOrderId != 0

                    // Updated last so that both order checks above compare against the previous
                    // row's order.
                    iOrderIdOld = iOrderId;

                }

                // Closes the table left open by the last row; if that row had order 0, the change
                // of order already closed it.
                if (iOrderId != 0) sRet.Append("</Table>");

                sRet.Append("</CheckIn>");

                // iItemBranchId stays 0 throughout this method, so both the check-out and on-stay
                // queries receive 0 for it.
                dsRpt = dsDailyRpt_CheckOutList(bHeadOffice, iParamItemId, iItemBranchId, dtDate);
                sRet.Append(dsRpt.GetXml().Replace("NewDataSet", "CheckOut"));

                // The on-stay list uses statement [1] of the same CheckOutList text and the same
                // placeholders as the check-out list.
                if (bShowOnStay)
                {
                    sSql = SQLQuery("CheckOutList");
                    sSql = RemoveRemarks(sSql);
                    sSql = sSql.Split('~')[1];
                    sSql = sSql.Replace("@bHeadOffice", (bHeadOffice ? "1" : "0"));
                    sSql = sSql.Replace("@iItemId", iParamItemId.ToString());
                    sSql = sSql.Replace("@iItemBranchId", iItemBranchId.ToString());
                    sSql = sSql.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                    dsRpt = ds(sSql);
                    sRet.Append(dsRpt.GetXml().Replace("NewDataSet", "OnStay"));
                }

                // Day notices from statement [0] and timed notices from statement [1] go into one
                // shared <Notices> element. The timed kind carries client, jumping flag and time
                // instead of room fields.
                sSql = sSql2;
                sSql = sSql.Split('~')[0];
                sSql = sSql.Replace("@iItemId", _iItemId.ToString());
                sSql = sSql.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                sRet.Append("<Notices>");
                dsAdds = ds(sSql);
                if (dsAdds != null && dsAdds.Tables.Count > 0 && dsAdds.Tables[0].Rows.Count > 0)
                {
                    for (int k = 0; k < dsAdds.Tables[0].Rows.Count; k++)
                    {
                        drAdd = dsAdds.Tables[0].Rows[k];
                        sRet.Append("<Notice>");
                        sRet.Append("<iItemId>" + drAdd["iItemId"].ToString() + "</iItemId>");
                        sRet.Append("<iNoticeId>" + drAdd["iNoticeId"].ToString() + "</iNoticeId>");
                        sRet.Append("<sText>" + CStr.ParseXmlCompitible(drAdd["sText"].ToString()) + "</sText>");
                        sRet.Append("<iOrderId>" + drAdd["iOrderId"].ToString() + "</iOrderId>");
                        sRet.Append("<iOrderType>" + drAdd["iOrderType"].ToString() + "</iOrderType>");
                        sRet.Append("<sSubItemName>" + CStr.ParseXmlCompitible(drAdd["sSubItemName"].ToString()) + "</sSubItemName>");
                        sRet.Append("<sRoomName>" + CStr.ParseXmlCompitible(drAdd["sRoomName1"].ToString()) + "</sRoomName>");
                        sRet.Append("</Notice>");
                    }
                }
                sSql = sSql2;
                sSql = sSql.Split('~')[1];
                sSql = sSql.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                dsAdds = ds(sSql);
                if (dsAdds != null && dsAdds.Tables.Count > 0 && dsAdds.Tables[0].Rows.Count > 0)
                {
                    for (int k = 0; k < dsAdds.Tables[0].Rows.Count; k++)
                    {
                        drAdd = dsAdds.Tables[0].Rows[k];
                        sRet.Append("<Notice>");
                        sRet.Append("<iItemId>" + drAdd["iItemId"].ToString() + "</iItemId>");
                        sRet.Append("<iNoticeId>" + drAdd["iNoticeId"].ToString() + "</iNoticeId>");
                        sRet.Append("<sText>" + CStr.ParseXmlCompitible(drAdd["sText"].ToString()) + "</sText>");
                        sRet.Append("<iOrderId>" + drAdd["iOrderId"].ToString() + "</iOrderId>");
                        sRet.Append("<iOrderType>" + drAdd["iOrderType"].ToString() + "</iOrderType>");
                        sRet.Append("<iClientId>" + drAdd["iClientId"].ToString() + "</iClientId>");
                        // Convert.ToBoolean throws on a DBNull value, which would send the whole
                        // report to the catch and return an empty string.
                        sRet.Append("<bJumping>" + (Convert.ToBoolean(drAdd["bJumping"]) ? "1" : "0") + "</bJumping>");
                        sRet.Append("<sTime>" + drAdd["sTime"].ToString() + "</sTime>");
                        sRet.Append("</Notice>");
                    }
                }
                sRet.Append("</Notices>");

                // Statement [3] of the room maintenance text is filled with fixed values for room,
                // by-status and status. Item and head-office flag come from the token rather than
                // the method arguments.
                sSql = SQLQuery("RoomMaintenance");
                sSql = sSql.Split('~')[3];
                sSql = sSql.Replace("@bHeadOffice", _Token.bHeadOffice ? "1" : "0");
                sSql = sSql.Replace("@iItemId", _Token.iItemId.ToString());
                sSql = sSql.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                sSql = sSql.Replace("@iRoomId", "0");
                sSql = sSql.Replace("@bByStatus", "1");
                sSql = sSql.Replace("@bStatus", "0");
                dsRpt = ds(sSql);
                sRet.Append(dsRpt.GetXml().Replace("NewDataSet", "RoomMaint"));

                // Reads the day remark, stored in tblTexts under the date as a day number. A
                // head-office station reads the parent item's record; other stations read their
                // own item's record.
                sSql = "select sText from tblTexts where ((@bHeadOfficeStation = 1 and iItemId = @iParentItemId) or (@bHeadOfficeStation = 0 and iItemId = @iItemId)) and iRefType = 5 and iRefId = @idtDate";
                sSql = sSql.Replace("@bHeadOfficeStation", _Token.bHeadOfficeStation ? "1" : "0");
                sSql = sSql.Replace("@iItemId", _Token.iItemId.ToString());
                sSql = sSql.Replace("@iParentItemId", _Token.iParentItemId.ToString());
                // The day number counts whole days since 2000-01-01; for example, the 11th of
                // January 2000 gives 10.
                sSql = sSql.Replace("@idtDate", ((dtDate - Convert.ToDateTime("2000-01-01")).Days).ToString());
                string sTxt = ExecuteScaler(sSql);
                // A missing text becomes empty, which still yields one empty <DayRemark> element.
                if (sTxt == null)
                    sTxt = "";
                // Each line of the remark becomes its own <DayRemark>. Only '\n' separates lines,
                // so a '\r' before it stays on the line, and any '~' already in the text splits
                // the line as well.
                sTxt = sTxt.Replace("\n", "~");
                string[] lines = sTxt.Split('~');
                for (int i = 0; i < lines.Length; i++)
                {
                    sRet.Append("<DayRemark><Line>");
                    sRet.Append(CStr.ParseXmlCompitible(lines[i]));
                    sRet.Append("</Line></DayRemark>");
                }

                sRet.Append("</root>");

                return (sRet.ToString());

            }
            catch (Exception Err)
            {
                EZCommon.CLogger.LogErr("xmkDailyReport dtDate:" + dtDate.ToShortDateString(), Err);
                return ("");
            }
        }
        /// <summary>
        /// Builds a day-by-day services document. For each date from dtStart up to but not
        /// including dtEnd it writes a &lt;Day&gt; with the date and a &lt;Lines&gt; list of
        /// detailed income rows from the CStat2 model. Equal start and end dates produce no
        /// &lt;Day&gt; at all. Client names are fetched once per client id and reused across the
        /// whole range.
        /// </summary>
        public string xmlRptDailyServices(bool bHeadOffice, short iItemId, string sRpt, string sRptName, DateTime dtStart, DateTime dtEnd, short iLang)
        {
            var coServerObjects = new CDBInterface(this);
            var oModel = new EZBrain.CStat2(coServerObjects, _Token.eLang);
            var eRptType = cStat2_ReportType_e.Detailed;
            var bCash = true;
            var bFirst = false;
            var bNoVat = false;
            var bNotApproved = false;
            var bRptsWithNoVat = GetParam(iItemId, "bRptsWithNoVat") == true.ToString();

            var XmlDoc = new System.Xml.XmlDocument();
            XmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            System.Xml.XmlElement eLn, eCells, eAct, eLanguages;
            System.Xml.XmlText txt;
            // The root is named NewDataSet, the same root name that DataSet.GetXml produces
            // elsewhere in this class.
            System.Xml.XmlElement Ans = XmlDoc.CreateElement("NewDataSet");
            XmlDoc.AppendChild(Ans);

            eLn = XmlDoc.CreateElement("sRptName");
            txt = XmlDoc.CreateTextNode(CStr.ParseXmlCompitible(sRptName));
            eLn.AppendChild(txt);
            Ans.AppendChild(eLn);
            eLn = XmlDoc.CreateElement("dtNow");
            txt = XmlDoc.CreateTextNode(dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
            eLn.AppendChild(txt);
            Ans.AppendChild(eLn);
            eLn = XmlDoc.CreateElement("bHeadOffice");
            txt = XmlDoc.CreateTextNode(bHeadOffice ? "1" : "0");
            eLn.AppendChild(txt);
            Ans.AppendChild(eLn);


            Dictionary<int, CClient> dicClient = new Dictionary<int, CClient>();

            for (var dtDate = dtStart; dtDate < dtEnd; dtDate = dtDate.AddDays(1))
            {
                eLanguages = XmlDoc.CreateElement("Day");
                Ans.AppendChild(eLanguages);

                eLn = XmlDoc.CreateElement("dtDate");
                txt = XmlDoc.CreateTextNode(dtDate.ToShortDateString());
                eLn.AppendChild(txt);
                eLanguages.AppendChild(eLn);

                eAct = XmlDoc.CreateElement("Lines");
                eLanguages.AppendChild(eAct);
                // The same model instance serves every day and is cleared before each day's query.
                oModel.Clear();

                // Each call covers one day, from dtDate to dtDate plus one day; item and branch
                // come from the token, not the iItemId argument.
                DataRowCollection rows = oModel.dsIncomeDetails(EZBrain.eFillSource_t.DailServices, _Token.iItemId, _Token.iItemBranchId, sRptName, dtDate, dtDate.AddDays(1), eRptType, bFirst, bCash, bNotApproved, bNoVat, 0, -99).Tables[0].Rows;
                foreach (DataRow dr in rows)
                {
                    eCells = XmlDoc.CreateElement("Table");
                    eAct.AppendChild(eCells);

                    Convert.ToInt32(dr["iItemId"]);

                    eLn = XmlDoc.CreateElement("iItemId");
                    txt = XmlDoc.CreateTextNode(dr["iItemId"].ToString());
                    eLn.AppendChild(txt);
                    eCells.AppendChild(eLn);

                    eLn = XmlDoc.CreateElement("iOrderId");
                    txt = XmlDoc.CreateTextNode(dr["iOrderId"].ToString());
                    eLn.AppendChild(txt);
                    eCells.AppendChild(eLn);

                    eLn = XmlDoc.CreateElement("iDeptId");
                    txt = XmlDoc.CreateTextNode(dr["iDeptId"].ToString());
                    eLn.AppendChild(txt);
                    eCells.AppendChild(eLn);

                    eLn = XmlDoc.CreateElement("sRemark");
                    // The row's sAddsRemark column is published under the name sRemark, and
                    // sDeptDesc below under sExtra.
                    txt = XmlDoc.CreateTextNode(dr["sAddsRemark"].ToString());
                    eLn.AppendChild(txt);
                    eCells.AppendChild(eLn);

                    int iClientId = Convert.ToInt32(dr["iClientId"]);
                    CClient oClient;
                    // A client is filled on first sight and kept in dicClient for later rows and
                    // days. Id 0 is filled and cached too, but its name is written as empty.
                    if (dicClient.ContainsKey(iClientId))
                    {
                        oClient = dicClient[iClientId];
                    }
                    else
                    {
                        oClient = new CClient(this);
                        oClient.Fill(coServerObjects, iItemId, iClientId);
                        dicClient.Add(iClientId, oClient);
                    }

                    eLn = XmlDoc.CreateElement("sClientFullName");
                    txt = XmlDoc.CreateTextNode(iClientId == 0 ? "" : oClient.sFullName);
                    eLn.AppendChild(txt);
                    eCells.AppendChild(eLn);

                    eLn = XmlDoc.CreateElement("sExtra");
                    txt = XmlDoc.CreateTextNode(dr["sDeptDesc"].ToString());
                    eLn.AppendChild(txt);
                    eCells.AppendChild(eLn);

                    // Adults are derived as iQty minus iQty_Childs; for example, iQty 5 with 2
                    // children gives iQty_Adults 3.
                    var Qty =  Convert.ToInt32(dr["iQty"]);
                    var Qty_Childs =  Convert.ToInt32(dr["iQty_Childs"]);

                    eLn = XmlDoc.CreateElement("iQty_Adults");
                    txt = XmlDoc.CreateTextNode((Qty - Qty_Childs).ToString());
                    eLn.AppendChild(txt);
                    eCells.AppendChild(eLn);

                    eLn = XmlDoc.CreateElement("iQty_Childs");
                    txt = XmlDoc.CreateTextNode(dr["iQty_Childs"].ToString());
                    eLn.AppendChild(txt);
                    eCells.AppendChild(eLn);
                }
            }
            return (XmlDoc.InnerXml);
        }

        public DataSet dsDailyRpt(bool bHeadOffice, int iItemId, DateTime dtDate)
        {
            string sSql = SQLQuery("ReservationList");
            sSql = sSql.Replace("/*For_RptDaily", "");
            sSql = sSql.Replace("For_RptDaily*/", "");

            sSql = RemoveRemarks(sSql);
            // "@bHeadOfficeStation" must be replaced before "@bHeadOffice". In the other order the
            // shorter name would match inside the longer one and leave "1Station" or "0Station" in
            // the SQL.
            sSql = sSql.Replace("@bHeadOfficeStation", bHeadOffice ? "1" : "0");
            sSql = sSql.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
            // The flag placeholders are filled across the whole text before the split; item and
            // date are filled only in the chosen statement.
            sSql = sSql.Split('~')[2];
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
            return ds(sSql);
        }
        /// <summary>
        /// Statement [0] of CheckOutList gives the check-out list for the date; xmlDailyReport
        /// takes statement [1] of the same text for the on-stay list.
        /// </summary>
        public DataSet dsDailyRpt_CheckOutList(bool bHeadOffice, int iItemId, short iItemBranchId, DateTime dtDate)
        {
            string sSql = SQLQuery("CheckOutList");
            sSql = RemoveRemarks(sSql);
            sSql = sSql.Split('~')[0];
            sSql = sSql.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@iItemBranchId", iItemBranchId.ToString());
            // AddDays(0) leaves the date unchanged.
            sSql = sSql.Replace("@dtDate", dtDate.AddDays(0).ToString("yyyy-MM-dd"));

            return ds(sSql);
        }
        private DataSet dsOrderCheckoutBalance(short iItemId, int iOrderId)
        {
            string sSql = SQLQuery("CheckoutBalance");
            sSql = RemoveRemarks(sSql);
            sSql = sSql.Replace("@iOrderId", iOrderId.ToString());

            return ds(sSql);

        }

        /// <summary>
        /// Returns the balance XML with the root renamed to root and Table renamed to Order. On any
        /// error it returns "DB_Error: " followed by whatever ret held, which is the empty string
        /// unless the failure came after GetXml.
        /// </summary>
        public string xmlOrderCheckoutBalance(short iItemId, int iOrderId)
        {
            string ret = "";
            try
            {
                ret = dsOrderCheckoutBalance(iItemId, iOrderId).GetXml();
                ret = ret.Replace("NewDataSet", "root");
                ret = ret.Replace("Table", "Order");
            }
            catch (Exception)
            {
                ret = "DB_Error: " + ret;
            }
            return ret;
        }

        /// <summary>
        /// Takes statement [7], the eighth, of ReservationForm without calling RemoveRemarks, so
        /// any '~' inside comments also counts in the split.
        /// </summary>
        public DataSet dsReservationFormCoupons(short iItemId, int iLineId)
        {
            string sSql = SQLQuery("ReservationForm");
            sSql = sSql.Split('~')[7];
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@iLineId", iLineId.ToString());
            return (ds(sSql));
        }

        public string RemoveRemarks(string sSQL)
        {
            int i, j;
            for (i = sSQL.IndexOf("/*"); i > -1; i = sSQL.IndexOf("/*"))
            {
                j = sSQL.IndexOf("*/");
                sSQL = sSQL.Substring(0, i) + sSQL.Substring(j + 2);

            }
            return (sSQL);
        }

        /// <summary>
        /// Finds a client by e-mail among the clients of the item's parent item. Single quotes are
        /// doubled so the address fits inside the quoted SQL literal. An empty address returns 0
        /// without a query, and an error is logged and also returns 0. The shared connection is
        /// opened if needed.
        /// </summary>
        public int ClientIdByEmailAdd(short iItemId, string sEmailAdd)
        {
            if (sEmailAdd.Length == 0) return (0);
            sEmailAdd = sEmailAdd.Replace("'", "''");
            Cmd.CommandText = "SELECT C.iClientId FROM Items as I inner join Clients as C on I.iParentItemId = C.iItemId WHERE I.iItemId = " + iItemId.ToString() + " and C.sEmailAdd = '" + sEmailAdd + "'";
            try
            {
                if (Conn.State != ConnectionState.Open) { Conn.Open(); }
                return Convert.ToInt32(Cmd.ExecuteScalar());
            }
            catch (Exception Err)
            {
                CLogger.LogErr("", Err);

            }
            return (0);
        }

        /// <summary>
        /// Returns the smallest client id of the parent item's clients whose first or second phone
        /// equals sTel. ExecuteScaler gives text, and an empty result maps to 0.
        /// </summary>
        public int ClientIdByTel(short iItemId, string sTel)
        {
            if (sTel.Length == 0) return (0);
            sTel = sTel.Replace("'", "''");
            string sSQL = "SELECT min(C.iClientId) FROM Items as I inner join Clients as C on I.iParentItemId = C.iItemId WHERE I.iItemId = " + iItemId.ToString() + " AND (C.sTel1 = '" + sTel + "' or C.sTel2 = '" + sTel + "')";
            string sRes = ExecuteScaler(sSQL);
            if (sRes.Length > 0)
            {
                return (Convert.ToInt32(sRes));
            }
            return (0);
        }

        /// <summary>
        /// Walks matching clients one at a time. It returns the smallest id above iClientId among
        /// vwClients rows for the item, so a caller can start at 0 and pass each result back in. A
        /// result of 0 means no further match or an error. A null sTel is treated as empty, and the
        /// connection is closed in finally on every path.
        /// </summary>
        public int NextClientIdByTel(short iItemId, string sTel, Int32 iClientId)
        {
            sTel = (sTel ?? "").Replace("'", "''");
            Cmd.CommandText = "SELECT min(iClientId) FROM vwClients WHERE iItemId = " + iItemId.ToString() + " AND (sTel1 = '" + sTel + "' or sTel2 = '" + sTel + "') AND iClientId > " + iClientId.ToString();
            try
            {
                if (Conn.State != ConnectionState.Open) { Conn.Open(); }
                return Convert.ToInt32(Cmd.ExecuteScalar());
            }
            catch (Exception Err)
            {
                CLogger.LogErr("", Err);

            }
            finally
            {
                Conn.Close();
            }
            return (0);
        }
        /// <summary>
        /// Inserts or updates a client row and returns its id, or 0 on any failure. Text fields are
        /// escaped in place on the passed Client. An id of 0, or an id not found for the item,
        /// takes the insert path. A successful write also updates the client cache entry.
        /// </summary>
        public int InsUpdClient1(CClient Client)
        {
            bool bRet = false;
            try
            {
                string sSQL;
                string[] sSQLs;
                bool ClientExists = false;
                // Collapsing '' first and then doubling makes the escape idempotent: both O'Neil
                // and an already escaped O''Neil become O''Neil. sFullName keeps single quotes on
                // the object with the escaped copy going to SQL, while the address and remark
                // fields keep the escaped form on the object itself.
                Client.sFullName = Client.sFullName.Replace("''", "'");
                string sFullName = Client.sFullName.Replace("'", "''");
                // In the e-mail, quotes, spaces and angle brackets are removed rather than
                // escaped; phone 1 and fax only lose their quotes.
                Client.sEmailAdd = Client.sEmailAdd.Replace("'", "");
                Client.sEmailAdd = Client.sEmailAdd.Replace(" ", "");
                Client.sEmailAdd = Client.sEmailAdd.Replace("<", "");
                Client.sEmailAdd = Client.sEmailAdd.Replace(">", "");
                Client.sTel1 = Client.sTel1.Replace("'", "");
                Client.sFax = Client.sFax.Replace("'", "");
                Client.sAddress = Client.sAddress.Replace("''", "'");
                Client.sAddress = Client.sAddress.Replace("'", "''");
                Client.sAddress2 = Client.sAddress2.Replace("''", "'");
                Client.sAddress2 = Client.sAddress2.Replace("'", "''");
                Client.sRemark = Client.sRemark.Replace("''", "'");
                Client.sRemark = Client.sRemark.Replace("'", "''");
                if (Client.sRemark2 == null)
                {
                    Client.sRemark2 = "";
                }
                Client.sRemark2 = Client.sRemark2.Replace("''", "'");
                Client.sRemark2 = Client.sRemark2.Replace("'", "''");

                // The existence check is keyed by item and id, so a positive id that is unknown
                // for the item is inserted with that same id.
                if (Client.iClientId > 0)
                {
                    sSQL = String.Format("select count(iItemId) from Clients where iItemId = {0} and iClientId = {1}", Client.iItemId, Client.iClientId);
                    ClientExists = ExecuteIntScalar(sSQL) > 0;
                }
                if (Client.iClientId == 0 || !ClientExists)
                {
                    sSQL = SQLQuery("InsClient");
                    sSQL = sSQL.Replace("@iCreatedBy", Client.iCreatedBy.ToString());
                    // The creation stamp is local time to the minute; @dtRepl below carries
                    // seconds.
                    sSQL = sSQL.Replace("@dtCreated", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                    var bForceOffLine = GetParam("bForceOffLine") == true.ToString();
                    sSQL = sSQL.Replace("@bForceOffLine", bForceOffLine ? "1" : "0");
                }
                else
                {
                    sSQL = SQLQuery("UpdClient");
                }
                // "@sRemark2" and "@sAddress2" are replaced before "@sRemark" and "@sAddress"
                // because the shorter names are prefixes of the longer ones.
                sSQL = sSQL.Replace("@iItemId", Client.iItemId.ToString());
                sSQL = sSQL.Replace("@sFullName", sFullName);
                sSQL = sSQL.Replace("@sTel1", Client.sTel1);
                sSQL = sSQL.Replace("@sTel2", (Client.sTel2 ?? "").Replace("'", "''"));
                sSQL = sSQL.Replace("@sFax", Client.sFax);
                sSQL = sSQL.Replace("@sRemark2", Client.sRemark2);
                sSQL = sSQL.Replace("@sRemark", Client.sRemark);
                sSQL = sSQL.Replace("@sEmailAdd", Client.sEmailAdd.ToString());
                sSQL = sSQL.Replace("@sAddress2", Client.sAddress2);
                sSQL = sSQL.Replace("@sAddress", Client.sAddress);
                sSQL = sSQL.Replace("@sZipCode", (Client.sZipCode ?? "").Replace("'", "''"));
                sSQL = sSQL.Replace("@iLang", Client.iLang.ToString());
                sSQL = sSQL.Replace("@bNoVat", Client.bNoVat ? "1" : "0");
                sSQL = sSQL.Replace("@sID", Client.sID.ToString().Replace("'", "''"));
                sSQL = sSQL.Replace("@iCountryId", Client.iCountryId.ToString());
                sSQL = sSQL.Replace("@iFlag", Client.iFlag.ToString());
                sSQL = sSQL.Replace("@dtRepl", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                sSQL = sSQL.Replace("@sCarPlateNo", Client.sCarPlateNo.ToString().Replace("'", "''"));

                if (Client.iClientId == 0 || !ClientExists)
                {
                    // The insert text has two '~'-separated statements. [0] is a scalar query
                    // whose result plus one becomes the new id when none was given; for example,
                    // 41 gives 42. [1] is the insert that uses @iClientId.
                    sSQLs = sSQL.Split('~');
                    sSQL = sSQLs[0];
                    Cmd.CommandText = sSQL;
                    try
                    {
                        if (Conn.State != ConnectionState.Open) { Conn.Open(); }
                        try
                        {
                            if (Client.iClientId == 0)
                            {
                                Client.iClientId = Convert.ToInt32(Cmd.ExecuteScalar());
                                Client.iClientId++;
                            }
                        }
                        catch (Exception err)
                        {
                            // If the id query fails, the id becomes 0 and the insert is still
                            // attempted with 0.
                            CLogger.LogErr("InsUpdClient1_0", err);
                            Client.iClientId = 0;
                        }
                        sSQL = sSQLs[1];
                        sSQL = sSQL.Replace("@iClientId", Client.iClientId.ToString());
                        Cmd.CommandText = sSQL;
                        if (Conn.State != ConnectionState.Open) { Conn.Open(); }

                        Cmd.ExecuteNonQuery();
                        bRet = true;
                    }
                    catch (Exception Err)
                    {
                        // A failed insert resets the id to 0 so that the method returns 0.
                        CLogger.LogErr("InsUpdClient1_1 iClientId:"+Client.iClientId.ToString() + " sSQL = " + sSQL, Err);
                        Client.iClientId = 0;
                    }
                    finally
                    {
                        Conn.Close();
                    }
                }
                else
                {
                    // The update path fills in the existing id, and ExecuteSQL's result decides
                    // success.
                    sSQL = sSQL.Replace("@iClientId", Client.iClientId.ToString());
                    bRet = ExecuteSQL(sSQL);
                }

                if (bRet)
                {
                    // Only a successful write reaches the cache, keyed by item and client id.
                    this._Token.Cache.Clients.MarkDirty(Client.iItemId, Client.iClientId);
                }
            }
            catch (Exception Err)
            {
                CLogger.LogErr("InsUpdClient1", Err);
                bRet = false;
            }
            
            if (!bRet)
            {
                return (0);
            }
            return (Client.iClientId);
        }

        /// <summary>
        /// Fills item and client id into the ClientDetails text as-is, without stripping comments
        /// or splitting.
        /// </summary>
        public DataSet dsClientDetails(short iItemId, int iClientId)
        {
            string sSql = SQLQuery("ClientDetails");
            sSql = sSql.Replace("@iItemId", iItemId.ToString());
            sSql = sSql.Replace("@iClientId", iClientId.ToString());
            return ds(sSql);
        }


    }
}
