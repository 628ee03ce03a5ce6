/*
 * Reads statistics, greetings, system messages, vacancy figures and contact lookups from a SQL
 * Server Compact database, and shapes some of the results as XML strings or DataSets. Most methods
 * load a named query text through SQLQuery, put values into its @-placeholders by plain string
 * replacement, split the text on "~" into numbered statements, and run one of them through ds,
 * ExecuteScaler or ExecuteSQL. The XML outputs take DataSet.GetXml and rename the root
 * "NewDataSet" element to a section name. The methods share the _eLang language setting, the
 * bKeepConnOpen flag that is raised around batches of statements, and the Conn field that some
 * finally blocks close.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Text;
using System.Web;
using EZMisc;
using BrainHotel;
using EZCommon;

namespace LanvoVio
{
    public partial class CMdb
    {
        /// <summary>
        /// Builds an XML document with one element per greeting type: Welcome, ByeBye, Birthday and
        /// Anniversary, then RoshHashna and Passover only for the HE language, then FreeText. Each
        /// element takes the rows from one statement of "ClientGreetingsList". Statement n pairs
        /// with the Items flag bGreet_(n-1): statement 1 goes with bGreet_0, and statement 7
        /// (Anniversary) goes with bGreet_6. On any exception the log gets an entry and the method
        /// returns an empty string.
        /// </summary>
        public string xmlClientGreetingsList(bool bHeadOffice, short iItemId, DateTime dtDate)
        {
            string sSQL = "";
            string sXML = "";
            string sTmp = "";
            StringBuilder sb = new StringBuilder();

            sSQL = SQLQuery("ClientGreetingsList");
            sSQL = RemoveRemarks(sSQL);
            // Values are written into the SQL text itself, so the date must keep the yyyy-MM-dd
            // form that the query text expects.
            sSQL = sSQL.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
            sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            int iTmp;
            int iTmp1;
            // Fills @iDaysTerm_0 through @iDaysTerm_6 from the mail item's parameters
            // iDaysBeforeTerm_0..6. A missing, unparsable or zero value falls back to 1 for day 1
            // and to 5 for every other day. For example, if iDaysBeforeTerm_3 is absent,
            // "@iDaysTerm_3" becomes "5".
            for (int pDays = 0; pDays < 7; pDays++)
            {
                try
                {
                    iTmp = Convert.ToInt32(GetParam(_Token.iMailItemId, "iDaysBeforeTerm_" + pDays));
                }
                catch
                {
                    iTmp = 0; ;
                }
                if (iTmp == 0)
                {
                    if (pDays == 1)
                    {
                        iTmp = 1;
                    }
                    else
                    {
                        iTmp = 5;
                    }
                }
                if (pDays == 0)
                {
                    try
                    {
                        iTmp1 = Convert.ToInt32(GetParam(_Token.iMailItemId, "iDaysBeforeTerm_" + pDays + "_Esh"));
                    }
                    catch
                    {
                        iTmp1 = 0; ;
                    }
                    if (iTmp1 == 0)
                    {
                        // With no separate _Esh parameter, the _Esh placeholder gets the same day
                        // count as plain day 0.
                        iTmp1 = iTmp;
                    }
                    sSQL = sSQL.Replace("@iDaysTerm_" + pDays + "_Esh", iTmp1.ToString());
                }
                sSQL = sSQL.Replace("@iDaysTerm_" + pDays, iTmp.ToString());
            }
            // paSQL[0] is not run here. Statements 1 to 7 supply the seven greeting sections.
            string[] paSQL = sSQL.Split(Convert.ToChar("~"));
            try
            {
                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                sb.Append("<NewDataSet>");
                if (bHeadOffice)
                {
                    sb.Append("<bHeadOffice>1</bHeadOffice>");
                }
                // If ds fails it returns null. GetXml then throws, and the catch below clears
                // everything built so far.
                sTmp = ds(paSQL[1]).GetXml();
                // GetXml returns "<NewDataSet />" when the query gave no rows, and that is the
                // test for the fallback branch.
                if (sTmp != "<NewDataSet />")
                {
                    // The first Replace puts <bActive>1</bActive> right after the opening root
                    // tag. The second renames both the opening and closing root tags. For example,
                    // "<NewDataSet><Table>..</Table></NewDataSet>" becomes
                    // "<Welcome><bActive>1</bActive><Table>..</Table></Welcome>". Every occurrence
                    // of the text is renamed, including any inside row data.
                    sTmp = sTmp.Replace("<NewDataSet>", "<NewDataSet><bActive>1</bActive>");
                    sTmp = sTmp.Replace("NewDataSet", "Welcome");
                    sb.Append(sTmp);
                }
                else
                {
                    // With no rows, bActive holds the count of Items rows for this item that have
                    // bGreet_0 set, so the element is still present.
                    sSQL = "SELECT count(iItemId) FROM Items WHERE iItemId = " + iItemId + " and bGreet_0 = 1";
                    string sTmp1 = ExecuteScaler(sSQL);
                    sTmp = "<Welcome><bActive>" + sTmp1 + "</bActive></Welcome>";
                    sb.Append(sTmp);
                }

                //BYE              
                sTmp = ds(paSQL[2]).GetXml();
                if (sTmp != "<NewDataSet />")
                {
                    sTmp = sTmp.Replace("<NewDataSet>", "<NewDataSet><bActive>1</bActive>");
                    sTmp = sTmp.Replace("NewDataSet", "ByeBye");
                    sb.Append(sTmp);
                }
                else
                {
                    sSQL = "SELECT count(iItemId) FROM Items WHERE iItemId = " + iItemId + " and bGreet_1 = 1";
                    string sTmp1 = ExecuteScaler(sSQL);
                    sTmp = "<ByeBye><bActive>" + sTmp1 + "</bActive></ByeBye>";
                    sb.Append(sTmp);
                }

                //BIRTHDAY
                sTmp = ds(paSQL[3]).GetXml();
                if (sTmp != "<NewDataSet />")
                {
                    sTmp = sTmp.Replace("<NewDataSet>", "<NewDataSet><bActive>1</bActive>");
                    sTmp = sTmp.Replace("NewDataSet", "Birthday");
                    sb.Append(sTmp);
                }
                else
                {
                    sSQL = "SELECT count(iItemId) FROM Items WHERE iItemId = " + iItemId + " and bGreet_2 = 1";
                    string sTmp1 = ExecuteScaler(sSQL);
                    sTmp = "<Birthday><bActive>" + sTmp1 + "</bActive></Birthday>";
                    sb.Append(sTmp);
                }

                //Anniversary
                sTmp = ds(paSQL[7]).GetXml();
                if (sTmp != "<NewDataSet />")
                {
                    sTmp = sTmp.Replace("<NewDataSet>", "<NewDataSet><bActive>1</bActive>");
                    sTmp = sTmp.Replace("NewDataSet", "Anniversary");
                    sb.Append(sTmp);
                }
                else
                {
                    sSQL = "SELECT count(iItemId) FROM Items WHERE iItemId = " + iItemId + " and bGreet_6 = 1";
                    string sTmp1 = ExecuteScaler(sSQL);
                    sTmp = "<Anniversary><bActive>" + sTmp1 + "</bActive></Anniversary>";
                    sb.Append(sTmp);
                }

                // Outside HE, the RoshHashna and Passover elements are left out entirely, and
                // statements 4 and 5 are never run.
                if (_eLang == eLang_t.HE)
                {
                    //ROSH HASHANA
                    sTmp = ds(paSQL[4]).GetXml();
                    if (sTmp != "<NewDataSet />")
                    {
                        sTmp = sTmp.Replace("<NewDataSet>", "<NewDataSet><bActive>1</bActive>");
                        sTmp = sTmp.Replace("NewDataSet", "RoshHashna");
                        sb.Append(sTmp);
                    }
                    else
                    {
                        sSQL = "SELECT count(iItemId) FROM Items WHERE iItemId = " + iItemId + " and bGreet_3 = 1";
                        string sTmp1 = ExecuteScaler(sSQL);
                        sTmp = "<RoshHashna><bActive>" + sTmp1 + "</bActive></RoshHashna>";
                        sb.Append(sTmp);
                    }

                    //PASSOVER
                    sTmp = ds(paSQL[5]).GetXml();
                    if (sTmp != "<NewDataSet />")
                    {
                        sTmp = sTmp.Replace("<NewDataSet>", "<NewDataSet><bActive>1</bActive>");
                        sTmp = sTmp.Replace("NewDataSet", "Passover");
                        sb.Append(sTmp);
                    }
                    else
                    {
                        sSQL = "SELECT count(iItemId) FROM Items WHERE iItemId = " + iItemId + " and bGreet_4 = 1";
                        string sTmp1 = ExecuteScaler(sSQL);
                        sTmp = "<Passover><bActive>" + sTmp1 + "</bActive></Passover>";
                        sb.Append(sTmp);
                    }
                }
                //FREE TEXT
                sTmp = ds(paSQL[6]).GetXml();
                if (sTmp != "<NewDataSet />")
                {
                    sTmp = sTmp.Replace("<NewDataSet>", "<NewDataSet><bActive>1</bActive>");
                    sTmp = sTmp.Replace("NewDataSet", "FreeText");
                    sb.Append(sTmp);
                }
                else
                {
                    sSQL = "SELECT count(iItemId) FROM Items WHERE iItemId = " + iItemId + " and bGreet_5 = 1";
                    string sTmp1 = ExecuteScaler(sSQL);
                    sTmp = "<FreeText><bActive>" + sTmp1 + "</bActive></FreeText>";
                    sb.Append(sTmp);
                }

                sb.Append("</NewDataSet>");
            }
            catch (Exception e)
            {
                CLogger.LogErr("xmlClientGreetingsList - sXML: " + sXML + " sTmp:" + sTmp, e);
                // Clearing the builder makes the method return an empty string. The final Replace
                // and ToString still run on the empty builder.
                sb.Length = 0;
                sXML = "";
            }
            // Collapses ampersands that were escaped twice, so that an "&" in the data appears as
            // a single "&amp;" in the final XML.
            sb.Replace("&amp;amp;", "&amp;");
            return sb.ToString();
        }

        /// <summary>
        /// Builds the whole greetings XML and checks whether the text "sEMailAdd" appears in it,
        /// with exactly that case. The name can only appear inside rows returned by the greeting
        /// queries. Testing for a position above 0 is enough because a non-empty result always
        /// starts with the XML declaration, and an empty result gives -1.
        /// </summary>
        public bool HasGreetings(bool bHeadOffice, short iItemId, DateTime dtDate)
        {
            if (xmlClientGreetingsList(bHeadOffice, iItemId, dtDate).IndexOf("sEMailAdd") > 0)
            {
                return true;
            }
            return false;
        }

        public int MinSysMessagesId(int iMsgId) {
            string[] paSQL = SQLQuery("SysMsg").Replace("@iMsgId", iMsgId.ToString()).Replace("@dtDate", dt.Now().ToString("yyyy-MM-dd HH:mm:ss")).Split(Convert.ToChar("~"));
            iMsgId = 0;
            return iMsgId;
        }

        /// <summary>
        /// Runs statement 2 of the "SysMsg" query with the message id filled in, and returns its
        /// scalar result as a string.
        /// </summary>
        public string SysMsg(int iMsgId) {
            string sSQL = SQLQuery("SysMsg");
            string[] paSQL = sSQL.Replace("@iMsgId", iMsgId.ToString()).Split(Convert.ToChar("~"));
               sSQL = ExecuteScaler(paSQL[2]);
            return sSQL;
        }

       /// <summary>
       /// Statement 3 of "SysMsg" is executed, and ExecuteSQL's boolean result is passed straight
       /// back.
       /// </summary>
       public bool SetSysMsgRead(int iMsgId)
        {
            string sSQL = SQLQuery("SysMsg").Replace("@iMsgId", iMsgId.ToString());
            string[] paSQL = sSQL.Split(Convert.ToChar("~"));
            return  ExecuteSQL(paSQL[3]); 
        }

        public bool SetSysMsg_dtLastShow(int iMsgId)
        {
            // @dtDate is set to dt.Now() plus one day, including the time of day, before statement
            // 4 runs.
            string sSQL = SQLQuery("SysMsg").Replace("@iMsgId", iMsgId.ToString()).Replace("@dtDate", dt.Now().AddDays(1).ToString("yyyy-MM-dd HH:mm:ss"));
            string[] paSQL = sSQL.Split(Convert.ToChar("~"));
            return ExecuteSQL(paSQL[4]); 
        }

        /// <summary>
        /// Runs one SQL text on a new SqlCeConnection built from sConnectionString and returns the
        /// filled DataSet. The using blocks dispose the adapter, command and connection on both
        /// success and failure. Any exception is logged and gives null, so callers that go straight
        /// to Tables[0] will throw when the query fails.
        /// </summary>
        public DataSet ds(string sSQL)
        {
            try
            {
                using (SqlCeConnection Conn = new SqlCeConnection(sConnectionString))
                {
                    using (SqlCeCommand sqlCmd = new SqlCeCommand(sSQL, Conn))
                    {
                        Conn.Open();

                        using (SqlCeDataAdapter da = new SqlCeDataAdapter(sqlCmd))
                        {
                            DataSet ds = new DataSet();
                            da.Fill(ds);
                            return ds;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                CLogger.LogErr(String.Format("mdb.ds failed: [0]-[1]"), sSQL, e);
            }
            return null;
        }

        /// <summary>
        /// Uses the same query as FutureLocalReservationsCount and is true when the count is above
        /// zero.
        /// </summary>
        public Boolean HasFutureLocalReservations(DateTime dtDate)
        {
            String sSQL = SQLQuery("HasFutureLocalReservations");
            sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
            return Convert.ToInt32(ExecuteScaler(sSQL)) > 0;
        }

        public int FutureLocalReservationsCount(DateTime dtDate)
        {
            string sSQL = SQLQuery("HasFutureLocalReservations");
            sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
            return Convert.ToInt32(ExecuteScaler(sSQL));
        }

        public int MinLocalReservation(short iItemId, DateTime dtDate)
        {
            String sSQL = SQLQuery("MinLocalReservation");
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
            // An empty scalar result maps to 0. Any other text must parse as an integer, or
            // Convert.ToInt32 throws to the caller.
            string sTmp = ExecuteScaler(sSQL);
            if (sTmp != "")
            {
                return Convert.ToInt32(sTmp);
            }
            return 0;
        }
        public int CountLocalReservation(short iItemId, DateTime dtDate)
        {
            String sSQL = SQLQuery("CountLocalReservation");
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
            string sTmp = ExecuteScaler(sSQL);
            if (sTmp != "")
            {
                return Convert.ToInt32(sTmp);
            }
            return 0;
        }

        /// <summary>
        /// Appends the twelve translated month names, keys Month_1 to Month_12 in order, to the end
        /// of aList without clearing it first. If Translate throws partway through, the list keeps
        /// the names already added and the method returns false.
        /// </summary>
        public bool FillsMonths(ref ArrayList aList)
        {
            try
            {
                String sMonthName;
                for (int iMonth = 1; iMonth < 13; iMonth++)
                {
                    sMonthName = Translate("Month_" + iMonth.ToString(), _eLang);
                    aList.Add(sMonthName);
                }
                return true;
            }
            catch (Exception e)
            {
                CLogger.LogErr("", e);
            }
            return false;
        }

        public string sMonthName(int iMonth)
        {
            String sSQL = SQLQuery("Months");
            // Only statement 3 of "Months" is used. The month number and the numeric value of
            // _eLang are put into it after the split.
            sSQL = sSQL.Split(Convert.ToChar("~"))[3];
            sSQL = sSQL.Replace("@iMonth", iMonth.ToString());
            sSQL = sSQL.Replace("@iLang", ((int)_eLang).ToString());
            return ExecuteScaler(sSQL);
        }

        /// <summary>
        /// Returns per-month statistics from the "Statistics" query. bTotal=false uses statements 0
        /// and 1, and bTotal=true uses statements 2 and 3. With no sub-item, the rows of the main
        /// statement get cAdds merged in by month from the paired statement, and cSumPrice becomes
        /// cLina + cAdds. With a sub-item, cSumPrice is just cLina. Returns null when the query
        /// fails or an exception is logged.
        /// </summary>
        public DataSet dsStatistics(short iItemId, DateTime dtStart, DateTime dtEnd, int iSubItemId, Boolean bTotal)
        {
            string sSQL;
            string[] paSQL;
            sSQL = SQLQuery("Statistics");
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@iLang", ((int)_eLang).ToString());
            if (iSubItemId == 0)
            {
                // @iQty is the room count of the whole item when iSubItemId is 0, and of the given
                // sub-item otherwise.
                sSQL = sSQL.Replace("@iQty", RoomQty(iItemId).ToString());
            }
            else
            {
                sSQL = sSQL.Replace("@iQty", RoomQty(iSubItemId).ToString());
            }
            paSQL = sSQL.Split(Convert.ToChar("~"));
            if (!bTotal)
            {
                sSQL = paSQL[0];
            }
            else {
                sSQL = paSQL[2];
            }
            // Narrows the filter by rewriting the literal text "iSubItemId > 0" to an equality.
            // The query must contain that exact text, spacing included, or no rewrite happens and
            // every sub-item stays in the result.
            if (iSubItemId > 0) {
                sSQL = sSQL.Replace("iSubItemId > 0", "iSubItemId = " + iSubItemId.ToString());
            }
            try
            {
            // When this returns null and a sub-item was given, the else branch skips processing
            // and null is returned. When no sub-item was given, the ds != null test also routes a
            // null result to that branch.
            DataSet ds = this.ds(sSQL);
            if (iSubItemId == 0 && ds!=null)
            {
                DataSet dsTmp;
                if (!bTotal)
                {
                    dsTmp = this.ds(paSQL[1]);
                }
                else
                {
                    dsTmp = this.ds(paSQL[3]);
                }
                DataTable tblTmp = ds.Tables[0];
                DataRow dr, drTmp;
                Decimal Adds;
                int iMonth;
                String sTmp;
                Boolean found;
                for (int iR = 0; iR < ds.Tables[0].Rows.Count; iR++)
                {
                    dr = ds.Tables[0].Rows[iR];
                    found = false;
                    iMonth = Convert.ToInt32(dr["iMonth"]);
                    Adds = 0;
                    // For each main row, this does a linear search of the paired statement's rows
                    // for the same iMonth and stops at the first match. A month with no match gets
                    // Adds = 0. For example, a main row with iMonth 3 and cLina 1000, plus a
                    // paired row with iMonth 3 and cAdds 250, gives cAdds 250 and cSumPrice 1250.
                    // Without that paired row it gives cAdds 0 and cSumPrice 1000.
                    for (int ir1 = 0; found == false && ir1 < dsTmp.Tables[0].Rows.Count; ir1++)
                    {
                        drTmp = dsTmp.Tables[0].Rows[ir1];
                        if (Convert.ToInt32(drTmp["iMonth"]) == iMonth)
                        {
                            sTmp = drTmp["cAdds"].ToString();
                            // A DBNull cAdds turns into "" through ToString, and this treats it as
                            // 0 so Convert.ToDecimal does not throw.
                            if (sTmp == "")
                            {
                                sTmp = "0";
                            }
                            Adds = Convert.ToDecimal(sTmp);
                            found = true;
                        }
                    }
                    dr["cAdds"] = Adds;
                    dr["cSumPrice"] = Convert.ToDecimal(dr["cLina"]) + Adds;
                }
            }
            else
            {
                if (ds != null)
                {
                    DataRow dr;
                    for (int iR = 0; iR < ds.Tables[0].Rows.Count; iR++)
                    {
                        dr = ds.Tables[0].Rows[iR];
                        try
                        {
                            dr["cSumPrice"] = Convert.ToDecimal(dr["cLina"]);
                        }
                        catch
                        {
                            // When cLina cannot be converted, for example because it is DBNull,
                            // the chained assignment sets cSumPrice, cLina, iOcuupation and
                            // dOcuupationPercent all to decimal 0.
                            dr["cSumPrice"] = dr["cLina"] = dr["iOcuupation"] = dr["dOcuupationPercent"] = Convert.ToDecimal(0);
                        }
                    }
                }
            }
                    return ds;
            }
            catch (Exception e)
            {
                CLogger.LogErr("dsStatistics", e);
            }
            finally
            {
                
                    Conn.Close();
                
            }
            return null;

        }

        /// <summary>
        /// Returns statistics XML rooted at NewDataSet with Year (taken from dtStart), iLang,
        /// iHeight and bRptsWithNoVat, followed by the income and occupancy sections. Callers can
        /// pass prepared datasets. If dsIncome is null, both datasets are computed here and any
        /// dsOccupation argument is replaced. The result has no XML declaration, and any exception
        /// gives an empty string.
        /// </summary>
        public string xmlStatistics(bool bHeadOffice, short iItemId, short iItemBranchId, DateTime dtStart, DateTime dtEnd, int iSubItemId, int iTblHeight, DataSet dsIncome, DataSet dsOccupation)
        {
            StringBuilder sb = new StringBuilder();

            if (dsIncome == null)
            {
                dsIncome = this.dsIncome(bHeadOffice, iItemId, dtStart, dtEnd, iSubItemId);
                dsOccupation = this.dsOccupation(bHeadOffice, iItemId, iItemBranchId, dtStart, dtEnd, iSubItemId);
            }
            try
            {
                sb.Append("<NewDataSet><Year>" + dtStart.Year + "</Year><iLang>" + ((int)_eLang).ToString() + "</iLang><iHeight>" + iTblHeight + "</iHeight>");
                // The comparison is against bool.TrueString ("True") with exact case, so a
                // parameter value of "true" writes 0.
                if (GetParam("bRptsWithNoVat") == bool.TrueString)
                {
                    sb.Append("<bRptsWithNoVat>1</bRptsWithNoVat>");
                }
                else
                {
                    sb.Append("<bRptsWithNoVat>0</bRptsWithNoVat>");
                }
                // If dsIncome is still null after computing, this line throws and the catch
                // returns "". A null dsOccupation just leaves out the Occupancy section.
                sb.Append(dsIncome.GetXml().Replace("NewDataSet", "Income"));
                if (dsOccupation != null)
                {
                    sb.Append(dsOccupation.GetXml().Replace("NewDataSet", "Occupancy"));
                }
                sb.Append("</NewDataSet>");
            }
            catch (Exception e)
            {
                CLogger.LogErr("xmlStatistics", e);
                sb.Length = 0;
            }
            finally
            {
                Conn.Close();
            }
            return sb.ToString();
        }

        /// <summary>
        /// Builds the income DataSet. The whole item uses statement 0 of "Statistics3", and a
        /// sub-item uses statement 2 of "Statistics_GroupBy". Every row's sMonth is then filled
        /// with the translated month name. bKeepConnOpen stays true for the duration and is reset
        /// in finally. If ds returns null, the row loop throws, the exception is logged, and null
        /// is returned.
        /// </summary>
        public DataSet dsIncome(bool bHeadOffice, short iItemId, DateTime dtStart, DateTime dtEnd, int iSubItemId)
        {
            DataSet dsIncome = null;
            string sSQL;
            string[] paSQL;
            try
            {
                bKeepConnOpen = true;
                if (iSubItemId == 0)
                {
                    sSQL = SQLQuery("Statistics3");
                    sSQL = RemoveRemarks(sSQL);
                    sSQL = sSQL.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
                    sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                    sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
                    sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
                    if ((int)_eLang > (int)eLang_t.English)
                    {
                        sSQL = sSQL.Replace("@iLang", ((int)eLang_t.English).ToString());
                    }
                    else
                    {
                        sSQL = sSQL.Replace("@iLang", ((int)_eLang).ToString());
                    }
                    sSQL = sSQL.Replace("@iQty", RoomQty(iItemId).ToString());
                    // In this branch the placeholders are filled before the split, so they apply
                    // to all statements. The sub-item branch below splits first and fills only
                    // statement 2.
                    paSQL = sSQL.Split(Convert.ToChar("~"));
                    sSQL = paSQL[0];
                }
                else
                {
                    sSQL = SQLQuery("Statistics_GroupBy");
                    sSQL = RemoveRemarks(sSQL);
                    paSQL = sSQL.Split(Convert.ToChar("~"));
                    sSQL = paSQL[2];
                    sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                    sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
                    sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
                    sSQL = sSQL.Replace("@iLang", ((int)_eLang).ToString());
                    sSQL = sSQL.Replace("@iSubItemId", iSubItemId.ToString());
                }
                dsIncome = ds(sSQL);
                for (int iR = 0; iR < dsIncome.Tables[0].Rows.Count; iR++)
                {
                    dsIncome.Tables[0].Rows[iR]["sMonth"] = Translate("Month_" + dsIncome.Tables[0].Rows[iR]["iMonth"].ToString(), _eLang);
                }
            }
            catch (Exception e)
            {
                CLogger.LogErr("dsIncome", e);
            }
            finally
            {
                bKeepConnOpen = false;
            }
            return dsIncome;
        }

        public DataSet dsIncomeGroupBy(short iItemId, DateTime dtStart, DateTime dtEnd, eGroupBy_t eGroupBy)
        {
            DataSet dsIncome = null;
            string sSQL = SQLQuery("Statistics_GroupBy");
            sSQL = RemoveRemarks(sSQL);
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@iLang", ((int)_eLang).ToString());
            try
            {
                // Statement 1 of "Statistics_GroupBy" is used with the item, dates and language
                // filled in. The shared Conn is closed in finally whether or not this succeeds.
                sSQL = sSQL.Split(Convert.ToChar("~"))[1];
                dsIncome = ds(sSQL);
            }
            catch (Exception e)
            {
                CLogger.LogErr("dsIncomeGroupBy", e);
            }
            finally
            {
                Conn.Close();
            }
            return dsIncome;
        }

        public DataSet dsOccupation(bool bHeadOffice, short iItemId, short iItemBranchId, DateTime dtStart, DateTime dtEnd, int iSubItemId)
        {
            DataSet dsOccupation = null;
            short iRoomQty;
            string[] paSQL;
            Boolean bRoomStates = true; ;
            if (iSubItemId == 0)
            {
                // For the whole item, the head office asks RoomQty for item 0 with the branch id,
                // and a single item asks for its own id. A sub-item asks only for its own count.
                iRoomQty = RoomQty(bHeadOffice?Convert.ToInt16(0):iItemId, iItemBranchId, bRoomStates);

            }
            else
            {
                iRoomQty = RoomQty(iSubItemId);
            }
            paSQL = SQLQuery("Statistics3").Replace("@bHeadOffice", bHeadOffice?"1":"0").Replace("@iItemId", iItemId.ToString()).Replace("@dtStart", dtStart.ToString("yyyy-MM-dd")).Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd")).Replace("@iLang", (1).ToString()).Replace("@iRooms", iRoomQty.ToString()).Split(Convert.ToChar("~"));
            dsOccupation =  ds(paSQL[1]);
            int iRemainder;
            // Only divisibility by 4 is tested. A dtStart year divisible by 4 gives remainder 0
            // and triggers the February adjustment. Any other year leaves the query's figures
            // unchanged.
            Math.DivRem(dtStart.Year, 4, out iRemainder);
            try
            {
                if (iRemainder == 0)
                {
                    // Expects February at row index 1 and changes the row only if its iMonth
                    // really is 2. Available room-days are iRooms*29 - iOOO, and the percentage
                    // uses integer division. For example, 10 rooms, 5 out-of-order and 142
                    // occupied give 285 room-days and 100*142/285 = 49.
                    DataRow dr = dsOccupation.Tables[0].Rows[1];
                    if (dr["iMonth"].ToString() == "2")
                    {
                        dr["iMonthDays"] = 29;
                        dr["dOcuupationPercent"] = 100 * Convert.ToInt32(dr["iOcuupation"]) / (Convert.ToInt32(dr["iRooms"]) * 29 - Convert.ToInt32(dr["iOOO"]));
                        dr["iMonthRooms"] = Convert.ToInt32(dr["iRooms"]) * 29 - Convert.ToInt32(dr["iOOO"]);
                    }
                }
            }
            catch
            {
            }
            for (int iR = 0; iR < dsOccupation.Tables[0].Rows.Count; iR++)
            {
                dsOccupation.Tables[0].Rows[iR]["sMonth"] = Translate("Month_" + dsOccupation.Tables[0].Rows[iR]["iMonth"].ToString(), _eLang);
            }
            return dsOccupation;
        }

        public DataSet dsMinMaxDtReservation(bool bHeadOffice, short iItemId)
        {
            string sSQL = SQLQuery("MinMaxDtReservation");
            sSQL = sSQL.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            // @iLineType is the numeric value of the Reservation order line type, so only
            // reservation lines are considered.
            sSQL = sSQL.Replace("@iLineType", ((int)eOrderLineType_t.Reservation).ToString());
            return ds(sSQL);
        }

        public DataSet dsMinMaxDtOrders(bool bHeadOffice, short iItemId)
        {
            // Uses statement 48 of the "Misc" query text, with the same three placeholders as
            // dsMinMaxDtReservation.
            string sSQL = SQLQuery("Misc").Split(Convert.ToChar("~"))[48];
            sSQL = sSQL.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iLineType", ((int)eOrderLineType_t.Reservation).ToString());
            return ds(sSQL);
        }

        DataSet dsVacancyRpt(bool bHeadOffice,short iItemId, DateTime dtStart, DateTime dtEnd)
        {
            DateTime dtDate;
            string sSQL = SQLQuery("VacancyRpt");
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
            string[] paSQL = sSQL.Split(Convert.ToChar("~"));
            ExecuteSQL(paSQL[0]);
            sSQL = paSQL[1];
            dtDate = dtStart;
            try
            {
                // Raised for the per-day loop of ExecuteSQL calls and cleared in finally. If a day
                // fails, the rest of the loop is skipped but statement 2 still runs and its result
                // is returned.
                bKeepConnOpen = true;
                while (dtDate < dtEnd)
                {
                    string sTmp = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                    ExecuteSQL(sTmp);
                    dtDate = dtDate.AddDays(1);
                }

            }
            catch (Exception e)
            {
                CLogger.LogErr("", e);
            }
            finally
            {
                bKeepConnOpen = false;
            }            
            return ds(paSQL[2]);
        }

        /// <summary>
        /// Returns XML with a Root element holding iLang and one Month element for each calendar
        /// month from dtStart to dtEnd. Each Month holds its name and year, a header list of
        /// sub-items, and one Day element per date, with each sub-item's iQty and iVacancy. Rows of
        /// the vacancy report are read in order through the iCntR1 cursor.
        /// </summary>
        public string xmlVacancyRpt(bool bHeadOffice, short iItemId, DateTime dtStart, DateTime dtEnd)
        {
            string sXML = "";
            DataTable dtSubItems = dsSubItemList(bHeadOffice, iItemId).Tables[0];
            DataTable dtRpt = dsVacancyRpt(bHeadOffice, iItemId, dtStart, dtEnd).Tables[0];
            int iCntR1 = 0;
            int iMonth1;
            DataRow dr, drRpt;
            DateTime dtRptDate;
            sXML += "<?xml version=\"1.0\" encoding=\"utf-8\" ?>";
            sXML += "<Root>";
            sXML =  sXML + "<iLang>" + ((int)_eLang).ToString() + "</iLang>";
            while (dtStart < dtEnd)
            {
                sXML += "<Month>";
                sXML =  sXML + "<sMonth>" + sMonthName(dtStart.Month) + " " + dtStart.Year + "</sMonth>";
                for(int r=0;r<dtSubItems.Rows.Count;r++)
                {
                    dr = dtSubItems.Rows[r];
                    sXML += "<SubItem>";
                    sXML =  sXML + "<iSubItemId>" + Convert.ToString(dr["iSubItemId"]) + "</iSubItemId>";
                    sXML =  sXML + "<sSubItemName>" + Convert.ToString(dr["sName"]) + "</sSubItemName>";
                    sXML += "</SubItem>";
                }
                drRpt = dtRpt.Rows[iCntR1];
                // dtRptDate is read from a row only once per month and then moves ahead one day
                // per Day element. Meanwhile the row cursor moves ahead by the sub-item count per
                // day. Both stay in step only when the report has exactly one row per sub-item per
                // date, ordered by date.
                dtRptDate = Convert.ToDateTime(drRpt["dtDate"]);
                iMonth1 = 0;
                // Consumes days for as long as the report date stays in the current month and
                // before dtEnd. Each day takes as many rows as there are sub-items.
                while (dtRptDate.Month == dtStart.Month && dtRptDate < dtEnd)
                {
                    if (iMonth1++ == 0)
                    {
                        sXML += "<Day>";
                        sXML =  sXML + "<dt>" + Convert.ToDateTime(drRpt["dtDate"]).ToShortDateString() + "</dt>";
                        sXML =  sXML + "<iDayWeek>" + drRpt["iDayWeek"] + "</iDayWeek>";
                    }
                    for (int r = 0; r < dtSubItems.Rows.Count; r++)
                    {
                        sXML += "<SubItem>";
                        sXML =  sXML + "<iSubItemId>" + Convert.ToString(drRpt["iSubItemId"]) + "</iSubItemId>";
                        sXML =  sXML + "<iQty>" + Convert.ToString(drRpt["iQty"]) + "</iQty>";
                        sXML =  sXML + "<iVacancy>" + Convert.ToString(drRpt["iVacancy"]) + "</iVacancy>";
                        sXML += "</SubItem>";
                        iCntR1++;
                        // At the last report row the cursor stops advancing and drRpt stays on
                        // that row, so this loop never indexes past the table.
                        if (iCntR1 < dtRpt.Rows.Count)
                        {
                            drRpt = dtRpt.Rows[iCntR1];
                        }
                    }
                    sXML += "</Day>";
                    iMonth1 = 0;
                    dtRptDate = dtRptDate.AddDays(1);
                }
                sXML += "</Month>";
                dtStart = new DateTime(dtStart.Year, dtStart.Month, 1).AddMonths(1);
            }
            sXML += "</Root>";
            return sXML;
        }

        /// <summary>
        /// Returns a DataSet with one table, tblRpt. It has a dtDate column plus one integer column
        /// per sub-item, named by its sName, and one row for each date from dtStart to dtEnd
        /// inclusive. dsVacancyRpt gets dtEnd plus one day because its loop excludes the end date.
        /// Two sub-items with the same sName would make Columns.Add throw a DuplicateNameException.
        /// </summary>
        public DataSet xlsVacancyRpt(bool bHeadOffice,short iItemId, DateTime dtStart, DateTime dtEnd)
        {
            DataSet dsRpt = new DataSet();
            DataTable dtSubItems = dsSubItemList(bHeadOffice,iItemId).Tables[0];
            DataRow dr, dr1;
            DataTable dtRpt;
            DataTable dtRooms = dsVacancyRpt(bHeadOffice,iItemId, dtStart, dtEnd.AddDays(1)).Tables[0];
            int iCntR=0;
            dtRpt = dsRpt.Tables.Add("tblRpt");
            dtRpt.Columns.Add("dtDate", typeof(DateTime));

            for (int r = 0; r < dtSubItems.Rows.Count; r++)
            {
                dr = dtSubItems.Rows[r];
                dtRpt.Columns.Add(Convert.ToString(dr["sName"]), typeof(int));
            }
            DataRow drNew;
            for (DateTime dtDate = dtStart; dtDate <= dtEnd; dtDate = dtDate.AddDays(1))
            {
                drNew = dtRpt.NewRow();
                drNew["dtDate"] = dtDate;
                for (int r = 0; r < dtSubItems.Rows.Count; r++)
                {
                    // Report rows are read in order through iCntR, and each row's sName picks its
                    // column. The row order within a day does not matter, but each day must have
                    // exactly one row per sub-item.
                    dr1 = dtRooms.Rows[iCntR++];
                    drNew[Convert.ToString(dr1["sName"])] = Convert.ToInt32(dr1["iVacancy"]);
                }
                dtRpt.Rows.Add(drNew);
            }
            return dsRpt;
        }

        public string sEmailAdd(short iItemId)
        {
            string sSQL = "SELECT sEmailAdd FROM Items WHERE iItemId = " + iItemId;
            return ExecuteScaler(sSQL);
        }

        public string sEmailAdd(short iItemId, int iClientId)
        {
            // The client is looked up under the parent item of iItemId, through the join
            // I.iParentItemId = C.iItemId.
            String sSQL = "SELECT C.sEmailAdd FROM Clients as C inner Join Items as I on I.iParentItemId = C.iItemId WHERE I.iItemId = " + iItemId + " and iClientId = " + iClientId;
            return ExecuteScaler(sSQL);                
        }

        public string sClientName(short iItemId, int iClientId)
        {
            // A client id of zero or less returns "" without querying the database.
            if (iClientId > 0) {
                String sSQL = "SELECT C.sFullName FROM Clients as C inner Join Items as I on I.iParentItemId = C.iItemId WHERE I.iItemId = " + iItemId + " and iClientId = " + iClientId;
                return ExecuteScaler(sSQL);
            }
            return "";
        }

        public string sClientName(CItem Item, int iClientId)
        {
            // Uses Item.iParentItemId directly instead of joining Items, giving the same scope as
            // the iItemId overload.
            String sSQL = "SELECT C.sFullName FROM Clients as C WHERE C.iItemId = " + Item.iParentItemId + " and iClientId = " + iClientId;
            return ExecuteScaler(sSQL);
        }

        public string sAgentName(CItem Item, short iAgentId)
        {
            String sSQL = string.Format("select iClientId from Agents where iItemId = {0} and iAgentId = {1}", Item.iParentItemId, iAgentId);
            // The agent's client id comes from Agents under the parent item, and the name is then
            // read through sClientName for that client.
            int iClientId = ExecuteIntScalar(sSQL);
            return sClientName(Item, iClientId);
        }

        public string sServiceWorkersName(CItem Item, short iClerkId)
        {
            // Uses Item.iRealParentItemId rather than iParentItemId, and a null scalar comes back
            // as "".
            String sSQL = string.Format("select sName as sFullName from ServiceWorkers where iItemId = {0} and iWorkerId = {1}", Item.iRealParentItemId, iClerkId);
            string sTmp = ExecuteScaler(sSQL);
            if (sTmp == null)
            {
                sTmp = "";
            }
            return sTmp;
        }

        public string sClerkName2(CItem Item, short iClerkId)
        {
            // Same lookup pattern as sServiceWorkersName, but against Users by iUserId, with a
            // null result turned into "".
            String sSQL = string.Format("select sFullName from Users where iItemId = {0} and iUserId = {1}", Item.iRealParentItemId, iClerkId);
            string sTmp = ExecuteScaler(sSQL);
            if (sTmp == null)
            {
                sTmp = "";
            }
            return sTmp;
        }

        public string CouponName(short iItemId, short iCouponId)
        {
            // Coupon types are looked up by the item's own id, not a parent id, and a null result
            // gives "".
            String sSQL = string.Format("select sDesc from CouponTypes where iItemId = {0} and iCouponId = {1}",iItemId, iCouponId);
            string sTmp = ExecuteScaler(sSQL);
            if (sTmp == null)
            {
                sTmp = "";
            }
            return sTmp;
        }

        /// <summary>
        /// Reads the client, agent, contact and agent-contact ids of one order line. It returns
        /// details filled from the contact when iContactId is above 0, or from the client
        /// otherwise. Each id is converted on its own, so a DBNull or bad value leaves that id at
        /// 0. Returns null when no order row matches.
        /// </summary>
        public CClientDetailsLight GetOrderContact(short iItemId, int iOrderId, eOrderLineType_t eLineType)
        {
            CClientDetailsLight cdl = null;
            string sSQL;
            sSQL = string.Format("select iClientId, iAgentId, iContactId, iAgentContact from Orders where iItemId = {0} and iOrderId = {1} and iLineType = {2}", iItemId, iOrderId, (int)eLineType);
            DataSet dsTmp = ds(sSQL);
            int iClientId = 0;
            int iAgentId = 0;
            int iContactId = 0;
            int iAgentContact = 0;
            if (dsTmp.Tables[0].Rows.Count > 0)
            {
                try
                {
                    iClientId = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["iClientId"]);
                }
                catch { }
                try
                {
                    iContactId = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["iContactId"]);
                }
                catch { }
                try
                {
                    iAgentId = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["iAgentId"]);
                }
                catch { }
                try
                {
                    iAgentContact = Convert.ToInt32(dsTmp.Tables[0].Rows[0]["iAgentContact"]);
                }
                catch { }
                cdl = new CClientDetailsLight();
                if (iContactId > 0)
                {
                    cdl.Fill(iItemId, iContactId, this);
                }
                else
                {
                    cdl.Fill(iItemId, iClientId, this);
                }
            }
            return cdl;
        }

        public short iClientLang(short iItemId, int iClientId)
        {
            String sSQL;

            sSQL = "SELECT C.iLang FROM Clients as C inner Join Items as I on I.iParentItemId = C.iItemId WHERE I.iItemId = " + iItemId + " and iClientId = " + iClientId;
            // Convert.ToInt16 parses the scalar text, so the language value must fit in a short.
            return Convert.ToInt16(ExecuteScaler(sSQL));

        }

        public int iSubItemId(short iItemId, short iRoomId)
        {
            // Maps a room to its sub-item through tblSIRoomsNames for the given item.
            String sSQL = "SELECT iSubItemId FROM tblSIRoomsNames WHERE iItemId = " + iItemId + " and iRoomId = " + iRoomId;
            return Convert.ToInt32(ExecuteScaler(sSQL));
        }
        public short iResStatus(short iItemId, int iOrderId, eOrderLineType_t eLineType)
        {
            // The order status is read for one line type, because an order id can appear under
            // several iLineType values.
            String sSQL = "SELECT iStatus FROM Orders WHERE iItemId = " + iItemId + " and iOrderId = " + iOrderId + " and iLineType = " + ((int)eLineType).ToString();
            return Convert.ToInt16(ExecuteScaler(sSQL));
        }

        public string sWebSite(short iItemId)
        {
            return GetParam(iItemId, "WebSite");
        }

        /// <summary>
        /// If the client id cannot be read or parsed, it falls back to 0 and still passes that to
        /// sEmailAdd(iItemId, iClientId).
        /// </summary>
        public string sEmailAddByOrderId(short iItemId, int iOrderId, eOrderLineType_t eOrderLineType) {
            String sSQL = "SELECT iClientId FROM Orders WHERE iItemId = " + iItemId + " and iOrderId = " + iOrderId + " AND iLineType = " + ((int)eOrderLineType).ToString();
            int iTmp;
            try {
                iTmp = Convert.ToInt32(ExecuteScaler(sSQL));
            }
            catch {
                iTmp = 0;
            }
            return sEmailAdd(iItemId, iTmp);
        }
        /// <summary>
        /// Any failure to read or parse the client id, including an unparsable scalar, returns 0.
        /// </summary>
        public int iClientIdByOrderId(short iItemId, int iOrderId, eOrderLineType_t eOrderLineType)
        {
            String sSQL = "SELECT iClientId FROM Orders WHERE iItemId = " + iItemId + " AND iOrderId = " + iOrderId + " AND iLineType = " + ((int)eOrderLineType).ToString();
            try
            {
                return Convert.ToInt32(ExecuteScaler(sSQL));
            }
            catch
            {
                return 0;
            }
            
        }

    }
}
