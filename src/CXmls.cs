/*
 * Turns a DataSet of deposit lines into XML text for display or a report. A first pass splits the
 * semicolon-separated details of check rows (tender 2) into their own columns, changing the
 * caller's rows in place. The second pass writes a NewDataSet root holding the business header and
 * report fields. It then groups kept rows under Tender elements, one per run of equal currency and
 * tender, with each row becoming a Table element. Outside report mode, rows are first filtered to
 * a date window.
 */
using EZCommon;
using EZMisc; //mdb funcs
using System;
using System.Xml;
using System.Xml.Serialization; //Xml Serialization
using System.IO; // Stream IO opearatoin 
using System.Data;
using LanvoVio.MyClasses;


namespace LanvoVio
{
    public static class CXmls
    {
        /// <summary>
        /// Non-report form: passes bRpt false and an empty report name.
        /// </summary>
        public static string xmlDepositLines(short iInvoiceItemId, CMdb _mdb, DataSet ds)
        {
            return xmlDepositLines(iInvoiceItemId, _mdb, ds, false, "");
        }

        /// <summary>
        /// ds.Tables[0] must have the columns read below, including writable CheckNo, BK, Branch,
        /// Acc and dtValue columns for check rows. Rows should be ordered by currency and tender so
        /// that each pair forms a single group.
        /// </summary>
        public static string xmlDepositLines(short iInvoiceItemId, CMdb _mdb, DataSet ds, bool bRpt, string sRptName)
        {
            DataRow dr;
            String[] srtCheckInfo;
            #region
            for (int iRow = 0; iRow < ds.Tables[0].Rows.Count; iRow++)
            {
                dr = ds.Tables[0].Rows[iRow];

                if (dr["iTenderId"].ToString() != "2") //do nothing if it's not check
                    continue;

                // Details are read as check number;bank;branch;account;date. A short string fills
                // only the fields it has, and the index error is swallowed; for example, "123;10"
                // sets CheckNo and BK only.
                srtCheckInfo = dr["sDetails"].ToString().Split(';');
                try
                {
                    dr["CheckNo"] = srtCheckInfo[0];
                    dr["BK"] = srtCheckInfo[1];
                    dr["Branch"] = srtCheckInfo[2];
                    dr["Acc"] = srtCheckInfo[3];
                    DateTime dtC;
                    try
                    {
                        // A date that cannot be parsed falls back to the current time, so the row
                        // gets today's date as its value date.
                        dtC = Convert.ToDateTime(srtCheckInfo[4]);
                    }
                    catch (Exception err)
                    {
                        try
                        {
                            dtC = Convert.ToDateTime(srtCheckInfo[4]);

                        }
                        catch (Exception err2)
                        {
                            dtC = DateTime.Now;
                        }
                    }
                    dr["dtValue"] = dtC.ToShortDateString();
                }
                catch
                {
                } //assum it doesnt have checkinfo

            }


            #endregion




            short iCurrencyCurrRow;
            short iTenderIdCurrRow;

            // Starting at -1 makes the first kept row open a Tender group, provided its currency
            // is not -1.
            short iCurrencyOldRow = -1;
            short iTenderIdOldRow = 0;


            int iCounter = 0;
            XmlDocument xmldoc = new XmlDocument();
            XmlDeclaration xmldecl;

            xmldecl = xmldoc.CreateXmlDeclaration("1.0", "utf-8", null);
            XmlElement root2 = null;
            XmlElement root = xmldoc.CreateElement("NewDataSet");

            // [ 1 ] the xml declaration is recommended, but not mandatory
            // [ 2 ] check the XmlDeclaration Node for the XML decleartion
            xmldoc.InsertBefore(xmldecl, xmldoc.DocumentElement);

            // [ 3 ] the created custom node is appended to the XML document.
            // CreatedNode will be underneath the root node and siting on the left
            xmldoc.AppendChild(root);

            // The business header for the invoice item is added under the root before any report
            // or tender element.
            CInvoiceBusinessHeader BH = new CInvoiceBusinessHeader(new CDBInterface(_mdb));
            BH.Fill(iInvoiceItemId);
            BH.AddToXML(ref xmldoc, root);

            XmlElement elem;
            XmlText text;

            elem = xmldoc.CreateElement("sRptName");
            text = xmldoc.CreateTextNode(sRptName);
            elem.AppendChild(text);
            root.AppendChild(elem);

            elem = xmldoc.CreateElement("bRpt");
            // Written as "1" or "0" so the consumer can branch on report mode.
            text = xmldoc.CreateTextNode(bRpt ? "1" : "0");
            elem.AppendChild(text);
            root.AppendChild(elem);

            // Report fields come from the first row only, so every row is taken to share its
            // creation, update and clerk data. With no rows these fields are left out.
            if (bRpt && ds.Tables[0].Rows.Count > 0)
            {
                elem = xmldoc.CreateElement("sdtNow");
                text = xmldoc.CreateTextNode(EZCommon.dt.Now().ToShortDateString() + " " + EZCommon.dt.Now().ToShortTimeString());
                elem.AppendChild(text);
                root.AppendChild(elem);


                DateTime dtCreated = Convert.ToDateTime(ds.Tables[0].Rows[0]["dtDate"]);
                elem = xmldoc.CreateElement("dtCreated");
                text = xmldoc.CreateTextNode(dtCreated.ToShortDateString());
                elem.AppendChild(text);
                root.AppendChild(elem);

                DateTime dtUpdate = Convert.ToDateTime(ds.Tables[0].Rows[0]["dtUpdate"]);
                elem = xmldoc.CreateElement("dtUpdate");
                text = xmldoc.CreateTextNode(dtUpdate.ToShortDateString() + " " + dtUpdate.ToShortTimeString());
                elem.AppendChild(text);
                root.AppendChild(elem);


                elem = xmldoc.CreateElement("iLineStatus");
                text = xmldoc.CreateTextNode(ds.Tables[0].Rows[0]["iLineStatus"].ToString());
                elem.AppendChild(text);
                root.AppendChild(elem);

                // iClerkId and iUpdateBy are both taken from the iUpdateBy column.
                elem = xmldoc.CreateElement("iClerkId");
                text = xmldoc.CreateTextNode(ds.Tables[0].Rows[0]["iUpdateBy"].ToString());
                elem.AppendChild(text);
                root.AppendChild(elem);

                elem = xmldoc.CreateElement("sClerkName");
                text = xmldoc.CreateTextNode(ds.Tables[0].Rows[0]["sClerkName"].ToString());
                elem.AppendChild(text);
                root.AppendChild(elem);

                elem = xmldoc.CreateElement("iUpdateBy");
                text = xmldoc.CreateTextNode(ds.Tables[0].Rows[0]["iUpdateBy"].ToString());
                elem.AppendChild(text);
                root.AppendChild(elem);

                elem = xmldoc.CreateElement("sCanceledClerkName");
                text = xmldoc.CreateTextNode(ds.Tables[0].Rows[0]["sCanceledClerkName"].ToString());
                elem.AppendChild(text);
                root.AppendChild(elem);
            }






            iCounter = 0;
            for (int iRow = 0; iRow < ds.Tables[0].Rows.Count; iRow++)
            {
                dr = ds.Tables[0].Rows[iRow];

                // 2000-01-01 marks a value or creation date that is missing or unparsable; later
                // steps test for this marker.
                DateTime dtValue = Convert.ToDateTime("2000-01-01");
                try
                {
                    dtValue = Convert.ToDateTime(dr["dtValue"]);
                }
                catch
                {
                }

                DateTime dtCreated = Convert.ToDateTime("2000-01-01");
                try
                {
                    dtCreated = Convert.ToDateTime(dr["dtCreated"]);
                }
                catch
                {
                }

                // Read here for the filter, and read again below for grouping.
                iTenderIdCurrRow = Convert.ToInt16(dr["iTenderId"]);

                // Passed to AddMonths below, so 3 means three months back. The branch that follows
                // raises it to 6 for one invoice item only, under a fixed calendar condition.
                int iXchDaysBack = 3;
         

                if (iInvoiceItemId == 11790)
                {
                    if (DateTime.Today.Month == 11 && DateTime.Today.Year == 2021) {
                        iXchDaysBack = 6;
                    }
                }


                // Outside report mode, a check whose value date or creation date falls within the
                // last month is always kept. Every other row is kept only if its value date is
                // after now minus iXchDaysBack months and before a week from now. For example,
                // with 3, a cash row valued four months ago or eight days ahead is skipped, and so
                // is a row carrying the 2000-01-01 marker.
                if (!bRpt)
                {
                    //show last month's checks and next week's ones
                    if (iTenderIdCurrRow != 2 || (dtValue <= DateTime.Now.AddMonths(-1) && dtCreated <= DateTime.Now.AddMonths(-1)))
                    {
                        if (dtValue <= DateTime.Now.AddMonths(-1 * iXchDaysBack))
                        {
                            continue;
                        }
                        if (dtValue >= DateTime.Now.AddDays(7))
                        {
                            continue;
                        }
                    }
                }

                // Incremented for each kept row and reset to 0 when a new group opens, so line
                // counters are zero-based within a group: the rows of one group get 0, 1, 2.
                iCounter++;

                iCurrencyCurrRow = Convert.ToInt16(dr["iCurrency"]);
                iTenderIdCurrRow = Convert.ToInt16(dr["iTenderId"]);

                // A new Tender element opens whenever currency or tender differs from the previous
                // kept row, so unsorted input A, B, A produces three groups. Because the first
                // kept row opens a group, root2 is set before any Table is appended.
                if (iCurrencyCurrRow != iCurrencyOldRow || iTenderIdCurrRow != iTenderIdOldRow)
                {
                    root2 = xmldoc.CreateElement("Tender");
                    root.AppendChild(root2);


                    elem = xmldoc.CreateElement("iTenderId");
                    text = xmldoc.CreateTextNode(iTenderIdCurrRow.ToString());
                    elem.AppendChild(text);
                    root2.AppendChild(elem);


                    elem = xmldoc.CreateElement("iCurrency");
                    text = xmldoc.CreateTextNode(iCurrencyCurrRow.ToString());
                    elem.AppendChild(text);
                    root2.AppendChild(elem);

                    elem = xmldoc.CreateElement("sCurrencyShortDesc");
                    // The currency description and symbol are taken from the row that opens the
                    // group.
                    text = xmldoc.CreateTextNode(ds.Tables[0].Rows[iRow]["sCurrencyShortDesc"].ToString());
                    elem.AppendChild(text);
                    root2.AppendChild(elem);

                    elem = xmldoc.CreateElement("sCurrencySymbol");
                    text = xmldoc.CreateTextNode(ds.Tables[0].Rows[iRow]["sCurrencySymbol"].ToString());
                    elem.AppendChild(text);
                    root2.AppendChild(elem);

                    iCurrencyOldRow = iCurrencyCurrRow;
                    iTenderIdOldRow = iTenderIdCurrRow;
                    iCounter = 0;
                }

                XmlElement root3 = xmldoc.CreateElement("Table");
                root2.AppendChild(root3);

                elem = xmldoc.CreateElement("iLineId");
                text = xmldoc.CreateTextNode(dr["iLineId"].ToString());
                elem.AppendChild(text);
                root3.AppendChild(elem);

                elem = xmldoc.CreateElement("iInvoiceType");
                text = xmldoc.CreateTextNode(dr["iInvoiceType"].ToString());
                elem.AppendChild(text);
                root3.AppendChild(elem);

                elem = xmldoc.CreateElement("iInvoiceId");
                text = xmldoc.CreateTextNode(dr["iInvoiceId"].ToString());
                elem.AppendChild(text);
                root3.AppendChild(elem);



                elem = xmldoc.CreateElement("iCashRegistrNo");
                text = xmldoc.CreateTextNode(dr["iCashRegistrNo"].ToString());
                elem.AppendChild(text);
                root3.AppendChild(elem);

                elem = xmldoc.CreateElement("iLineCounter");
                text = xmldoc.CreateTextNode(iCounter.ToString());
                elem.AppendChild(text);
                root3.AppendChild(elem);

                elem = xmldoc.CreateElement("cAmount");
                text = xmldoc.CreateTextNode(dr["cAmount"].ToString());
                elem.AppendChild(text);
                root3.AppendChild(elem);

                elem = xmldoc.CreateElement("iResItemId");
                text = xmldoc.CreateTextNode(dr["iResItemId"].ToString());
                elem.AppendChild(text);
                root3.AppendChild(elem);

                elem = xmldoc.CreateElement("iOrderId");
                text = xmldoc.CreateTextNode(dr["iOrderId"].ToString());
                elem.AppendChild(text);
                root3.AppendChild(elem);


                //Checks Stuff
                if (iTenderIdCurrRow == 2)
                {
                    // Check rows also carry the fields split out in the first pass.
                    elem = xmldoc.CreateElement("CheckNo");
                    text = xmldoc.CreateTextNode(dr["CheckNo"].ToString());
                    elem.AppendChild(text);
                    root3.AppendChild(elem);

                    elem = xmldoc.CreateElement("Bk");
                    text = xmldoc.CreateTextNode(dr["Bk"].ToString());
                    elem.AppendChild(text);
                    root3.AppendChild(elem);

                    elem = xmldoc.CreateElement("Branch");
                    text = xmldoc.CreateTextNode(dr["Branch"].ToString());
                    elem.AppendChild(text);
                    root3.AppendChild(elem);

                    elem = xmldoc.CreateElement("Acc");
                    text = xmldoc.CreateTextNode(dr["Acc"].ToString());
                    elem.AppendChild(text);
                    root3.AppendChild(elem);



                    // When the value date is the marker, the raw dtCreated text is written
                    // instead, in whatever form the column's ToString gives. idtValue below still
                    // encodes the marker.
                    if (dtValue == Convert.ToDateTime("2000-01-01"))
                    {

                        elem = xmldoc.CreateElement("dtValue");
                        text = xmldoc.CreateTextNode(dr["dtCreated"].ToString());
                        elem.AppendChild(text);
                        root3.AppendChild(elem);
                    }
                    else
                    {
                        elem = xmldoc.CreateElement("dtValue");
                        text = xmldoc.CreateTextNode(dtValue.ToShortDateString());
                        elem.AppendChild(text);
                        root3.AppendChild(elem);
                    }



                    elem = xmldoc.CreateElement("idtValue");
                    text = xmldoc.CreateTextNode(EZMisc.CMisc.ToInt32(dtValue).ToString());
                    elem.AppendChild(text);
                    root3.AppendChild(elem);

                }
                else
                {
                     
                    // For non-check rows, any value date on or before 2002-01-01, including the
                    // marker, is replaced by the creation date.
                    if (dtValue <= Convert.ToDateTime("2002-01-01"))
                    {
                        dtValue = dtCreated;
                    }

                    elem = xmldoc.CreateElement("dtValue");
                    text = xmldoc.CreateTextNode(dtValue.ToShortDateString());
                    elem.AppendChild(text);
                    root3.AppendChild(elem);

                    elem = xmldoc.CreateElement("idtValue");
                    text = xmldoc.CreateTextNode(EZMisc.CMisc.ToInt32(dtValue).ToString());
                    elem.AppendChild(text);
                    root3.AppendChild(elem);
                }
            }

            // OuterXml includes the declaration inserted before the root.
            return xmldoc.OuterXml;
        }
    }
}
