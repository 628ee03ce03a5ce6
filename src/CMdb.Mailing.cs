/*
 * Provides the data-access helpers for greeting mail, item and sub-item names, and day-use room
 * moves. Each method builds SQL text by swapping @-placeholders or appending values, then runs it
 * through ExecuteSQL, ExecuteScaler or ds. Mailing works in three stages. CreateMailingList
 * rebuilds tmpMailingList for an item. Repeated calls to GetNextEmailDetailsBulk then hand out
 * unsent rows in batches and mark them bSend = 1. UpdMailSent records each sent mail on Orders or
 * Clients. Free-text mail content is kept as item parameters, written by UpdFreeTextMail and read
 * back by FreeTextMail. Shared state comes from _Token (mail item id, current user, reservation
 * cache) and _eLang.
 */
using EZBrain;
using EZCommon;
using EZCommon.Cache;
using EZMisc;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace LanvoVio {
    public partial class CMdb {

        public short iCurrencyByOrderId(short iItemId, int iOrderId, eOrderLineType_t eOrderLineType) {
            short iCurrency;
            // A missing order or NULL currency gives 0. The order is looked up within iItemId.
            string Q = "SELECT case when iCurrency  is null then 0 else iCurrency  end as iCurrency FROM Orders WHERE iItemId = " + iItemId.ToString() + " AND iOrderId = " + iOrderId.ToString()
                + " AND iLineType = " + (int)eOrderLineType;
            // Any exception from the query or from the conversion to short also ends in 0, so 0
            // covers a missing row, a NULL currency and a failed lookup alike.
            try {
                iCurrency = Convert.ToInt16(ExecuteScaler(Q));
            } catch {
                iCurrency = 0;
            }
            return iCurrency;
        }

        /* Create MailingLisy for the job */
        public bool CreateMailingList(bool bHeadOffice, short iItemId) {
            // The final result is the result of the last ExecuteSQL in the insert loop. Earlier
            // insert results are overwritten, and a caught exception returns false.
            bool bRetVal = true;
            string Q = "";
            try {
                DateTime dt = EZCommon.dt.Now();
                // Clears only this item's earlier list, so the rebuild starts empty while other
                // items' rows are kept.
                Q = "delete from tmpMailingList where iItemId = @iItemId";
                Q = Q.Replace("@iItemId", iItemId.ToString());
                bRetVal = ExecuteSQL(Q);

                // The stored ClientGreetingsList text has its remarks stripped before any
                // placeholder is swapped, so placeholders inside remarks are never touched.
                Q = SQLQuery("ClientGreetingsList");
                Q = RemoveRemarks(Q);
                Q = Q.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
                Q = Q.Replace("@dtDate", dt.ToString("yyyy-MM-dd"));
                Q = Q.Replace("@iItemId", iItemId.ToString());

                int iDaysTerm;
                int iDaysTermEsh;
                // Resolves the seven day-offset placeholders @iDaysTerm_0 to @iDaysTerm_6 from
                // parameters of _Token.iMailItemId, not of iItemId. A missing, non-numeric or zero
                // parameter falls back to 1 for index 1 and to 5 for every other index. Example:
                // if iDaysBeforeTerm_1 is "0" and iDaysBeforeTerm_3 is absent, @iDaysTerm_1
                // becomes 1 and @iDaysTerm_3 becomes 5.
                for (int i = 0; i < 7; i++) {
                    try {
                        iDaysTerm = Convert.ToInt32(GetParam(_Token.iMailItemId, "iDaysBeforeTerm_" + i.ToString()));
                    } catch {
                        iDaysTerm = 0;
                    }
                    if (iDaysTerm == 0) {
                        iDaysTerm = i == 1 ? 1 : 5;
                    }
                    // Only index 0 has an _Esh variant. When that parameter is missing or zero, it
                    // takes the already resolved value of index 0.
                    if (i == 0) {
                        try {
                            iDaysTermEsh = Convert.ToInt32(GetParam(_Token.iMailItemId, "iDaysBeforeTerm_" + i.ToString() + "_Esh"));
                        } catch {
                            iDaysTermEsh = 0;
                        }
                        if (iDaysTermEsh == 0) {
                            iDaysTermEsh = iDaysTerm;
                        }
                        // This replacement must come before the one for @iDaysTerm_0, because that
                        // shorter placeholder is a prefix of @iDaysTerm_0_Esh and would otherwise
                        // leave a dangling "_Esh" in the query.
                        Q = Q.Replace("@iDaysTerm_" + i.ToString() + "_Esh", iDaysTermEsh.ToString());
                    }
                    Q = Q.Replace("@iDaysTerm_" + i.ToString(), iDaysTerm.ToString());
                }

                // The query is split on '~' and section 0 is skipped, so text before the first '~'
                // never runs. Each later section is split again on the case-sensitive word UNION,
                // and each branch becomes its own INSERT ... SELECT. Example: a section "SELECT A
                // UNION SELECT B" produces two separate inserts.
                string[] Arr = Q.Split(Convert.ToChar("~"));
                for (int i = 1; i < Arr.Length; i++) {
                    Q = Arr[i];
                    Q = Q.Replace("UNION", "~");
                    string[] Arr2 = Q.Split(Convert.ToChar("~"));
                    for (int j = 0; j < Arr2.Length; j++) {
                        Q = "INSERT INTO tmpMailingList (iItemId, iId, sFullName, sEmailAdd, iLang, iEmailType, iSubItemId, iAgentId) " + Arr2[j];
                        // Section 1 can take the real R.iSubItemId and section 2 the order's agent
                        // id, each switched on by its own parameter. This works only when the
                        // branch contains the exact text being replaced; otherwise the constant 0
                        // stays.
                        if (i == 1 && GetParam(_Token.iMailItemId, "bWelcomeRoomTypeRemark") == "1") {
                            Q = Q.Replace(", 0 as iSubItemId", ", R.iSubItemId");
                        } else if (i == 2 && GetParam(_Token.iMailItemId, "bByeByeAgentTypeRemark") == "1") {
                            Q = Q.Replace(", 0 as iAgentId", ", case when O.iAgentId is null then 0 else O.iAgentId end as iAgentId");
                        }
                        bRetVal = ExecuteSQL(Q);
                    }
                }
            } catch (Exception ex) {
                // The failing query text is logged. Rows inserted before the failure stay in
                // tmpMailingList.
                CLogger.LogErr("CreateMailingList " + Q, ex);
                return false;
            }

            return bRetVal;
        }

        /* Return current batch email details and update tmp table */
        public DataSet GetNextEmailDetailsBulk(short iItemId) {
            // Chooses one group of unsent rows by taking, in turn, the smallest email type, then
            // the smallest language within it, then the smallest entity (sub-item for type 0,
            // agent for type 1). It returns up to Mails_Bcc_Bulk rows of that group. Because
            // returned rows are marked sent, repeated calls walk the groups in ascending order
            // until the table is used up.
            int iEmailType;
            short iLang;
            int iEntityId;
            string Q;
            string sBccBulk;

            DataSet dsAll = null;
            DataSet dsClone = null;
            try {
                EZCommon.dt.Now();
                sBccBulk = GetParam("Mails_Bcc_Bulk");

                Q = "SELECT MIN(iEmailType) FROM tmpMailingList WHERE iItemId = @iItemId and bSend = 0";
                Q = Q.Replace("@iItemId", iItemId.ToString());
                try {
                    // If the scalar can't be converted, -1 is used and the following queries
                    // filter on that value.
                    iEmailType = Convert.ToInt32(ExecuteScaler(Q));
                } catch {
                    iEmailType = -1;
                }
                Q = "SELECT MIN(iLang) FROM tmpMailingList WHERE iItemId = @iItemId and bSend = 0 and iEmailType = " + iEmailType.ToString();
                Q = Q.Replace("@iItemId", iItemId.ToString());
                try {
                    iLang = Convert.ToInt16(ExecuteScaler(Q));
                } catch {
                    iLang = -1;
                }

                // Email types other than 0 and 1 keep iEntityId 0. They are then matched on
                // iSubItemId = 0, which is the constant CreateMailingList inserts unless the
                // sub-item replacement was applied.
                iEntityId = 0;
                if (iEmailType == 0) {
                    Q = "SELECT MIN(iSubItemId) FROM tmpMailingList WHERE iItemId = @iItemId and bSend = 0 and iEmailType = " + iEmailType.ToString() + " and iLang = " + iLang.ToString();
                    Q = Q.Replace("@iItemId", iItemId.ToString());
                    try {
                        // A conversion failure falls back to -1.
                        iEntityId = Convert.ToInt32(ExecuteScaler(Q));
                    } catch {
                        iEntityId = -1;
                    }
                } else if (iEmailType == 1) {
                    Q = "SELECT MIN(iAgentId) FROM tmpMailingList WHERE iItemId = @iItemId and bSend = 0 and iEmailType = " + iEmailType.ToString() + " and iLang = " + iLang.ToString();
                    Q = Q.Replace("@iItemId", iItemId.ToString());
                    try {
                        iEntityId = Convert.ToInt32(ExecuteScaler(Q));
                    } catch {
                        iEntityId = -1;
                    }
                }
                // Both branches alias the entity column as iEntityId, so callers read one column
                // name whatever the email type.
                if (iEmailType != 1) {
                    Q = "SELECT T.iLineId, T.iItemId, T.iId, T.sFullName, T.sEmailAdd, T.iEmailType, T.iLang, T.iSubItemId as iEntityId " +
                           "FROM tmpMailingList as T " +
                          "WHERE T.iItemId = @iItemId and T.bSend = 0 " +
                            "AND iEmailType = " + iEmailType.ToString() + " and iLang = " + iLang.ToString() + " and iSubItemId = " + iEntityId.ToString();
                } else {
                    Q = "SELECT T.iLineId, T.iItemId, T.iId, T.sFullName, T.sEmailAdd, T.iEmailType, T.iLang, T.iAgentId as iEntityId " +
                           "FROM tmpMailingList as T " +
                          "WHERE T.iItemId = @iItemId and T.bSend = 0 " +
                            "AND iEmailType = " + iEmailType.ToString() + " and iLang = " + iLang.ToString() + " and iAgentId = " + iEntityId.ToString();
                }
                Q = Q.Replace("@iItemId", iItemId.ToString());

                dsAll = ds(Q);

                // The clone copies only column names and types, so rows can be imported into it
                // without the source's keys or constraints.
                dsClone = new DataSet();
                dsClone.Tables.Add();
                for (int i = 0; i < dsAll.Tables[0].Columns.Count; i++) {
                    dsClone.Tables[0].Columns.Add(dsAll.Tables[0].Columns[i].ColumnName, dsAll.Tables[0].Columns[i].DataType);
                }

                // The batch size comes from the Mails_Bcc_Bulk parameter. Example: a value of 50
                // with 120 matching rows returns the first 50; the next call returns the next 50,
                // since the first ones now have bSend = 1. A non-numeric value throws and leads to
                // null. A value of 0 returns an empty table and marks nothing.
                int iRec = Convert.ToInt32(sBccBulk);
                for (int i = 0; i < iRec; i++)
                    if ((i < dsAll.Tables[0].Rows.Count)) {
                        dsClone.Tables[0].ImportRow(dsAll.Tables[0].Rows[i]);
                    } else {
                        break;
                    }
                int iLineId;
                DataTable dt1 = dsClone.Tables[0];
                // Each returned row is marked sent by iLineId before the caller gets the batch,
                // and update results are not checked. Rows are therefore consumed whether or not
                // they are later mailed.
                for (int i = 0; i < dt1.Rows.Count; i++) {
                    iLineId = Convert.ToInt32(dt1.Rows[i]["iLineId"]);
                    Q = "UPDATE tmpMailingList set bSend = 1 WHERE iLineId = " + iLineId.ToString();
                    ExecuteSQL(Q);
                }
            } catch (Exception ex) {
                // On error the method returns null rather than an empty set, and rows already
                // marked stay marked.
                CLogger.LogErr("GetNextEmailDetails", ex);
                return null;
            }

            return dsClone;
        }

        /* Update Mail Type Sent */
        public void UpdMailSent(short iItemId, int iId, eMailType_t eMailType) {
            // Welcome and bye-bye mails treat iId as an order id and flag Orders rows with
            // iLineType 0. Every other type treats iId as a client id on Clients. The two holiday
            // types share dtHolidayMail, and the date types store today's date without time.
            string Q = "";
            switch (eMailType) {
                case eMailType_t.WelcomeLetter:
                    Q = "UPDATE Orders SET bWelcomeMail = 1 WHERE iItemId = " + iItemId.ToString() + " and iLineType = 0 and iOrderId = " + iId.ToString();
                    break;
                case eMailType_t.ByeByeLetter:
                    Q = "UPDATE Orders SET bByeByeMail = 1 WHERE iItemId = " + iItemId.ToString() + " and iLineType = 0 and iOrderId = " + iId.ToString();
                    break;
                case eMailType_t.BirthDayWish:
                    Q = "UPDATE Clients SET dtBirthMail = '" + EZCommon.dt.Now().ToString("yyyy-MM-dd") + "' WHERE iItemId = " + iItemId.ToString() + " and iClientId = " + iId.ToString();
                    break;
                case eMailType_t.WeddingAnniversary:
                    Q = "UPDATE Clients SET dtMarriageMail = '" + EZCommon.dt.Now().ToString("yyyy-MM-dd") + "' WHERE iItemId = " + iItemId.ToString() + " and iClientId = " + iId.ToString();
                    break;
                case eMailType_t.FreeTextMail:
                    Q = "UPDATE Clients SET bFreeTextMail = 1 WHERE iItemId = " + iItemId.ToString() + " and iClientId = " + iId.ToString();
                    break;
                case eMailType_t.JewishHolidayGreeetings:
                case eMailType_t.ChristianHolidayGreetings:
                    Q = "UPDATE Clients SET dtHolidayMail = '" + EZCommon.dt.Now().ToString("yyyy-MM-dd") + "' WHERE iItemId = " + iItemId.ToString() + " and iClientId = " + iId.ToString();
                    break;
            }

            ExecuteSQL(Q);
        }

        /* Create item calendar XML - HOTELS*/
        public string xmlItemCalendarMonths(DateTime dtDate) {
            // Builds the XML by concatenation with no escaping. dir is 0 for Hebrew and 1 for
            // every other language.
            string sXml = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>";
            sXml += "<Root>";

            // Direction
            sXml += "<dir>" + (_eLang == eLang_t.Hebrew ? "0" : "1") + "</dir>";

            // Lang
            sXml += "<iLang>" + ((int)_eLang).ToString() + "</iLang>";

            // Returns the six months of the half-year containing dtDate, all in dtDate's year.
            // Example: any date in September gives months 7 to 12; any date in March gives months
            // 1 to 6. A bare Year element follows the Table elements.
            if (dtDate.Month < 7) {
                for (int i = 0; i < 6; i++)
                    sXml += "<Table>" +
                        "<Year>" + dtDate.Year.ToString() + "</Year>" +
                        "<Month>" + (1 + i).ToString() + "</Month>" +
                        "</Table>";
            } else {
                for (int i = 0; i < 6; i++)
                    sXml += "<Table>" +
                        "<Year>" + dtDate.Year.ToString() + "</Year>" +
                        "<Month>" + (7 + i).ToString() + "</Month>" +
                        "</Table>";
            }
            sXml = sXml + "<Year>" + dtDate.Year.ToString() + "</Year>";
            sXml += "</Root>";

            return sXml;
        }

        /* Turn on Free-Text Flag */
        public bool UpdFreeTextMailFlag(bool bNotSend) {
            // Uses item 0 (no item filter), language -1 (any), status 0 (no status filter) and
            // intersection mode. With bNotSend false, every client ends with bFreeTextMail = 0 and
            // today's date.
            return UpdFreeTextMailFlag(bNotSend, 0, -1, 0, true);
        }
        public bool UpdFreeTextMailFlag(bool bNotSend, short iItemId, short iLang, int iStatus, bool bIntersection) {
            string Q = "";
            string QS = "";
            bool bRetval = false;

            try {
                // The first statement sets the flag to 1 with a fixed date for every client of the
                // item, or for all clients when iItemId is 0. The second statement then sets only
                // the filtered subset back to 0 with today's date. Matching clients end with 0 and
                // the rest with 1.
                Q = "UPDATE Clients SET bFreeTextMail = 1, dtFreeTextMail = '" + "1990-01-01" + "'";

                if (iItemId > 0) {
                    Q += " WHERE iItemId = " + iItemId.ToString();
                }

                bRetval = ExecuteSQL(Q);

                if (!bNotSend) {
                    Q = "UPDATE Clients SET bFreeTextMail = 0, dtFreeTextMail = '" + EZCommon.dt.Now().ToString("yyyy-MM-dd") + "'";

                    if (iItemId > 0) {
                        Q += " WHERE iItemId = " + iItemId.ToString();
                    }
                    // Language and status filters are appended with AND after the item WHERE
                    // clause.
                    if (iLang > -1) {
                        Q += " AND iLang = " + iLang.ToString();
                    }
                    if (iStatus > 0) {
                        Q += " AND iStatus > 0";

                        // Turns the iStatus bitmask into one test per set bit. power starts at 1,
                        // so bit value 1 is never tested. Example: iStatus 6 tests 2 and 4 and
                        // stops when 16 is no longer below 12, giving ((iStatus & 2)>0) AND
                        // ((iStatus & 4)>0), or the same joined with OR when bIntersection is
                        // false.
                        for (int power = 1; System.Math.Pow(2, power) < iStatus * 2; power++) {
                            if (((Convert.ToInt32(System.Math.Pow(2, power))) & iStatus) > 0) {
                                int iExp = power;
                                iExp = Convert.ToInt32(System.Math.Pow(Convert.ToDouble(2), Convert.ToDouble(iExp)));
                                QS += (QS.Length > 0 ? (bIntersection ? " AND " : " OR ") : " ") + "((iStatus & " + iExp.ToString() + ")>0)";
                            }
                        }
                        if (QS.Length > 0) {
                            Q += " AND (";
                            Q += QS;
                            Q += ")";
                        }
                    }

                    bRetval = ExecuteSQL(Q);
                }
            } catch {
            }

            // Exceptions are swallowed, so the result is whatever the last completed ExecuteSQL
            // returned, or false if none completed.
            return bRetval;
        }

        /* Update Free-Text Mail To Send */
        public bool UpdFreeTextMail(short iItemId, string sSubject, string sText, string sAttachFile, string sPicNoTextPath) {
            bool bRetVal;
            // The picture-without-text flag is true whenever a picture path is given, and it is
            // stored as the string form of the bool.
            bool bPicNoText = (sPicNoTextPath.Length > 0);

            // In the subject each double quote becomes two single quotes; in the body each becomes
            // one single quote.
            if (sSubject.IndexOf("\"") > -1) {
                sSubject = sSubject.Replace("\"", "''");
            }
            bRetVal = SetParamLong(iItemId, "FreeText_Subject", sSubject);
            // Saving the subject gates everything else, and saving the body gates the last three
            // saves. Those three results are not checked, so the return value reflects only the
            // subject and body.
            if (bRetVal) {
                if (sText.IndexOf("\"") > -1) {
                    sText = sText.Replace("\"", "'");
                }
                bRetVal = SetParamLong(iItemId, "FreeText_Body", sText);
                if (bRetVal) SetParamLong(iItemId, "FreeText_File0", sAttachFile);
                if (bRetVal) SetParamLong(iItemId, "MyGreetPicPath_5", sPicNoTextPath);
                if (bRetVal) SetParam(iItemId, "bFreetxt_PicNoText", bPicNoText.ToString());
            }

            return bRetVal;
        }

        /* Updates Free-Text Mail To Send */
        public bool FreeTextMail(short iItemId, ref string sSubject, ref string sText, ref string sAttachFiles, ref string sPicNoTextPath) {
            // Reads back the keys UpdFreeTextMail writes. Null, and for the two paths also the
            // text "undefined", becomes an empty string. The method always returns true.
            sSubject = GetParamLong(iItemId, "FreeText_Subject");
            if (sSubject == null) sSubject = "";
            sText = GetParamLong(iItemId, "FreeText_Body");
            if (sText == null) sText = "";
            sAttachFiles = GetParamLong(iItemId, "FreeText_File0");
            if (sAttachFiles == null || sAttachFiles == "undefined") sAttachFiles = "";
            sPicNoTextPath = GetParamLong(iItemId, "MyGreetPicPath_5");
            if (sPicNoTextPath == null || sPicNoTextPath == "undefined") sPicNoTextPath = "";
            return true;
        }

        /* GET Item Name*/
        public string ItemName(short iItemId) {
            string Q = "SELECT sName FROM Items where iItemId = " + iItemId.ToString();
            return ExecuteScaler(Q);
        }
        public string ItemName(short iItemId, eLang_t eLang) {
            string Q;
            string sName = "";

            // Hebrew names live in Items itself. Other languages come from ItemsLang and fall back
            // to the Items name when that row is missing or empty.
            if (eLang == eLang_t.Hebrew) {
                return ItemName(iItemId);
            }

            Q = "SELECT sName FROM ItemsLang WHERE iLang = " + Convert.ToInt16(eLang).ToString() + " AND iItemId = " + iItemId.ToString();
            sName = ExecuteScaler(Q);
            if (sName == null || sName.Length == 0) return ItemName(iItemId);
            return sName;
        }

        /* SET Item Name*/
        public bool SetItemName(short iItemId, string sName, eLang_t eLang) {
            // Hebrew is refused because its name is kept in Items, which this method does not
            // write.
            if (eLang == eLang_t.Hebrew) {
                return false;
            }

            string Q = "SELECT COUNT(*) FROM ItemsLang WHERE iItemId = " + iItemId.ToString() + " AND iLang = " + Convert.ToInt16(eLang).ToString();
            int iCount;
            // A failed count is treated as 0 and leads to an INSERT. Single quotes in the name are
            // doubled so they stay inside the SQL literal.
            try {
                iCount = Convert.ToInt32(ExecuteScaler(Q));
            } catch {
                iCount = 0;
            }
            if (iCount > 0) {
                Q = "UPDATE ItemsLang SET sName = '" + (sName ?? "").Replace("'", "''") + "' WHERE iItemId = " + iItemId.ToString() + " AND iLang = " + Convert.ToInt16(eLang).ToString();
            } else {
                Q = "INSERT INTO ItemsLang (iItemId, sName, iLang) VALUES(" + iItemId.ToString() + ",'" + (sName ?? "").Replace("'", "''") + "'," + Convert.ToInt16(eLang).ToString() + ")";
            }

            return ExecuteSQL(Q);
        }

        /* GET Sub-Item Name*/
        public string SubItemName(int iSubItemId) {
            string Q = "SELECT sName FROM SubItems WHERE iSubItemId = " + iSubItemId.ToString();
            string sName = ExecuteScaler(Q);

            // A missing sub-item gives an empty string rather than null.
            if (sName != null) return sName;
            return "";
        }
        public string SubItemName(int iSubItemId, eLang_t eLang) {
            // Only English falls back, to SubItems.sName_1. Other languages can return null or an
            // empty string when no translation exists.
            if (eLang == eLang_t.Hebrew) {
                return SubItemName(iSubItemId);
            }

            string Q = "SELECT sName FROM SubItemsLang WHERE iLang = " + Convert.ToInt16(eLang).ToString() + " AND iSubItemId = " + iSubItemId.ToString();
            string sName = ExecuteScaler(Q);
            if (sName == null || sName.Length == 0) {
                if (eLang == eLang_t.English) {
                    Q = "SELECT sName_1 FROM SubItems WHERE iSubItemId = " + iSubItemId.ToString();
                    sName = ExecuteScaler(Q);
                }
            }
            return sName;
        }
        public bool IsDorm(int iSubItemId) {
            // A NULL flag counts as 0, so the result is true only for a stored value above 0.
            string Q = "SELECT case when bDorm is null then 0 else bDorm end FROM SubItems WHERE iSubItemId = " + iSubItemId.ToString();
            return (ExecuteIntScalar(Q) > 0);
        }
        public bool bMngByBed(int iSubItemId) {
            // Same result as IsMngByBed, which it calls directly.
            return IsMngByBed(iSubItemId);
        }
        public bool IsMngByBed(int iSubItemId) {
            string Q = "SELECT case when bMngByBed is null then 0 else bMngByBed end FROM SubItems WHERE iSubItemId = " + iSubItemId.ToString();
            return (ExecuteIntScalar(Q) > 0);
        }
        public bool SetSubItemName(short iItemId, int iSubItemId, string sName, eLang_t eLang) {
            if (eLang == eLang_t.Hebrew) {
                return false;
            }

            // Works like SetItemName, but the row is keyed by item, sub-item and language
            // together.
            string Q = "SELECT COUNT(*) FROM SubItemsLang WHERE iItemId = " + iItemId.ToString() + " AND iSubItemId = " + iSubItemId.ToString() + " AND iLang = " + Convert.ToInt16(eLang).ToString();
            int iCount;
            try {
                iCount = Convert.ToInt32(ExecuteScaler(Q));
            } catch {
                iCount = 0;
            }
            if (iCount > 0) {
                Q = "UPDATE SubItemsLang SET sName = '" + (sName ?? "").Replace("'", "''") + "' WHERE iItemId = " + iItemId.ToString() + " AND iSubItemId = " + iSubItemId.ToString() + " AND iLang = " + Convert.ToInt16(eLang).ToString();
            } else {
                Q = "INSERT INTO SubItemsLang (iItemId, iSubItemId, sName, iLang) VALUES(" + iItemId.ToString() + "," + iSubItemId.ToString() + ",'" + (sName ?? "").Replace("'", "''") + "'," + Convert.ToInt16(eLang).ToString() + ")";
            }
            return ExecuteSQL(Q);
        }

        /* GET City Name*/
        public string CityName(short iItemId) {
            string Q = "SELECT sCityName FROM Items WHERE iItemId = " + iItemId.ToString();
            return ExecuteScaler(Q);
        }
        public string CityName(short iItemId, eLang_t eLang) {
            if (eLang == eLang_t.Hebrew) {
                return CityName(iItemId);
            }

            // Unlike ItemName, there is no fallback to the Hebrew value, so a missing translation
            // returns whatever ExecuteScaler gives for no row.
            string Q = "SELECT sCityName FROM ItemsLang WHERE iLang = " + Convert.ToInt16(eLang).ToString() + " AND iItemId = " + iItemId.ToString();
            return ExecuteScaler(Q);
        }

        /* SET City Name*/
        public bool SetCityName(short iItemId, string sName, eLang_t eLang) {
            if (eLang == eLang_t.Hebrew) {
                return false;
            }

            // Only an UPDATE is issued, so a language with no ItemsLang row gets no city name
            // here; SetItemName is the method that creates that row.
            string Q = "UPDATE ItemsLang SET sCityName = '" + (sName ?? "").Replace("'", "''") + "' WHERE iItemId = " + iItemId.ToString() + " AND iLang = " + Convert.ToInt16(eLang).ToString();
            return ExecuteSQL(Q);
        }

        /* GIEN ROOM NAME */
        public string RoomName(short iItemId, short iRoomId, eLang_t eLang) {
            // Returns the single sRoomName stored for this item and room.
            string Q = "SELECT sRoomName FROM tblSIRoomsNames WHERE iItemId = " + iItemId.ToString() + " and iRoomId = " + iRoomId.ToString();
            return ExecuteScaler(Q);
        }

        /* GET User Name*/
        public string UserName(short iItemId, short iUserId) {
            string sUserName = "";

            // These two built-in user ids get fixed labels with no Users lookup.
            if (iUserId == (short)eUserId_t.ChannelManager) {
                sUserName = "Channel Manager";
            } else if (iUserId == (short)eUserId_t.MidaliaExtranet) {
                sUserName = "Midalia Extranet";
            } else {
                string Q = "SELECT sFullName FROM Users WHERE iItemId = " + iItemId.ToString() + " and iUserId = " + iUserId.ToString();
                sUserName = ExecuteScaler(Q);
            }
            return sUserName;
        }

        /* GET Status Name */
        public string RoomStatusName(short iItemId, short iStatus, eLang_t eLang) {
            string sDesc = "";

            // The four standard line statuses are translated by key into eLang. Any other status
            // reads the item's own RoomStatus description, which is not translated.
            switch (iStatus) {
                case (short)eResLineStatus_t.Reserved:
                    sDesc = Translate("reserved", eLang);
                    break;
                case (short)eResLineStatus_t.Confirmed:
                    sDesc = Translate("confirmed", eLang);
                    break;
                case (short)eResLineStatus_t.CheckedIn:
                    sDesc = Translate("CheckedIn", eLang);
                    break;
                case (short)eResLineStatus_t.CheckedOut:
                    sDesc = Translate("CheckedOut", eLang);
                    break;
                default:
                    string Q = "select sDesc from RoomStatus where iItemId = " + iItemId.ToString() + " and iStatusId = " + iStatus.ToString();
                    sDesc = ExecuteScaler(Q);
                    break;
            }

            return sDesc;
        }

        /* Get Items Tel1 Tel2 */
        public string ItemTels(short iItemId) {
            string Q;
            // The two phones are joined with a space inside SQL. Under SQL Server's default
            // null-concatenation setting, a NULL in either column makes the whole result NULL.
            Q = "SELECT sTel1 + ' ' + sTel2 FROM Items where iItemId = " + iItemId.ToString();
            return ExecuteScaler(Q);
        }

        /* SPY */
        public string Spy(short iItemId) {
            string QS = SQLQuery("Spy");
            string sSpy = "";
            // Each '~'-separated part of the stored Spy query runs as a scalar, and every result
            // is followed by ';'. Example: three parts returning a, b and c give "a;b;c;".
            string[] Arr = QS.Replace("@iItemId", iItemId.ToString()).Split(Convert.ToChar("~"));
            for (int i = 0; i < Arr.Length; i++) {
                sSpy = sSpy + ExecuteScaler(Arr[i]) + ";";
            }
            return sSpy;
        }

        /* Count Items */
        public int CountItems() {
            // Counts items across the whole table, with no item filter.
            string Q = "select count(*) from Items";
            return Convert.ToInt32(ExecuteScaler(Q));
        }

        /* Move Day Use Room */
        public int MoveDayUseRoom(short iItemId, int iReservationLineId, int iSubItemId_New, short iRoomId_New) {
            // Moves the line in place to the new sub-item and room. The line id is returned
            // unchanged whether or not the update succeeded.
            int iNewLineId = iReservationLineId;
            string Q = "update Reservations " +
                "set iSubItemId = @iSubItemId, iRoomId = @iRoomId, dtRepl = '@dtNow' " +
                "where iItemId = @iItemId and iLineId = @iLineId";
            Q = Q.Replace("@iItemId", iItemId.ToString());
            Q = Q.Replace("@iLineId", iNewLineId.ToString());
            Q = Q.Replace("@iSubItemId", iSubItemId_New.ToString());
            Q = Q.Replace("@iRoomId", iRoomId_New.ToString());
            Q = Q.Replace("@dtNow", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm"));
            ExecuteSQL(Q);
            return iNewLineId;
        }

        /* Move Day Use Room */
        public int MoveDayUseRoom(short iItemId, int iReservationLineId, int iOrderId, int iSubItemId_Source, short iResLineId_Source, DateTime dtDate, int iSubItemId_New, short iRoomId_Source, short iRoomId_New, short iHour_Source, short iMinutes_Source, short iHour_New, short iMinutes_New, int iDuration_Minutes, bool bSaveHistory) {
            int iNewLineId = 0;
            int iLineId = iReservationLineId;
            string Q;

            // When the time and sub-item stay the same, only the room column is rewritten, even if
            // the room is also unchanged.
            if (iHour_Source == iHour_New && iMinutes_Source == iMinutes_New && iSubItemId_Source == iSubItemId_New) {
                Q = "update Reservations " +
                    "set iRoomId = @iRoomId, dtRepl = '@dtNow' " +
                    "where iItemId = @iItemId and iLineId = @iLineId";
                Q = Q.Replace("@iItemId", iItemId.ToString());
                Q = Q.Replace("@iLineId", iLineId.ToString());
                Q = Q.Replace("@iRoomId", iRoomId_New.ToString());
                Q = Q.Replace("@dtNow", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm"));
                ExecuteSQL(Q);
                iNewLineId = iLineId;
            } else {
                // Runs when the sub-item or room changes. The stored UpdReservation text must have
                // at least eight '~'-separated parts, because parts 7 and 2 are indexed directly
                // outside any try.
                if (iSubItemId_Source != iSubItemId_New || iRoomId_Source != iRoomId_New) {
                    Q = SQLQuery("UpdReservation");
                    Q = RemoveRemarks(Q);

                    Q = Q.Replace("@iItemId", iItemId.ToString());
                    Q = Q.Replace("@iOrderId", iOrderId.ToString());
                    Q = Q.Replace("@dtCreated", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    Q = Q.Replace("@dtUpdate", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    Q = Q.Replace("@iCreatedBy", _Token.iCurrUserId.ToString());
                    Q = Q.Replace("@iUpdateBy", _Token.iCurrUserId.ToString());

                    string[] Arr = Q.Split(Convert.ToChar("~"));

                    if (bSaveHistory) {
                        int iNewLine;

                        // Get old resource line
                        Q = Arr[7];
                        try {
                            // The next line number is the scalar plus one, so a failed or
                            // non-numeric read gives 1.
                            iNewLine = Convert.ToInt32(ExecuteScaler(Q));
                        } catch {
                            iNewLine = 0;
                        }
                        // The query and result are written through LogErr on every call that saves
                        // history, not only on failure.
                        CLogger.LogErr("InsUpdResLine1.Query:" + Q + "Result:" + iNewLine.ToString());
                        iNewLine++;

                        // Insert new resource line
                        Q = Arr[2];
                        Q = Q.Replace("@iLineId", iLineId.ToString());
                        Q = Q.Replace("@iNewLineId", iNewLine.ToString());
                        ExecuteSQL(Q);
                    }

                    // Update original line
                    Q = "update Reservations " +
                        "set iSubItemId = @iSubItemId, iRoomId = @iRoomId, dtStart = '@dtStart', dtEnd = '@dtEnd', dtRepl = '@dtRepl' " +
                        "where iItemId = @iItemId and iLineId = @iLineId";
                    Q = Q.Replace("@iItemId", iItemId.ToString());
                    Q = Q.Replace("@iLineId", iLineId.ToString());
                    Q = Q.Replace("@iSubItemId", iSubItemId_New.ToString());
                    Q = Q.Replace("@iRoomId", iRoomId_New.ToString());
                    // dtEnd is stored as the day before dtDate. Only dates are written here, so
                    // times are set only by the block below.
                    Q = Q.Replace("@dtStart", dtDate.ToString("yyyy-MM-dd"));
                    Q = Q.Replace("@dtEnd", dtDate.AddDays(-1).ToString("yyyy-MM-dd"));
                    Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    // Succeeds with the original line id, because the same line is updated rather
                    // than a new one being returned; failure gives 0.
                    iNewLineId = ExecuteSQL(Q) ? iLineId : 0;
                }

                // Example: new time 14:30 with a 90-minute duration gives In 14:30 and Out 16:00,
                // dtStart dtDate at 14:30, and a stored dtEnd one day before dtDate. A duration
                // crossing midnight, such as 23:00 plus 120, stores dtEnd as dtDate itself.
                if (iHour_Source != iHour_New || iMinutes_Source != iMinutes_New) {
                    // Get new check-in and check-out time
                    DateTime dt, dt1;
                    // The fixed base date only carries the time of day. ToShortTimeString and the
                    // later Convert.ToDateTime both follow the current culture's formats.
                    dt = Convert.ToDateTime("2001-01-01");
                    dt = dt.AddHours(iHour_New);
                    string In, Out;
                    dt1 = dt.AddMinutes(iMinutes_New);
                    In = dt1.ToShortTimeString();
                    dt = dt1.AddMinutes(iDuration_Minutes);
                    Out = dt.ToShortTimeString();

                    DateTime dtStart = Convert.ToDateTime(dtDate.ToShortDateString() + " " + In);
                    DateTime dtEnd = dtStart.AddMinutes(iDuration_Minutes);

                    Q = "update Reservations " +
                        "set dtStart = '@dtStart', dtEnd = '@dtEnd', sCheckinTime = '@sCheckinTime', sCheckOutTime = '@sCheckOutTime', dtRepl = '@dtRepl' " +
                        "where iItemId = @iItemId and iLineId = @iLineId";
                    Q = Q.Replace("@iItemId", iItemId.ToString());
                    Q = Q.Replace("@iLineId", iLineId.ToString());
                    Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    Q = Q.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
                    Q = Q.Replace("@dtEnd", dtEnd.AddDays(-1).ToString("yyyy-MM-dd"));
                    Q = Q.Replace("@sCheckinTime", In.ToString());
                    Q = Q.Replace("@sCheckOutTime", Out.ToString());
                    // The line id is set here only when the resource did not change. If it did
                    // change, the value from the resource update stands even if this time update
                    // fails.
                    if (ExecuteSQL(Q) && iSubItemId_Source == iSubItemId_New && iRoomId_Source == iRoomId_New) iNewLineId = iLineId;
                }
            }
            return iNewLineId;
        }

        /* Park Room */
        public int ParkRoom(short iItemId, int iLineId) {
            string Q = "update Reservations " +
                "set iLineStatus = 9, dtRepl = '@dtNow' " +
                "where iItemId = @iItemId and iLineId = @iLineId";
            Q = Q.Replace("@iItemId", iItemId.ToString());
            Q = Q.Replace("@iLineId", iLineId.ToString());
            Q = Q.Replace("@dtNow", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm"));
            bool bRetVal = ExecuteSQL(Q);

            // The cache entry is marked dirty even when the update fails.
            bxReservations rl = _Token.Cache.ResLines.Get(iItemId, iLineId);
            // The cache entry is marked dirty using the status and dates from the cached entry
            // itself, read after the database update.
            _Token.Cache.ResLines.MarkDirty(iItemId, iLineId, rl.iLineStatus, rl.dtStart, rl.dtEnd);

            // Returns 0 when the update failed, otherwise the same line id.
            if (!bRetVal) return 0;
            return iLineId;
        }
    }
}
