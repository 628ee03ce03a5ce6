/*
 * Records a manual cleaning setting for one room on one day in the CleaningsManual table, either
 * by building SQL for a CMdb or by passing every field to a web service call. The SQL path first
 * looks for a matching row. For a booking (iOrderId > 0) it matches by item, order and reservation
 * line. If none is found, it removes any row kept under the bare room for that day, so a
 * booking-keyed row takes its place. It then updates the found row or inserts a new one, stamping
 * dtRepl with the current time.
 */
using System;
using System.Xml.Serialization;
using LanvoVio.ezSQLDB;
using System.Data.SqlClient;
using EZCommon;

namespace LanvoVio
{
    public class CCleaningManual
    {
        public short iItemId;
        public int iOrderId;
        public short iResLineId;
        public short iRoomId;
        /// <summary>
        /// Only the calendar day is used; every query formats it as yyyy-MM-dd, so the time of day
        /// is dropped.
        /// </summary>
        public DateTime dtDate;
        public short iCleaningId;        
        /// <summary>
        /// Only the web service overload sends this value; the SQL path does not store it.
        /// </summary>
        public String sLocationDesc;
        public bool bActive;

        /// <summary>
        /// Returns 1 when the final update or insert succeeds and 0 when it fails. iRetVal is
        /// reused as the count of matching rows for each lookup.
        /// </summary>
        public int InsUpd(CMdb mdb)
        {            
                int iRetVal = 0;

                //look if cleaning for current room (booking or non booking) exists.
                //if so, then update.
                //else - insert
                String sSQLCommand;

                if (iOrderId > 0)
                {
                    // The day is matched as a half-open range from that day's midnight up to, but
                    // not including, the next midnight. A dtDate at 14:30 therefore still matches
                    // a row stored at 00:00 of the same day.
                    sSQLCommand = "select count(iItemId) from CleaningsManual where iItemId = @iItemId and iOrderId = @iOrderId and iResLineId = @iResLineId and dtDate >= '@dtStart' and dtDate < '@dtEnd'";
                    sSQLCommand = sSQLCommand.Replace("@iItemId", iItemId.ToString());
                    sSQLCommand = sSQLCommand.Replace("@iOrderId", iOrderId.ToString());
                    sSQLCommand = sSQLCommand.Replace("@iResLineId", iResLineId.ToString());
                    sSQLCommand = sSQLCommand.Replace("@dtStart", dtDate.ToString("yyyy-MM-dd"));
                    sSQLCommand = sSQLCommand.Replace("@dtEnd", dtDate.AddDays(1).ToString("yyyy-MM-dd"));
                    iRetVal = Convert.ToInt32(mdb.ExecuteScaler(sSQLCommand));
                    // No row keyed by order and reservation line exists, so the method checks
                    // whether the same room and day are held under a room-only row.
                    if (iRetVal == 0)
                    {
                        sSQLCommand = "select count(iItemId) from CleaningsManual where iItemId = @iItemId and iRoomId = @iRoomId and dtDate >= '@dtStart' and dtDate < '@dtEnd'";
                        sSQLCommand = sSQLCommand.Replace("@iItemId", iItemId.ToString());
                        sSQLCommand = sSQLCommand.Replace("@iRoomId", iRoomId.ToString());
                        sSQLCommand = sSQLCommand.Replace("@dtStart", dtDate.ToString("yyyy-MM-dd"));
                        sSQLCommand = sSQLCommand.Replace("@dtEnd", dtDate.AddDays(1).ToString("yyyy-MM-dd"));
                        iRetVal = Convert.ToInt32(mdb.ExecuteScaler(sSQLCommand));
                        if (iRetVal > 0)
                        {
                            // Deleting the room-only row lets the insert below store the
                            // booking-keyed row instead. Setting iRetVal to 0 on success is what
                            // sends control to the recount and then to the insert. Example: one
                            // room row is found, it is deleted, the recount returns 0, and a row
                            // carrying iOrderId and iResLineId is inserted.
                            sSQLCommand = "delete from CleaningsManual where iItemId = @iItemId and iRoomId = @iRoomId and dtDate >= '@dtStart' and dtDate < '@dtEnd'";
                            sSQLCommand = sSQLCommand.Replace("@iItemId", iItemId.ToString());
                            sSQLCommand = sSQLCommand.Replace("@iRoomId", iRoomId.ToString());
                            sSQLCommand = sSQLCommand.Replace("@dtStart", dtDate.ToString("yyyy-MM-dd"));
                            sSQLCommand = sSQLCommand.Replace("@dtEnd", dtDate.AddDays(1).ToString("yyyy-MM-dd"));
                            // If the delete fails, iRetVal keeps the room count, the recount below
                            // is skipped, and the update keyed by order and reservation line is
                            // chosen.
                            if (mdb.ExecuteSQL(sSQLCommand) == true)
                            {
                                iRetVal = 0;                                
                            }
                        }
                    }
                }
                // This recount covers rows with no booking (iOrderId 0 or below) and bookings that
                // ended with no match. After a successful delete it finds nothing, which leads to
                // the insert.
                if (iOrderId == 0 || iRetVal == 0)
                {
                    sSQLCommand = "select count(iItemId) from CleaningsManual where iItemId = @iItemId and iRoomId = @iRoomId and dtDate >= '@dtStart' and dtDate < '@dtEnd'";
                    sSQLCommand = sSQLCommand.Replace("@iItemId", iItemId.ToString());
                    sSQLCommand = sSQLCommand.Replace("@iRoomId", iRoomId.ToString());
                    sSQLCommand = sSQLCommand.Replace("@dtStart", dtDate.ToString("yyyy-MM-dd"));
                    sSQLCommand = sSQLCommand.Replace("@dtEnd", dtDate.AddDays(1).ToString("yyyy-MM-dd"));
                    iRetVal = Convert.ToInt32(mdb.ExecuteScaler(sSQLCommand));
                }

                if (iRetVal > 0)  //update existing
                {
                    // The update's WHERE clause uses the same key the row was found by: order and
                    // reservation line for bookings, room for everything else.
                    if (iOrderId > 0)
                    {
                        sSQLCommand = "update CleaningsManual set bActive = @bActive, iCleaningId = @iCleaningId, dtRepl = '@dtNow' where iItemId = @iItemId and iOrderId = @iOrderId and iResLineId = @iResLineId and dtDate >= '@dtStart' and dtDate < '@dtEnd'";
                    }
                    else
                    {
                        sSQLCommand = "update CleaningsManual set bActive = @bActive, iCleaningId = @iCleaningId, dtRepl = '@dtNow' where iItemId = @iItemId and iRoomId = @iRoomId and dtDate >= '@dtStart' and dtDate < '@dtEnd'";
                    }
                }
                else //insert new
                {
                    // The insert writes every key column, including iOrderId and iResLineId even
                    // when they are 0, and stores dtDate as a date-only string.
                    sSQLCommand = "insert into CleaningsManual (iItemId, iOrderId, iResLineId, iRoomId, dtDate, iCleaningId, bActive, dtRepl) Values(@iItemId, @iOrderId, @iResLineId, @iRoomId, '@dtDate', @iCleaningId, @bActive, '@dtNow')";                    
                }

                // One replacement pass serves whichever of the three templates was chosen.
                // Placeholders that do not appear in the chosen text leave it unchanged.
                sSQLCommand = sSQLCommand.Replace("@iItemId", iItemId.ToString());
                sSQLCommand = sSQLCommand.Replace("@iOrderId", iOrderId.ToString());
                sSQLCommand = sSQLCommand.Replace("@iResLineId", iResLineId.ToString());
                sSQLCommand = sSQLCommand.Replace("@iRoomId", iRoomId.ToString());
                sSQLCommand = sSQLCommand.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                sSQLCommand = sSQLCommand.Replace("@dtStart", dtDate.ToString("yyyy-MM-dd"));
                sSQLCommand = sSQLCommand.Replace("@dtEnd", dtDate.AddDays(1).ToString("yyyy-MM-dd"));
                sSQLCommand = sSQLCommand.Replace("@iCleaningId", iCleaningId.ToString());
                // The flag is written as the literal 1 or 0.
                sSQLCommand = sSQLCommand.Replace("@bActive", bActive == true ? "1" : "0");
                // dtRepl records the time of this write to the second, taken from
                // EZCommon.dt.Now() rather than from dtDate.
                sSQLCommand = sSQLCommand.Replace("@dtNow", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));

                if (mdb.ExecuteSQL(sSQLCommand) == false)
                {
                    return 0;
                }
                
                return 1;            
        }

        public int InsUpd(CWebService Service)
        {
            // Returns whatever the service returns, without any local lookup.
            return Service.InsUpdCleaningsManual(iItemId, iOrderId, iResLineId, iRoomId, dtDate, iCleaningId, sLocationDesc, bActive);
        }

        public int Del(CMdb mdb)
        {
            return 0;
        }

        public int Del(CWebService Service)
        {
            return 0;
        }
    }
}
