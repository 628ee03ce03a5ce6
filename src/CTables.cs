/*
 * Holds helpers for reservation-line history and for comparing dates.
 * ResLinesHistory_InsertBaseLine makes sure a reservation line has a starting history row: when
 * none exists, it snapshots the whole Reservations row and hands it to ResLinesHistory_Log.
 * ResLinesHistory_Log appends a row numbered one past the item's highest history line, and it only
 * writes when the token is in TEST_MODE. CDT compares half-open time ranges and picks the earlier
 * or later of two dates.
 */
using System;
using System.Data;

namespace LanvoVio
{    
    /*******************************************************/
    /********************** eTablesH ***********************/
    /*******************************************************/
    public static class History
    {
        /// <summary>
        /// Returns true when history rows already exist. Otherwise it returns the log call's
        /// result, which is false outside TEST_MODE. Any exception, including a missing reservation
        /// row, returns false.
        /// </summary>
        public static bool ResLinesHistory_InsertBaseLine(EZMisc.CInfoToken _Token, CMdb _mdb, short iItemId, int iReservationsLineId)
        {
            bool bRetVal = true;

            try
            {
                //first - check if there are yet any rows
                String sSQLCommand2 = String.Format("select count(iLineId) from ResLinesHistory where iItemId = {0} and iReservationsLineId = {1}", iItemId, iReservationsLineId);

                if (_mdb.ExecuteIntScalar(sSQLCommand2) == 0)
                {
                    //insert base line
                    sSQLCommand2 = String.Format("SELECT * from Reservations where iItemId = {0} and iLineId = {1}", iItemId, iReservationsLineId);
                    DataSet dsTemp = _mdb.ds(sSQLCommand2);
                    // The -1 passed here and as iColsChanged marks a snapshot of the entire line.
                    String sValue = _mdb.ResLine_ToString(dsTemp.Tables[0].Rows[0], -1);
                    // The base row is attributed to the reservation's creator and creation time
                    // rather than to the current user.
                    bRetVal = ResLinesHistory_Log(_Token, _mdb, iItemId, iReservationsLineId, -1, sValue, System.Convert.ToInt16(dsTemp.Tables[0].Rows[0]["iCreatedBy"]), System.Convert.ToDateTime(dsTemp.Tables[0].Rows[0]["dtCreated"]));
                }
            }
            catch
            {
                bRetVal = false;
            }
            return bRetVal;
        }
        
        //iColsChanged = -1 for entire line
        public static bool ResLinesHistory_Log(EZMisc.CInfoToken _Token, CMdb _mdb, short iItemId, int iReservationsLineId, int iColsChanged, String sValue, short iUpdateBy, DateTime dtUpdate)
        {
            bool bRetVal = false;
            
            // Outside TEST_MODE nothing is written and false is returned.
            if (_Token.eAppMode == EZCommon.AppMode.TEST_MODE)
	        {	            
            String sSQLCommand = "";
            int iMaxLineId = 0;            

            sSQLCommand = String.Format("select max(iLineId) from ResLinesHistory where iItemId = {0}", iItemId);
            // Numbering is per item across all of its reservation lines. For example, a highest
            // line of 7 makes the new row 8.
            iMaxLineId = _mdb.ExecuteIntScalar(sSQLCommand);
            iMaxLineId++;

            sSQLCommand = String.Format("insert into ResLinesHistory (iItemId, iLineId, iReservationsLineId, iColsChanged, sValue, iUpdateBy, dtUpdate) Values({0}, {1}, {2}, {3}, '{4}', {5}, '{6}')",
                iItemId,
                iMaxLineId,
                iReservationsLineId,
                iColsChanged,
                (sValue ?? "").Replace("'", "''"),
                iUpdateBy,
                dtUpdate.ToString("yyyy-MM-dd HH:mm"));

            bRetVal = _mdb.ExecuteSQL(sSQLCommand);
	        }

            return bRetVal;
        }	
    }

    public static class CDT
    {
        /// <summary>
        /// Ranges are treated as half-open, [start, end). The method tests whether the second
        /// range's start or end falls inside the first, then swaps the ranges and repeats. Example:
        /// 10-12 and 12-14 give false because they only touch, while 10-14 and 11-12 give true.
        /// </summary>
        public static bool IsTimeOverlap(DateTime dtStart1, DateTime dtEnd1, DateTime dtStart2, DateTime dtEnd2)
        {
            if(dtStart1 <= dtStart2 && dtStart2 < dtEnd1) return true;
            if(dtStart1 <  dtEnd2 && dtEnd2 <= dtEnd1) return true;
            DateTime dtPrevStart = dtStart1, dtPrevEnd = dtEnd1;
            dtStart1 = dtStart2; dtEnd1 = dtEnd2; dtStart2 = dtPrevStart; dtEnd2 = dtPrevEnd;
            if(dtStart1 <= dtStart2 && dtStart2 < dtEnd1) return true;
            if(dtStart1 <  dtEnd2 && dtEnd2 <= dtEnd1) return true;
            return false;
        }

        public static DateTime Min(DateTime dt1, DateTime dt2)
        {
            // When the two dates are equal, dt2 is returned; Max does the same.
            if (dt1 < dt2) return dt1;
            return dt2;
        }

        public static DateTime Max(DateTime dt1, DateTime dt2)
        {
            if (dt1 > dt2) return dt1;
            return dt2;
        }
    }

}
