/*
 * Reads and writes the CMdb data behind reservation add-ons, activities, cleaning schedules,
 * service workers and free-text remarks. Each method builds SQL text in one of two ways. Some
 * write it inline with string.Format or concatenation. Others fetch a named query with SQLQuery,
 * split it on '~' and pick one section by index. In both cases placeholders such as "@iItemId" are
 * swapped for literal values with string.Replace. The text then runs through ds for a DataSet,
 * ExecuteIntScalar for a count or single value, or ExecuteSQL for a write. The public dsActivities
 * and dsWorkersScheduler overloads all feed private versions that choose between an id lookup and
 * a date-window lookup.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Data.SqlTypes;
using EzBrain;
using EZCommon;
using EZMisc;
using EzModel.Data;

namespace LanvoVio
{
    public partial class CMdb
    {
        /// <summary>
        /// Returns the reservation-form add-on rows for an order or a single reservation line, then
        /// sets bIsActivity to "1" on each row whose extra is linked in ActivitiesJoinExtras. The
        /// result's first table must expose iItemId, iExtraId and bIsActivity columns, or the row
        /// loop throws.
        /// </summary>
        public DataSet dsReservationFormAdds(short iItemId, eOrderLineType_t eLineType, int iOrderId, int iReservationLineId, bool bIsConfirmation, bool bWithCPaid, eInvoiceType_t eInvoiceType)
        {
            string sSQL = SQLQuery("ReservationForm");
            // These four placeholders are bound before the split, so they apply to every '~'
            // section of the ReservationForm text, not only the section chosen below.
            sSQL = sSQL.Replace("@iLineType", ((int)eLineType).ToString());
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iOrderId", iOrderId.ToString());
            sSQL = sSQL.Replace("@bIsConfirmation", bIsConfirmation ? "1" : "0");

            string[] args = sSQL.Split(Convert.ToChar("~"));

            // A positive line id selects the single-line section and binds only that id; zero or
            // -1 selects the section for the whole order, where "@iReservationLineId" stays
            // unreplaced.
            if(iReservationLineId > 0)
            {
                sSQL = args[3]; sSQL = sSQL.Replace("@iReservationLineId", iReservationLineId.ToString());
            }
            else
            {
                sSQL = args[2];
            }

            if (bWithCPaid)
            {
                sSQL = sSQL.Replace("/*bWithCPaidTbls", ""); sSQL = sSQL.Replace("bWithCPaidTbls*/", "");
                // Only one of the two paid blocks is enabled. A receipt opens the receipts block,
                // and every other invoice type opens the invoices block.
                if (eInvoiceType == eInvoiceType_t.InvoiceTypeReceipt)
                {
                    sSQL = sSQL.Replace("/*bWithCPaidReciepts", ""); sSQL = sSQL.Replace("bWithCPaidReciepts*/", "");
                }
                else
                {
                    sSQL = sSQL.Replace("/*bWithCPaidInvoices", ""); sSQL = sSQL.Replace("bWithCPaidInvoices*/", ""); 
                }
            }
            

            DataSet ds1 = ds(sSQL);
            // Runs one count query per returned row. Rows with no active ActivitiesJoinExtras
            // match keep whatever bIsActivity value the main query produced.
            foreach (DataRow dr in ds1.Tables[0].Rows)
            {
                sSQL = "select count(iExtraId) from ActivitiesJoinExtras as AJE where bStatus = 1 and AJE.iExtraItemId = @iItemId and AJE.iExtraId = @iExtraId";
                sSQL = sSQL.Replace("@iItemId", dr["iItemId"].ToString());
                sSQL = sSQL.Replace("@iExtraId", dr["iExtraId"].ToString());
                if (ExecuteIntScalar(sSQL) > 0)
                {
                    dr["bIsActivity"] = "1";
                }
            }
            return ds1;
        }

        #region Misc

        public DataSet dsActivitiesJoinExtras(short iItemId, short iExtraId)
        {
            // The filter pattern "({1} = 0 OR ({1} > 0 and iExtraId = {1}))" returns all extras
            // for zero and only that extra for a positive id. A negative id matches nothing. For
            // example, iExtraId 5 becomes "(5 = 0 OR (5 > 0 and iExtraId = 5))".
            string sSQL = string.Format("select * from ActivitiesJoinExtras where iExtraItemId = {0} and bStatus = 1 and ({1} = 0 OR ({1} > 0 and iExtraId = {1}))", iItemId, iExtraId);
           
            return ds(sSQL);
        }


        public DataSet dsExtrasDepartments(short iItemId, short iDeptId)
        {
            // The blank sDesc_1, sDeptDesc, sDeptDesc_1 and sPic columns and the zero iSort give
            // the result a fixed shape. That shape holds even though these values are not read
            // from ExtrasDepartments.
            string sSQL = string.Format("select iItemId, iDeptId, bActive, iBonType, iFireType, iParentDeptId, sDesc, iFlag, sColor, '' as sDesc_1, 0 as iSort, '' as sDeptDesc, '' as sDeptDesc_1, '' as sPic from ExtrasDepartments where iItemId = {0} and bActive = 1 and ({1} = 0 OR ({1} > 0 and iDeptId = {1}))", iItemId, iDeptId);
            return ds(sSQL);
        }

        public DataSet dsAddsMealsTiming_PlusExtraType(short iItemId, DateTime dtStart, DateTime dtEnd)
        {
            string sSQL = SQLQuery("Misc_2");
            // Section 4 of the Misc_2 query. The start and end are bound as dates only, so any
            // time of day passed in is dropped.
            sSQL = sSQL.Split(Convert.ToChar("~"))[4];

            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));

            return ds(sSQL);
        }

        public DataSet dsAddsMealsTiming(short iItemId, DateTime dtStart, DateTime dtEnd)
        {
            // Both ends are inclusive and compared as yyyy-MM-dd text, so a range from day D to
            // day D returns the rows dated D.
            string sSQL = string.Format("select * from AddsMealsTiming where iItemId = {0} and '{1}' <= dtDate and dtDate <= '{2}'", iItemId, dtStart.ToString("yyyy-MM-dd"), dtEnd.ToString("yyyy-MM-dd"));
            return ds(sSQL);
        }

        public DataSet dsAddsMealsTiming(short iItemId, int iAddsLineId)
        {
            string sSQL = string.Format("select * from AddsMealsTiming where iItemId = {0} and iAddsLineId = {1}", iItemId, iAddsLineId);
            return ds(sSQL);
        }

        public DataSet dsReservations(bool bHeadOffice, short iItemId, DateTime dtStart, DateTime dtEnd)
        {
            string sSQL = SQLQuery("Misc");
            // Section 13 of the Misc query. bHeadOffice is bound as 1 or 0.
            sSQL = sSQL.Split(Convert.ToChar("~"))[13];

            sSQL = sSQL.Replace("@bHeadOffice", (bHeadOffice ? 1 : 0).ToString());
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));

            return ds(sSQL);
        }

        public DataSet dsReservations_2(short iItemId, short iItemBranchId, DateTime dtStart, DateTime dtEnd)
        {
            string sSQL = SQLQuery("Misc");
            sSQL = sSQL.Split(Convert.ToChar("~"))[35];

            // This variant always binds bHeadOffice as 0 and adds a branch id. It reads section 35
            // of the same Misc text.
            sSQL = sSQL.Replace("@bHeadOffice", 0.ToString());
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iItemBranchId", iItemBranchId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));

            return ds(sSQL);
        }

        public DataSet dsNightPrice(short iItemId, DateTime dtDate)
        {
            string sSQL = SQLQuery("Cleanings");
            // Section 13 of the Cleanings query, bound to one item and one calendar day.
            sSQL = sSQL.Split(Convert.ToChar("~"))[13];

            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));


            return ds(sSQL);
        }

        public DataSet dsRoomMonthlyPayments(short iItemId, int iReservationsLineId, eInvoiceType_t eInvoiceType)
        {
            string sSQL = SQLQuery("ReservationForm");
            sSQL = SQLQuery("RptMonthlyPayments");
            // Section 1 of RptMonthlyPayments. The receipt/invoice choice below is bound into
            // @bByInvoices as 0 or 1.
            sSQL = sSQL.Split(Convert.ToChar("~"))[1];
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iReservationLineId", iReservationsLineId.ToString());

            // Only InvoiceTypeReceipt maps to 0. Every other invoice type is treated as by-invoice
            // and maps to 1.
            if (eInvoiceType == eInvoiceType_t.InvoiceTypeReceipt)
            {
                sSQL = sSQL.Replace("@bByInvoices", "0");
            }
            else
            {
                sSQL = sSQL.Replace("@bByInvoices", "1");
            }

            return ds(sSQL);
        }

        public DataSet dsRoomMonthlyPayments_Extras(short RoomExtras1_ResExtras2, short iItemId, int iAddsLineId, eInvoiceType_t eInvoiceType)
        {
            string sSQL = SQLQuery("ReservationForm");
            sSQL = SQLQuery("RptMonthlyPayments");
            string[] args = sSQL.Split(Convert.ToChar("~"));

            
            // A value of 1 selects section 2 of RptMonthlyPayments. Any other value, not only 2,
            // selects section 5.
            sSQL = RoomExtras1_ResExtras2 == 1 ? sSQL = args[2] : sSQL = args[5];
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iAddsLineId", iAddsLineId.ToString());

            if (eInvoiceType == eInvoiceType_t.InvoiceTypeReceipt)
            {
                sSQL = sSQL.Replace("@bByInvoices", "0");
            }
            else
            {
                sSQL = sSQL.Replace("@bByInvoices", "1");
            }

            return ds(sSQL);
        }

        public DataSet dsReservationFormAddsTiming(short iItemId, int iAddsLineId)
        {
            string sSQL = SQLQuery("ReservationForm");
            // @iItemId is replaced across the whole ReservationForm text before the split, while
            // @iAddsLineId is bound only inside section 6.
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Split(Convert.ToChar("~"))[6];
            sSQL = sSQL.Replace("@iAddsLineId", iAddsLineId.ToString());

            return ds(sSQL);
        }

        public DataSet dstblRemarks(short iItemId, etblTextRefType_t etblTextRefType, int iRefId)
        {
            // Returns the full key with the remark, and at most one row per key.
            string sSQL = string.Format("select iItemId, iRefType, iRefId, sRemark from tblRemarks where iItemId = {0} and iRefType = {1} and iRefId = {2}", iItemId, (int)etblTextRefType, iRefId);
            return ds(sSQL);
        }

        public DataSet dstblRemarks(short iItemId, etblTextRefType_t etblTextRefType, int iStartRefId, int iEndRefId)
        {
            // The reference range is half-open. With start 100 and end 200, ids 100 through 199
            // are returned.
            string sSQL = string.Format("select iRefId, sRemark from tblRemarks where iItemId = {0} and iRefType = {1} and iRefId >= {2} and iRefId < {3}", iItemId, (int)etblTextRefType, iStartRefId, iEndRefId);
            return ds(sSQL);
        }

        public DataSet dstblTexts(short iItemId, etblTextRefType_t etblTextRefType, int iRefId)
        {
            string sSQL = string.Format("select sText from tblTexts where iItemId = {0} and iRefType = {1} and iRefId = {2}", iItemId, (int)etblTextRefType, iRefId);
            return ds(sSQL);
        }

        

        /// <summary>
        /// Upserts one remark keyed by item, reference type and reference id. It counts existing
        /// rows, then picks the update or insert template. If no row exists and sRemark is empty,
        /// nothing is written and false is returned. Otherwise the result of ExecuteSQL is
        /// returned. sRemark must not be null, because both paths read or replace on it.
        /// </summary>
        public Boolean InsUpdtblRemarks(short iItemId, etblTextRefType_t etblTextRefType, int iRefId, string sRemark)
        {
            Boolean bRet = false;
            Boolean bInsert = false;

            string sSQLIsTbl = "select count(iItemId) from tblRemarks where iItemId = @iItemId and iRefType = @iRefType and iRefId = @iRefId";
            string sInsertSQL = "insert into tblRemarks (iItemId, iRefType, iRefId, sRemark, dtRepl) Values (@iItemId, @iRefType, @iRefId, '@sRemark', '@dtRepl')";
            string sUpdateSQL = "update tblRemarks set sRemark = '@sRemark', dtRepl = '@dtRepl' where iItemId = @iItemId and iRefType = @iRefType and iRefId = @iRefId";

            string sSQL = sSQLIsTbl;
            {
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iRefType", ((int)etblTextRefType).ToString());
                sSQL = sSQL.Replace("@iRefId", iRefId.ToString());
                if (ExecuteIntScalar(sSQL) > 0)
                {
                    sSQL = sUpdateSQL;
                }
                else
                {
                    sSQL = sInsertSQL; bInsert = true;
                }
            }

            // An existing row is always updated, even to an empty remark. A new row is inserted
            // only when there is text.
            if ((bInsert && sRemark.Length > 0) || (!bInsert))
            {
                // The id placeholders are filled before the remark is inserted, so literal text
                // such as "@iRefId" inside the remark is not replaced by an id.
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iRefType", ((int)etblTextRefType).ToString());
                sSQL = sSQL.Replace("@iRefId", iRefId.ToString());
                // Already-doubled quotes are first collapsed and then every quote is doubled. This
                // way "it's" and "it''s" both become "it''s" inside the quoted SQL literal.
                sSQL = sSQL.Replace("@sRemark", sRemark.Replace("''", "'").Replace("'", "''").ToString());
                // dtRepl is stamped with the local clock to the second on every insert and every
                // update.
                sSQL = sSQL.Replace("@dtRepl", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                bRet = ExecuteSQL(sSQL);
            }
            else
            {
                bRet = false;
            }
            return bRet;

        }

        /// <summary>
        /// Same check-then-insert-or-update flow as InsUpdtblRemarks, applied to tblTexts.sText. An
        /// empty text is written only over an existing row, and sText must not be null.
        /// </summary>
        public Boolean InsUpdtblTexts(short iItemId, etblTextRefType_t etblTextRefType, int iRefId, string sText)
        {
            Boolean bRet = false;
            Boolean bInsert = false;

            string sSQLIsTbl = "select count(iItemId) from tblTexts where iItemId = @iItemId and iRefType = @iRefType and iRefId = @iRefId";
            string sInsertSQL = "insert into tblTexts (iItemId, iRefType, iRefId, sText, dtRepl) Values (@iItemId, @iRefType, @iRefId, '@sText', '@dtRepl')";
            string sUpdateSQL = "update tblTexts set sText = '@sText', dtRepl = '@dtRepl' where iItemId = @iItemId and iRefType = @iRefType and iRefId = @iRefId";

            string sSQL = sSQLIsTbl;
            {
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iRefType", ((int)etblTextRefType).ToString());
                sSQL = sSQL.Replace("@iRefId", iRefId.ToString());
                if (ExecuteIntScalar(sSQL) > 0)
                {
                    sSQL = sUpdateSQL;
                }
                else
                {
                    sSQL = sInsertSQL; bInsert = true;
                }
            }

            if ((bInsert && sText.Length > 0) || (!bInsert))
            {
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iRefType", ((int)etblTextRefType).ToString());
                sSQL = sSQL.Replace("@iRefId", iRefId.ToString());
                // Quotes are normalised and then doubled, as for remarks, so input that is already
                // escaped is not escaped twice.
                sSQL = sSQL.Replace("@sText", sText.Replace("''", "'").Replace("'", "''").ToString());
                sSQL = sSQL.Replace("@dtRepl", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));

                bRet = ExecuteSQL(sSQL);
            }
            else
            {
                bRet = false;
            }
            return bRet;

        }


        #endregion

        #region Workers and Activities

        /// <summary>
        /// Reads the iQty capacity of one activity type through ExecuteIntScalar.
        /// </summary>
        public int iActvQty(Int16 iActivityItemId, Int16 iActivityId)
        {
            string sSQL = string.Format("select iQty from ActivitiesTypes where iItemId = {0} and iActivityId = {1}", iActivityItemId, iActivityId);
            return ExecuteIntScalar(sSQL);
        }

        public DataSet dsActivitiesTypes(Int16 iActivityItemId, Int16 iActivityId)
        {
            // Zero returns every activity type of the item, and a positive id returns just that
            // type.
            string sSQL = string.Format("select * from ActivitiesTypes where iItemId = {0} and ({1} = 0 OR ({1} > 0 and iActivityId = {1}))", iActivityItemId, iActivityId);
            return ds(sSQL);
        }

        public DataSet dsActvTreatTypes(Int16 iItemId, Int64 iTreatId)
        {
            string sSQL = string.Format("select * from ActvTreatTypes where iItemId = {0} and ({1} = 0 OR ({1} > 0 and iTreatId = {1}))", iItemId, iTreatId);
            return ds(sSQL);
        }

        public DataSet dsItemExtrasPriceList(Int16 iItemId, int iExtraId)
        {
            // Zero returns the whole price list. A blank sPic column is added to each row.
            string sSQL = string.Format("select *, '' as sPic from ItemExtrasPriceList where iItemId = {0} and ({1} = 0 OR ({1} > 0 and iExtraId = {1}))", iItemId, iExtraId);
            return ds(sSQL);
        }

        public DataSet dsItemExtrasPriceList(Int16 iItemId, DateTime dtLastRepl)
        {
            // Returns only rows whose dtRepl is strictly later than dtLastRepl, compared to the
            // second.
            string sSQL = string.Format("select * from ItemExtrasPriceList where iItemId = {0} and dtRepl > '{1}'", iItemId, dtLastRepl.ToString("yyyy-MM-dd HH:mm:ss"));
            return ds(sSQL);
        }

       

        public DataSet dsCleanTypes(Int16 iItemId)
        {
            string sSQL = SQLQuery("Cleanings");
            sSQL = sSQL.Split(Convert.ToChar("~"))[10];

            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());



            return ds(sSQL);
        }

        public DataSet dsCleanTypes(Int16 iItemId, Int16 iCleanId)
        {
            
            // iCleanId is cast to smallint, and any sShortDesc of three characters or fewer comes
            // back as ''.
            string sSQL = string.Format("select iItemId, convert(smallint, iCleanId) as iCleanId, sDesc, case when len(sShortDesc) <= 3 then '' else sShortDesc end as sShortDesc, iFrequency, bCheckIn, bCheckOut, bDaily  from CleanTypes where iItemId = {0}", iItemId);
            // Zero or a negative id leaves the item filter alone, so all clean types are returned.
            if (iCleanId > 0)
            {
                sSQL = sSQL + " and iCleanId = " + iCleanId.ToString();
            }     

            return ds(sSQL);
        }

        

        

        public DataSet dsRoomsCleanTime(Int16 iItemId)
        {
            string sSQL = SQLQuery("Cleanings");
            sSQL = sSQL.Split(Convert.ToChar("~"))[11];

            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());

      

            return ds(sSQL);
        }

        public DataSet dsRoomsCleanTime(Int16 iItemId, int iLineId)
        {
            string sSQL = "select T.iItemId, T.iLineId, T.iRefType, T.iRoomId, T.iCleanId, T.dTime from RoomsCleanTime as T where T.iItemId = @iItemId and T.iLineId = @iLineId";

            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iLineId", iLineId.ToString());

            return ds(sSQL);
        }


        public DataSet dsRoomsAutoCleanings(Int16 iItemId, DateTime dtStart, DateTime dtEnd)
        {
            string sSQL = SQLQuery("Cleanings");
            sSQL = sSQL.Split(Convert.ToChar("~"))[3];

            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
            // Section 3 also takes @dtDate, which is bound to the start date.
            sSQL = sSQL.Replace("@dtDate", dtStart.ToString("yyyy-MM-dd"));

            return ds(sSQL);
        }

        public DataSet dsActvAutoCleanings(Int16 iItemId, DateTime dtStart, DateTime dtEnd)
        {
            string sSQL = SQLQuery("Cleanings");
            // Section 7 of the Cleanings query, bound to the item and a date-only range.
            sSQL = sSQL.Split(Convert.ToChar("~"))[7];

            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));

            return ds(sSQL);
        }

        public DataSet dsRoomsManualCleanings(Int16 iItemId, DateTime dtStart, DateTime dtEnd)
        {
            string sSQL = SQLQuery("Cleanings");
            sSQL = sSQL.Split(Convert.ToChar("~"))[4];

            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));

            return ds(sSQL);
        }

        public DataSet dsServiceWorkers(Int16 iItemId, int iWorkerType)
        {
            // An iActive of -1 means no bActive filter, so both active and inactive workers are
            // returned.
            return dsServiceWorkers(iItemId, iWorkerType, -1);
        }
        
        public DataSet dsServiceWorkers(Int16 iItemId, int iWorkerType, int iActive)
        {
            // The join on Items includes workers of the item itself and of every item whose
            // iParentItemId is iItemId.
            string sSQL = string.Format("select T.iItemId, T.iWorkerId, T.sName from ServiceWorkers as T inner join Items as I on T.iItemId = I.iItemId where(I.iItemId = {0} or I.iParentItemId = {0}) and T.iWorkerType = {1}", iItemId, iWorkerType);      

            // Only 0 or 1 adds a bActive filter. Any other value returns both states.
            if (iActive == 1 || iActive == 0)
            {
                sSQL = sSQL + " and T.bActive = " + iActive.ToString(); ;
            }

            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            
            return ds(sSQL);
        }

        /// <summary>
        /// Returns the integer from section 4 of the ActivityMgr query for one activity at the time
        /// in dtDate. One adds line, or one of its indexes, can be left out so that the booking
        /// being edited is not counted against itself.
        /// </summary>
        public int iActvVacancyCheck(Int16 iItemId, Int16 iActivityItemId, Int16 iActivityId, int iAddsLineId, int iIgnore_AddsLineId, Int16 iIgnore_Index, DateTime dtDate)
        {
            string sSQL = SQLQuery("ActivityMgr");
            sSQL = sSQL.Split(Convert.ToChar("~"))[4];

            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iActivityItemId", iActivityItemId.ToString());
            sSQL = sSQL.Replace("@iActivityId", iActivityId.ToString());
            sSQL = sSQL.Replace("@iAddsLineId", iAddsLineId.ToString());

            // string.Replace rewrites every "WHERE" in the section. The exclusion is therefore
            // prefixed to each WHERE clause, and matching is case-sensitive.
            if (iIgnore_AddsLineId > 0)
            {
                if(iIgnore_Index > -1)
                {
                    // With iIgnore_AddsLineId 12 and iIgnore_Index 2, each clause becomes "WHERE
                    // not (iAddsLineId = 12 AND iIndex = 2) AND ...", so only that one index is
                    // skipped. An index of -1 skips the whole line instead.
                    sSQL = sSQL.Replace("WHERE", "WHERE not (iAddsLineId = " + iIgnore_AddsLineId.ToString() + " AND iIndex = " + iIgnore_Index.ToString() + ") AND ");
                }
                else
                {
                    sSQL = sSQL.Replace("WHERE", "WHERE iAddsLineId <> " + iIgnore_AddsLineId.ToString() + " AND ");
                }
            }

            // The time is bound to the minute here, unlike the date-only queries above.
            sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd HH:mm"));
                    
            return ExecuteIntScalar(sSQL);
        }

        public int iServiceWorkersCount_ByTreat(Int16 iActivityItemId, Int16 iWorkerId, int iTreatId)
        {     
            // iTreatId is tested as a bit mask against iTreats. For example, a worker with iTreats
            // 6 matches treat 4 (6 & 4 = 4) but not treat 1 (6 & 1 = 0).
            string sSQL = string.Format("select count(iWorkerId) from ServiceWorkers where iItemId = {0} and iWorkerId = {1} and (iTreats & {2}) > 0", iActivityItemId, iWorkerId, iTreatId);

            return ExecuteIntScalar(sSQL);
        }

        public DataSet dsActivityTiming_WorkerVacancy(Int16 iActivityItemId, int iAddsLineId, int iIgnore_AddsLineId, Int16 iIgnore_Index, Int16 iIndex, Int16 iWorkerId, DateTime dtDate)
        {
            string sSQL = SQLQuery("ActivityMgr");
            sSQL = sSQL.Split(Convert.ToChar("~"))[6];

            sSQL = sSQL.Replace("@bHeadOffice", "0");
            sSQL = sSQL.Replace("@iItemId", iActivityItemId.ToString());
            sSQL = sSQL.Replace("@iAddsLineId", iAddsLineId.ToString());
            sSQL = sSQL.Replace("@iIndex", iIndex.ToString());

            // The worker filter goes into every WHERE clause of section 6 first, with a
            // placeholder that is bound on the next line. The ignore clause below is then prefixed
            // ahead of it.
            sSQL = sSQL.Replace("WHERE", "WHERE ACT.iWorkerId = @iWorkerId and");
            sSQL = sSQL.Replace("@iWorkerId", iWorkerId.ToString());

            if (iIgnore_AddsLineId > 0)
            {
                if(iIgnore_Index > -1)
                {
                    sSQL = sSQL.Replace("WHERE", "WHERE not (iAddsLineId = " + iIgnore_AddsLineId.ToString() + " AND iIndex = " + iIgnore_Index.ToString() + ") AND ");
                }
                else
                {
                    sSQL = sSQL.Replace("WHERE", "WHERE iAddsLineId <> " + iIgnore_AddsLineId.ToString() + " AND ");
                }
            }
      
            sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd HH:mm"));
                    
            return ds(sSQL);
        }

        public DataSet dsActivityTiming_GuideVacancy(Int16 iActivityItemId, Int16 iActivityId, int iAddsLineId, int iIgnore_AddsLineId, Int16 iIgnore_Index, Int16 iIndex, Int16 iWorkerId, DateTime dtDate)
        {
            string sSQL = SQLQuery("ActivityMgr");
            // Section 29 of ActivityMgr, bound to one worker, adds line, index and activity at a
            // minute-precision time.
            sSQL = sSQL.Split(Convert.ToChar("~"))[29];

            sSQL = sSQL.Replace("@bHeadOffice", "0");
            sSQL = sSQL.Replace("@iItemId", iActivityItemId.ToString());
            sSQL = sSQL.Replace("@iAddsLineId", iAddsLineId.ToString());
            sSQL = sSQL.Replace("@iIndex", iIndex.ToString());

            sSQL = sSQL.Replace("WHERE", "WHERE ACT.iWorkerId = @iWorkerId and");
            sSQL = sSQL.Replace("@iWorkerId", iWorkerId.ToString());

            sSQL = sSQL.Replace("@iAddsLineId", iIgnore_AddsLineId.ToString());
            sSQL = sSQL.Replace("@iIndex", iIgnore_Index.ToString());
            sSQL = sSQL.Replace("@iActivityItemId", iActivityItemId.ToString());
            sSQL = sSQL.Replace("@iActivityId", iActivityId.ToString());

            sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd HH:mm"));
                    
            return ds(sSQL);
        }

        public DataSet dsWorkersScheduler_byRange(Int16 iActivityItemId, Int16 iWorkerId, DateTime dtStart, DateTime dtEnd)
        {
            string sSQL = SQLQuery("WorkerSchedulerBoard");
            sSQL = sSQL.Split(Convert.ToChar("~"))[2];

            sSQL = sSQL.Replace("@iItemId", iActivityItemId.ToString());
            sSQL = sSQL.Replace("@iWorkerId", iWorkerId.ToString());
            // Both range ends are bound with hours and minutes.
            sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd HH:mm"));
            sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd HH:mm"));


            return ds(sSQL);
        }

        public DataSet dsActivities_ByAddsLine(Int16 iItemId, int iAddsLineId, Int16 iIndex)
        {

            // Only activities with iStatus above 0 are returned, and only on adds lines with
            // iLineStatus 1. Each row carries the reservation line of its adds line.
            string sSQL = "select ACT.*, A.iReservationLineId from Activities as ACT inner join Adds as A on ACT.iItemId = A.iItemId and ACT.iAddsLineId = A.iLineId";
            sSQL += " where ACT.iStatus > 0 and A.iLineStatus = 1 and ACT.iItemId = @iItemId and ACT.iAddsLineId = @iAddsLineId";

            // An index of -1 returns every index of the adds line. Rows are sorted by treatment
            // and then start time.
            if (iIndex > -1)
            {
                sSQL += " and ACT.iIndex = @iIndex";
            }

            sSQL += " ORDER BY ACT.iTreatId, ACT.dtStart";
            
            
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iAddsLineId", iAddsLineId.ToString());
            sSQL = sSQL.Replace("@iIndex", iIndex.ToString());

            return ds(sSQL);
        }

        /// <summary>
        /// Runs in one of two modes. A start later than the 2001-01-01 sentinel selects every
        /// activity of the item that overlaps a day window, optionally for one worker. Any other
        /// start selects the activities of one adds line, optionally one index. The CASE columns
        /// turn nulls into 0 or '', and fall back to iItemId when iActivityItemId is null or 0.
        /// </summary>
        private DataSet dsActivities(Int16 iItemId, int iAddsLineId, Int16 iIndex, DateTime dtStart, DateTime dtEnd, Int16 iWorkerId)
        {
            // Drops the time of day from the start by round-tripping through the short-date text,
            // so the window starts at midnight.
            dtStart = Convert.ToDateTime(dtStart.ToShortDateString());

            string sSQL = "SELECT iItemId, iActivityId, iAddsLineId, iIndex, iStatus, iQty, dtStart, dtEnd, case when case when iActivityItemId is null then 0 else iActivityItemId end = 0 then iItemId else iActivityItemId end as iActivityItemId,";
            sSQL += "  case when iTreatId is null then 0 else iTreatId end as iTreatId,";
            sSQL += " case when iWorkerId is null then 0 else iWorkerId end as iWorkerId,";
            sSQL += " case when iRoomStatus is null then 0 else iRoomStatus end as iRoomStatus,";
            sSQL += " case when sRemark is null then '' else sRemark end as sRemark,";
            sSQL += " case when sGuestName is null then '' else sGuestName end as sGuestName,";
            sSQL += " case when iGender is null then 0 else iGender end as iGender";
            sSQL += " FROM Activities as ACT ";


            if (dtStart > Convert.ToDateTime("2001-01-01"))
            {
                  // The four OR'd tests keep an activity that starts inside the window, ends
                  // inside it, spans its start, or spans its end.
                  sSQL += " WHERE ACT.iItemId = @iItemId and (('@dtStart' <= dtStart and dtStart < '@dtEnd') OR ('@dtStart' <= dtEnd and dtEnd < '@dtEnd') OR (dtStart <= '@dtStart' and '@dtStart' < dtEnd) OR (dtStart <= '@dtEnd' and '@dtEnd' < dtEnd))";


                if (iWorkerId > 0)
                {
                    sSQL += " AND ACT.iWorkerId = @iWorkerId";
                }

                sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
                // The end is moved to midnight of the following day, so the last date is included
                // in full. For a single day D, the window runs from D at 00:00 up to D+1 at 00:00.
                sSQL = sSQL.Replace("@dtEnd", dtEnd.AddDays(1).ToString("yyyy-MM-dd"));
                sSQL = sSQL.Replace("@iWorkerId", iWorkerId.ToString());
                }
                else
                {
                    // In adds-line mode the dates and iWorkerId are ignored. iIndex -1 returns all
                    // indexes.
                    sSQL += " WHERE ACT.iItemId = @iItemId and ACT.iAddsLineId = @iAddsLineId";

                    if (iIndex > -1)
                    {
                        sSQL += " and ACT.iIndex = @iIndex";
                    }

                    sSQL = sSQL.Replace("@iAddsLineId", iAddsLineId.ToString());
                    sSQL = sSQL.Replace("@iIndex", iIndex.ToString());

                }

            

            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());

            return ds(sSQL);

        }

        

        public DataSet dsActivities(Int16 iItemId, int iAddsLineId)
        {
            Int16 iIndex = -1;
            DateTime dtStart = Convert.ToDateTime("2001-01-01"); ;

            // Uses index -1, so every index of the adds line is returned.
            return dsActivities(iItemId, iAddsLineId, iIndex);

        }

        public DataSet dsActivities(Int16 iItemId, int iAddsLineId, Int16 iIndex)
        {

            DateTime dtStart = Convert.ToDateTime("2001-01-01");
            Int16 iWorkerId = 0;

            // Passing the sentinel as the start forces adds-line mode in the private overload.
            return dsActivities(iItemId, iAddsLineId, iIndex, dtStart, dtStart, iWorkerId);

        }

        public DataSet dsActivities(Int16 iItemId, DateTime dtDate)
        {
            
            dtDate = Convert.ToDateTime(dtDate.ToShortDateString());

            Int16 iWorkerId = 0;

            // The same date is used as start and end, which in date mode covers that whole
            // calendar day.
            return dsActivities(iItemId, 0, 0, dtDate, dtDate, iWorkerId);

        }

        public DataSet dsActivities(Int16 iItemId, Int16 iWorkerId, DateTime dtDate)
        {

            dtDate = Convert.ToDateTime(dtDate.ToShortDateString());

            // Covers one whole day for one worker. A worker id of 0 or less returns every worker.
            return dsActivities(iItemId, 0, 0, dtDate, dtDate, iWorkerId);

        }

        public DataSet dsActivities(Int16 iItemId, DateTime dtStart, DateTime dtEnd)
        {
            Int16 iWorkerId = 0;

            // The start is truncated and the end extended by one day inside the private overload,
            // so both end dates are inclusive.
            return dsActivities(iItemId, 0, 0, dtStart, dtEnd, iWorkerId);

        }

        public DataSet dsActivities(Int16 iItemId, Int16 iWorkerId, DateTime dtStart, DateTime dtEnd)
        {         

            return dsActivities(iItemId, 0, 0, dtStart, dtEnd, iWorkerId);

        }

        /// <summary>
        /// A positive line id returns that one WorkersScheduler row. Otherwise it returns the rows
        /// whose dtStart falls on the calendar day of dtDate, from midnight up to the next
        /// midnight.
        /// </summary>
        private DataSet dsWorkersScheduler(Int16 iItemId, int iLineId, DateTime dtDate)
        {

            dtDate = Convert.ToDateTime(dtDate.ToShortDateString());
            
            string sSQL = string.Format("select * from WorkersScheduler where iItemId = {0}", iItemId);     

            if (iLineId > 0)
            {
                sSQL += string.Format(" AND iLineId = {0}", iLineId);
            }
            else
            {
                sSQL += string.Format(" AND dtStart >= '{0}' and dtStart < '{1}'", dtDate.ToString("yyyy-MM-dd"), dtDate.AddDays(1).ToString("yyyy-MM-dd"));
            }

            return ds(sSQL);

        }

        public DataSet dsWorkersScheduler(Int16 iItemId, int iLineId)
        {

            // The date matters only when iLineId is 0 or less. In that case the query falls back
            // to the sentinel day.
            DateTime dtDate = Convert.ToDateTime("2001-01-01");

            return dsWorkersScheduler(iItemId, iLineId, dtDate);

        }

        public DataSet dsWorkersScheduler(Int16 iItemId, DateTime dtDate)
        {
            // A line id of 0 forces the day lookup.
            int iLineId = 0;

            return dsWorkersScheduler(iItemId, iLineId, dtDate);

        }



        #endregion

        #region Items Setup

        public DataView dvItemBranches(Int16 iItemId, Int16 iItemBranchId)
        {
            string sSQL = string.Format("select iFlag from ItemBranches where iItemId = {0} and iItemBranchId = {1}", iItemId, iItemBranchId);
            // Returns only the iFlag column, as the default view of the first result table.
            return ds(sSQL).Tables[0].DefaultView;
        }

        public DataSet dsMealsCode(Int16 iItemId)
        {
            // Lists each extra of iExtraType 4 with the meal code joined to it through tblJoins.
            // An extra without a join gets iMealCode 0. Rows are ordered by the joined code,
            // descending.
            string sSQL = string.Format("select EX.iExtraId, case when J.iRightId is null then 0 else J.iRightId end as iMealCode from ItemExtrasPriceList as EX left join tblJoins as J on EX.iItemId = J.iItemId and EX.iExtraId = J.iLeftId and J.iJoinType = {1} where EX.iItemId = {0} and EX.iExtraType = 4 order by J.iRightId desc", iItemId, (int)eJoinsType_t.JoinsTypeItemExtraPriceList_To_MealsCode);
            return ds(sSQL);
        }
        #endregion
    }
}
