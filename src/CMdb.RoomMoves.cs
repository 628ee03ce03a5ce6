/*
 * Moves, swaps and splits hotel reservation lines in the Reservations table by building SQL text,
 * inlining values with string Replace and running it through ExecuteScaler, ExecuteSQL and ds.
 * Several paths load the multi-statement "UpdReservation" template, fill its placeholders, and
 * split it on '~' so that single statements can be picked by index. When history is requested, a
 * baseline snapshot is taken before each update, and a log entry with a column bitmask and
 * '~'-joined new values is written only after the update succeeds. MoveRoom can hand off to
 * UpdRoomExtras_After_MoveRoom to shift extras when the start date changes. The
 * ExchangeBetweenRooms overloads resolve their inputs differently and all end in the full
 * overload.
 */
using System;
using System.Data;

namespace LanvoVio
{
    public partial class CMdb
    {
        #region PUBLIC METHODS
        /// <summary>
        /// Move room to new specified room
        /// </summary>
        /// <param name="iItemId"></param>
        /// <param name="iReservationsLineId"></param>
        /// <param name="iOrderId"></param>
        /// <param name="iSubItemId_Source"></param>
        /// <param name="iResLineId_Source"></param>
        /// <param name="iSubItemId_New"></param>
        /// <param name="iRoomId_New"></param>
        public int MoveRoom(Int16 iItemId, Int32 iReservationsLineId, Int32 iOrderId, int iSubItemId_Source,
            int iResLineId_Source, DateTime dtStart_Source, int iSubItemId_New, Int16 iRoomId_New, DateTime dtStart_New,
            Int16 iNights, bool bSaveHistory)
        {
            // Stays 0 unless a branch sets it; the caller gets the affected reservation line id.
            int iRetLineId = 0;
            Int32 iLineId = iReservationsLineId;
            string Q;

            // A zero line id means the caller identified the line by order, sub-item and
            // reservation-line number, so the real iLineId is looked up first.
            if (iReservationsLineId == 0)
            {
                Q =
                    "select iLineId from Reservations where iItemId = @iItemId and (iLineStatus = 1 or iLineStatus = 9) and iLineType = 0 and iOrderId = @iOrderId and iSubItemId = @iSubItemId and iResLineId = @iResLineId";
                Q = Q.Replace("@iItemId", iItemId.ToString());
                Q = Q.Replace("@iOrderId", iOrderId.ToString());
                Q = Q.Replace("@iSubItemId", iSubItemId_Source.ToString());
                Q = Q.Replace("@iResLineId", iResLineId_Source.ToString());
                iLineId = Convert.ToInt32(ExecuteScaler(Q));
            }

            // Starts true so the cache step and the return value still have a defined state if no
            // statement runs.
            Boolean D = true;

            // Same start date and same sub-item means only the room number changes, so dates,
            // sub-item and room extras stay as they are.
            if ((dtStart_Source == dtStart_New) && (iSubItemId_Source == iSubItemId_New))
            {
                if (bSaveHistory)
                {
                    // The baseline snapshot must be written before the update so the history holds
                    // the values from before the change.
                    History.ResLinesHistory_InsertBaseLine(_Token, this, iItemId, iLineId);
                }

                //move room only
                Q = "update Reservations set iRoomId = @iRoomId, iLineStatus = 1, dtRepl = '@dtNow' where iItemId = @iItemId and iLineId = @iLineId";
                Q = Q.Replace("@iItemId", iItemId.ToString());
                Q = Q.Replace("@iLineId", iLineId.ToString());
                Q = Q.Replace("@iRoomId", iRoomId_New.ToString());
                // This branch stamps dtRepl to the minute, while the other updates in this class
                // use seconds.
                Q = Q.Replace("@dtNow", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm"));
                D = ExecuteSQL(Q);

                if (D && bSaveHistory)
                {
                    // Logs the bitmask value 2^12 = 4096 with the new room id as the only changed
                    // value.
                    History.ResLinesHistory_Log(_Token, this, iItemId, iLineId, Convert.ToInt32(Math.Pow(2, 12)),
                        iRoomId_New.ToString(), Convert.ToInt16(_Token.iCurrUserId), DateTime.Now);
                }

                iRetLineId = iLineId;
            }
            else
            {
                // The template is filled and split, but the update below is built inline and does
                // not use those pieces.
                Q = SQLQuery("UpdReservation");

                Q = Q.Replace("@iItemId", iItemId.ToString());
                Q = Q.Replace("@iOrderId", iOrderId.ToString());
                Q = Q.Replace("@dtCreated", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                Q = Q.Replace("@dtUpdate", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                Q = Q.Replace("@iCreatedBy", _Token.iCurrUserId.ToString());
                Q = Q.Replace("@iUpdateBy", _Token.iCurrUserId.ToString());

                var p = Q.Split('~');

                int iColsToUpdate = 0;
                string sColsToUpdate = "";
                // Builds the history bitmask and value list by comparing the stored row with the
                // requested values.
                if (bSaveHistory)
                {
                    History.ResLinesHistory_InsertBaseLine(_Token, this, iItemId, iLineId);
                    Q = string.Format(
                        "select iSubItemId, iRoomId, dtStart, dtEnd from Reservations where iItemId = {0} and iLineId = {1}",
                        iItemId, iLineId);
                    // Room and start date are compared with the stored row. The sub-item is
                    // compared with the caller's source value.
                    DataSet sds = ds(Q);


                    if (iSubItemId_Source != iSubItemId_New)
                    {
                        iColsToUpdate = iColsToUpdate + (int)Math.Pow(2, Convert.ToInt32(eResLinesCols_t.iSubItemId));
                        // The sub-item is always the first entry, so it never needs a leading '~'.
                        // Later entries add one only when something came before them.
                        sColsToUpdate = sColsToUpdate + iSubItemId_New.ToString();
                    }

                    if (Convert.ToInt16(sds.Tables[0].Rows[0]["iRoomId"]) != iRoomId_New)
                    {
                        iColsToUpdate = iColsToUpdate + (int) Math.Pow(2, Convert.ToInt32(eResLinesCols_t.RoomId));
                        sColsToUpdate = sColsToUpdate + (sColsToUpdate.Length > 0 ? "~" : "") + iRoomId_New.ToString();
                    }

                    if (Convert.ToDateTime(sds.Tables[0].Rows[0]["dtStart"]) != dtStart_New)
                    {
                        iColsToUpdate = iColsToUpdate + (int)Math.Pow(2, Convert.ToInt32(eResLinesCols_t.dtStart));
                        // A start-date change also logs dtEnd, derived the same way as the update
                        // below, so the logged values follow the bit order: sub-item, room, start,
                        // end.
                        sColsToUpdate = sColsToUpdate + (sColsToUpdate.Length > 0 ? "~" : "") + dtStart_New.ToString("yyyy-MM-dd");
                        iColsToUpdate = iColsToUpdate + (int)Math.Pow(2, Convert.ToInt32(eResLinesCols_t.dtEnd));
                        sColsToUpdate = sColsToUpdate + (sColsToUpdate.Length > 0 ? "~" : "") + dtStart_New.AddDays(iNights - 1).ToString("yyyy-MM-dd");
                    }
                }


                // Rewrites sub-item, room and both dates in one statement and sets the line status
                // back to 1.
                Q = "update Reservations set iSubItemId = @iSubItemId, iRoomId = @iRoomId, iLineStatus = 1, dtStart = '@dtStart', dtEnd = '@dtEnd', dtRepl = '@dtRepl' where iItemId = @iItemId and iLineId = @iLineId";
                Q = Q.Replace("@iItemId", iItemId.ToString());
                Q = Q.Replace("@iLineId", iLineId.ToString());
                Q = Q.Replace("@iSubItemId", iSubItemId_New.ToString());
                Q = Q.Replace("@iRoomId", iRoomId_New.ToString());
                Q = Q.Replace("@dtStart", dtStart_New.ToString("yyyy-MM-dd"));
                // The end date is the last night, inclusive. For example, iNights 3 from a start
                // on the 10th gives dtEnd on the 12th.
                Q = Q.Replace("@dtEnd", dtStart_New.AddDays(iNights - 1).ToString("yyyy-MM-dd"));
                Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));

                D = ExecuteSQL(Q);
                // In this branch a failed update returns 0 instead of the line id.
                iRetLineId = (D ? iLineId : 0);

                if (bSaveHistory && D)
                {
                    History.ResLinesHistory_Log(_Token, this, iItemId, iLineId, iColsToUpdate, sColsToUpdate,
                        Convert.ToInt16(_Token.iCurrUserId), DateTime.Now);
                }

                // Room extras are tied to dates, so they are shifted only when the start date
                // moved. A change of sub-item alone leaves them untouched.
                if (dtStart_Source != dtStart_New)
                {
                    //Move room extras
                    UpdRoomExtras_After_MoveRoom(iItemId, iLineId, dtStart_Source, dtStart_New);
                }
            }
            // The cache is marked dirty for the new date range in both branches, whatever D holds.
            _Token.Cache.ResLines.MarkDirty(iItemId, iLineId, 1, dtStart_New, dtStart_New.AddDays(iNights - 1));
            return iRetLineId;
        }

        /// <summary>
        /// Shifts every room extra of a reservation line by the number of days between the old and
        /// new start, then marks each extra dirty in the Adds cache. The return value reflects only
        /// the last statement run.
        /// </summary>
        public bool UpdRoomExtras_After_MoveRoom(Int16 iItemId, Int32 iReservationsLineId, DateTime dtStart_Source,
            DateTime dtStart_New)
        {
            bool bRet = true;

            //Update room extras
            if (dtStart_Source != dtStart_New)
            {
                string Q2 = SQLQuery("UpdReservation");
                Q2 = Q2.Replace("@iItemId", iItemId.ToString());
                string[] queries = Q2.Split('~');

                // Statement 12 of the split template lists the extras of the line. Its rows must
                // have iLineId, bIsMeal, bIsScheduledActivity and dtValue columns, because the
                // loop converts each of them.
                Q2 = queries[12];
                Q2 = Q2.Replace("@iReservationsLineId", iReservationsLineId.ToString());
                // Signed whole-day offset. Moving from the 10th to the 13th gives 3, and moving
                // back gives -3.
                int iDays = (int) (dtStart_New - dtStart_Source).TotalDays;
                DataSet d = ds(Q2);
                int iAddsLineId;
                bool bIsMeal;
                DateTime dtValue;

                // An empty result skips the loop, and bRet stays true.
                for (int i = 0; i < d.Tables[0].Rows.Count; i++)
                {
                    System.Data.DataRow r = d.Tables[0].Rows[i];
                    iAddsLineId = Convert.ToInt32(r["iLineId"]);
                    bIsMeal = Convert.ToInt32(r["bIsMeal"]) > 0;
                    Convert.ToInt32(r["bIsScheduledActivity"]);
                    dtValue = Convert.ToDateTime(r["dtValue"]);

                    // Only extras whose dtValue is later than this fixed date get statement 14 run
                    // with the day offset. The others are not date-shifted by it.
                    if (dtValue > Convert.ToDateTime("2002-02-02"))
                    {
                        Q2 = queries[14];
                        Q2 = Q2.Replace("@iAddsLineId", iAddsLineId.ToString());
                        Q2 = Q2.Replace("@x", iDays.ToString());
                        bRet = ExecuteSQL(Q2);
                    }

                    // Meal extras run statement 13 twice with offsets that sum to iDays. For
                    // example, iDays 2 gives 1002 and then -1000.
                    if (bIsMeal)
                    {
                        // first - update line to new room
                        Q2 = queries[13];
                        Q2 = Q2.Replace("@iAddsLineId", iAddsLineId.ToString());
                        // The first pass uses 1000 + iDays. The code's own comments describe this
                        // as moving the line to the new room before the second pass rolls back the
                        // 1000.
                        Q2 = Q2.Replace("@x", (1000 + iDays).ToString());
                        bRet = ExecuteSQL(Q2);

                        // then roll-back the change
                        Q2 = queries[13];
                        Q2 = Q2.Replace("@iAddsLineId", iAddsLineId.ToString());
                        Q2 = Q2.Replace("@x", (-1000).ToString());
                        bRet = ExecuteSQL(Q2);
                    }
                    // Every extra row is marked dirty with its value date as read before any
                    // shift, whether or not a statement ran for it.
                    _Token.Cache.Adds.MarkDirty(iItemId, iAddsLineId, 0, 1, dtValue);
                }
            }

            // Each ExecuteSQL call overwrites bRet, so an earlier failure is hidden if a later
            // statement succeeds.
            return bRet;
        }


        /// <summary>
        /// Exchange between two rooms
        /// </summary>
        /// <param name="iItemId"></param>
        /// <param name="iOrderId_Source"></param>
        /// <param name="iSubItemId_Source"></param>
        /// <param name="iResLineId_Source"></param>
        /// <param name="dtStart_Source"></param>
        /// <param name="iNights_Source"></param>
        /// <param name="iRoomId_Source"></param>
        /// <param name="iOrderId_Dest"></param>
        /// <param name="iSubItemId_Dest"></param>
        /// <param name="iResLineId_Dest"></param>
        /// <param name="dtStart_Dest"></param>
        /// <param name="iNights_Dest"></param>
        /// <param name="iRoomId_Dest"></param>
        public int ExchangeBetweenRooms(Int16 iItemId, int iOrderId_Source, int iSubItemId_Source,
            Int16 iResLineId_Source, DateTime dtStart_Source, Int16 iNights_Source, Int16 iRoomId_Source,
            int iOrderId_Dest, int iSubItemId_Dest, Int16 iResLineId_Dest, DateTime dtStart_Dest,
            Int16 iNights_Dest, Int16 iRoomId_Dest, bool bSaveHistory)
        {
            int iRetLineId;
            string Q;
            // Unlike MoveRoom, this lookup accepts only status 1 lines. A missing line resolves to
            // 0 when ExecuteScaler returns null.
            Q = "select iLineId from Reservations where iItemId = @iItemId and iLineStatus = 1 and iLineType = 0 and iOrderId = @iOrderId and iSubItemId = @iSubItemId and iResLineId = @iResLineId";
            Q = Q.Replace("@iItemId", iItemId.ToString());
            Q = Q.Replace("@iOrderId", iOrderId_Source.ToString());
            Q = Q.Replace("@iSubItemId", iSubItemId_Source.ToString());
            Q = Q.Replace("@iResLineId", iResLineId_Source.ToString());
            int iLineId_Source = Convert.ToInt32(ExecuteScaler(Q));

            Q = "select iLineId from Reservations where iItemId = @iItemId and iLineStatus = 1 and iLineType = 0 and iOrderId = @iOrderId and iSubItemId = @iSubItemId and iResLineId = @iResLineId";
            Q = Q.Replace("@iItemId", iItemId.ToString());
            Q = Q.Replace("@iOrderId", iOrderId_Dest.ToString());
            Q = Q.Replace("@iSubItemId", iSubItemId_Dest.ToString());
            Q = Q.Replace("@iResLineId", iResLineId_Dest.ToString());
            int iLineId_Dest = Convert.ToInt32(ExecuteScaler(Q));

            // Delegates to the full overload with the resolved line ids and the caller's dates,
            // nights and room ids, which are passed through unchecked against the table.
            iRetLineId = ExchangeBetweenRooms(iItemId, iLineId_Source, iOrderId_Source, iSubItemId_Source, iResLineId_Source, dtStart_Source,
                iNights_Source, iRoomId_Source, iLineId_Dest, iOrderId_Dest, iSubItemId_Dest, iResLineId_Dest, dtStart_Dest, iNights_Dest, iRoomId_Dest, bSaveHistory);

            return iRetLineId;
        }

        /// <summary>
        /// Swaps two lines given only their line ids. Every other argument of the full overload is
        /// read from the table, and Rows[0] throws if either line is missing or not of type 0.
        /// </summary>
        public int ExchangeBetweenRooms(Int16 iItemId, int iLineId_Source, int iLineId_Dest, bool bSaveHistory)
        {
            DataSet sds;
            string Q;

            Q = "select iOrderId, iSubItemId, iResLineId, dtStart, dtEnd, iRoomId from Reservations where iItemId = @iItemId and iLineType = 0 and iLineId = @iLineId";
            Q = Q.Replace("@iItemId", iItemId.ToString());
            Q = Q.Replace("@iLineId", iLineId_Source.ToString());
            sds = ds(Q);
            int iOrderId_Source = Convert.ToInt32(sds.Tables[0].Rows[0]["iOrderId"]);
            int iSubItemId_Source = Convert.ToInt32(sds.Tables[0].Rows[0]["iSubItemId"]);
            Int16 iResLineId_Source = Convert.ToInt16(sds.Tables[0].Rows[0]["iResLineId"]);
            Int16 iRoomId_Source = Convert.ToInt16(sds.Tables[0].Rows[0]["iRoomId"]);
            DateTime dtStart_Source = Convert.ToDateTime(sds.Tables[0].Rows[0]["dtStart"]);
            // Nights are counted inclusively, the inverse of MoveRoom's end-date rule. dtStart on
            // the 10th and dtEnd on the 12th gives 3.
            Int16 iNights_Source = Convert.ToInt16((Convert.ToDateTime(sds.Tables[0].Rows[0]["dtEnd"]) - Convert.ToDateTime(sds.Tables[0].Rows[0]["dtStart"])).Days + 1);

            Q = "select iOrderId, iSubItemId, iResLineId, dtStart, dtEnd, iRoomId from Reservations where iItemId = @iItemId and iLineType = 0 and iLineId = @iLineId";
            Q = Q.Replace("@iItemId", iItemId.ToString());
            Q = Q.Replace("@iLineId", iLineId_Dest.ToString());
            sds = ds(Q);
            int iOrderId_Dest = Convert.ToInt32(sds.Tables[0].Rows[0]["iOrderId"]);
            int iSubItemId_Dest = Convert.ToInt32(sds.Tables[0].Rows[0]["iSubItemId"]);
            Int16 iResLineId_Dest = Convert.ToInt16(sds.Tables[0].Rows[0]["iResLineId"]);
            Int16 iRoomId_Dest = Convert.ToInt16(sds.Tables[0].Rows[0]["iRoomId"]);
            DateTime dtStart_Dest = Convert.ToDateTime(sds.Tables[0].Rows[0]["dtStart"]);
            Int16 iNights_Dest = Convert.ToInt16((Convert.ToDateTime(sds.Tables[0].Rows[0]["dtEnd"]) - Convert.ToDateTime(sds.Tables[0].Rows[0]["dtStart"])).Days + 1);

            // The dates and nights read here are passed on, but the full overload changes only
            // sub-item and room.
            var iRetLineId = this.ExchangeBetweenRooms
                (iItemId, iLineId_Source, iOrderId_Source, iSubItemId_Source, iResLineId_Source, dtStart_Source, iNights_Source, iRoomId_Source, iLineId_Dest, iOrderId_Dest, iSubItemId_Dest
                    , iResLineId_Dest, dtStart_Dest, iNights_Dest, iRoomId_Dest, bSaveHistory);

            return iRetLineId;
        }


        /// <summary>
        /// Swaps room, and sub-item when it differs, between two lines. Dates are never changed
        /// here.
        /// </summary>
        public int ExchangeBetweenRooms(Int16 iItemId, int iLineId_Source, int iOrderId_Source, int iSubItemId_Source,
            Int16 iResLineId_Source, DateTime dtStart_Source, Int16 iNights_Source, Int16 iRoomId_Source, int iLineId_Dest,
            int iOrderId_Dest, int iSubItemId_Dest, Int16 iResLineId_Dest, DateTime dtStart_Dest,
            Int16 iNights_Dest, Int16 iRoomId_Dest, bool bSaveHistory)
        {
            int iRetLineId = 0;
            Boolean D = true;
            string Q;
            // When both lines share a sub-item, only the room ids are exchanged, and no history is
            // written even if bSaveHistory is set.
            if (iSubItemId_Source == iSubItemId_Dest)
            {
                //just swap the room numbers
                Q = "update Reservations set iRoomId = @iRoomId, dtRepl = '@dtRepl' where iItemId = @iItemId and iLineId = @iLineId";
                Q = Q.Replace("@iItemId", iItemId.ToString());
                Q = Q.Replace("@iLineId", iLineId_Source.ToString());
                Q = Q.Replace("@iRoomId", iRoomId_Dest.ToString());
                Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                D = ExecuteSQL(Q);
                iRetLineId = iLineId_Source;

                // The destination is updated only if the source update succeeded, so a failure
                // leaves at most the source changed.
                if (D)
                {
                    Q = "update Reservations set iRoomId = @iRoomId, dtRepl = '@dtRepl' where iItemId = @iItemId and iLineId = @iLineId";
                    Q = Q.Replace("@iItemId", iItemId.ToString());
                    Q = Q.Replace("@iLineId", iLineId_Dest.ToString());
                    Q = Q.Replace("@iRoomId", iRoomId_Source.ToString());
                    Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    D = ExecuteSQL(Q);
                    iRetLineId = iLineId_Source;
                }
            }
            else
            {
                // Different sub-items: the template is loaded with remarks removed and split, but
                // the updates below are inline statements.
                Q = SQLQuery("UpdReservation");
                Q = RemoveRemarks(Q);

                Q = Q.Replace("@iItemId", iItemId.ToString());
                Q = Q.Replace("@iOrderId", iOrderId_Source.ToString());
                Q = Q.Replace("@dtCreated", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                Q = Q.Replace("@dtUpdate", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                Q = Q.Replace("@iCreatedBy", _Token.iCurrUserId.ToString());
                Q = Q.Replace("@iUpdateBy", _Token.iCurrUserId.ToString());

                var p = Q.Split('~');

                int iColsToUpdate = 0;
                string sColsToUpdate = "";
                // The source line's baseline is saved before its update. The bitmask is built from
                // parameters only, so the selected row goes unused here.
                if (bSaveHistory)
                {
                    History.ResLinesHistory_InsertBaseLine(_Token, this, iItemId, iLineId_Source);

                    Q = string.Format(
                        "select iSubItemId, iRoomId, dtStart, dtEnd from Reservations where iItemId = {0} and iLineId = {1}",
                        iItemId, iLineId_Source);
                    DataSet sds = this.ds(Q);

                    if (iSubItemId_Source != iSubItemId_Dest)
                    {
                        iColsToUpdate = iColsToUpdate + (int)Math.Pow(2, Convert.ToInt32(eResLinesCols_t.iSubItemId));
                        sColsToUpdate = sColsToUpdate + iSubItemId_Dest.ToString();
                    }

                    if (iRoomId_Source != iRoomId_Dest)
                    {
                        iColsToUpdate = iColsToUpdate + (int)Math.Pow(2, Convert.ToInt32(eResLinesCols_t.RoomId));
                        sColsToUpdate = sColsToUpdate + (sColsToUpdate.Length > 0 ? "~" : "") + iRoomId_Dest.ToString();
                    }
                }


                // Only sub-item, room and the update stamps change. The dates of both lines stay
                // as they were.
                Q = "update Reservations set iSubItemId = @iSubItemId, iRoomId = @iRoomId, dtUpdate = '@dtUpdate', iUpdateBy = @iUpdateBy, dtRepl = '@dtRepl' where iItemId = @iItemId and iLineId = @iLineId";
                Q = Q.Replace("@iItemId", iItemId.ToString());
                Q = Q.Replace("@iLineId", iLineId_Source.ToString());
                Q = Q.Replace("@iSubItemId", iSubItemId_Dest.ToString());
                Q = Q.Replace("@iRoomId", iRoomId_Dest.ToString());
                Q = Q.Replace("@dtUpdate", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                Q = Q.Replace("@iUpdateBy", _Token.iCurrUserId.ToString());
                Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                D = ExecuteSQL(Q);

                if (bSaveHistory && D)
                {
                    History.ResLinesHistory_Log(_Token, this, iItemId, iLineId_Source, iColsToUpdate, sColsToUpdate,
                        Convert.ToInt16(_Token.iCurrUserId), DateTime.Now);
                }

                // The destination is touched only after the source update succeeded.
                if (D)
                {
                    Q = SQLQuery("UpdReservation");
                    Q = RemoveRemarks(Q);

                    Q = Q.Replace("@iItemId", iItemId.ToString());
                    Q = Q.Replace("@iOrderId", iOrderId_Dest.ToString());
                    Q = Q.Replace("@dtCreated", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    Q = Q.Replace("@dtUpdate", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    Q = Q.Replace("@iCreatedBy", _Token.iCurrUserId.ToString());
                    Q = Q.Replace("@iUpdateBy", _Token.iCurrUserId.ToString());

                    p = Q.Split('~');

                    // The history for the destination records the source's sub-item and room,
                    // which are the values it receives in the swap. The counters are reset so the
                    // source's entries do not carry over.
                    if (bSaveHistory)
                    {
                        History.ResLinesHistory_InsertBaseLine(_Token, this, iItemId, iLineId_Dest);
                        iColsToUpdate = 0;
                        sColsToUpdate = "";
                        Q = string.Format(
                            "select iSubItemId, iRoomId, dtStart, dtEnd from Reservations where iItemId = {0} and iLineId = {1}",
                            iItemId, iLineId_Dest);

                        DataSet sds = ds(Q);

                        if (iSubItemId_Source != iSubItemId_Dest)
                        {
                            iColsToUpdate = iColsToUpdate +
                                            (int)Math.Pow(2, Convert.ToInt32(eResLinesCols_t.iSubItemId));
                            sColsToUpdate = sColsToUpdate + iSubItemId_Source.ToString();
                        }

                        if (iRoomId_Source != iRoomId_Dest)
                        {
                            iColsToUpdate = iColsToUpdate +
                                            (int)Math.Pow(2, Convert.ToInt32(eResLinesCols_t.RoomId));
                            sColsToUpdate = sColsToUpdate + (sColsToUpdate.Length > 0 ? "~" : "") +
                                            iRoomId_Source.ToString();
                        }
                    }


                    Q = "update Reservations set iSubItemId = @iSubItemId, iRoomId = @iRoomId, dtUpdate  = '@dtUpdate', iUpdateBy = @iUpdateBy, dtRepl = '@dtRepl' where iItemId = @iItemId and iLineId = @iLineId";
                    Q = Q.Replace("@iItemId", iItemId.ToString());
                    Q = Q.Replace("@iLineId", iLineId_Dest.ToString());
                    Q = Q.Replace("@iSubItemId", iSubItemId_Source.ToString());
                    Q = Q.Replace("@iRoomId", iRoomId_Source.ToString());
                    Q = Q.Replace("@dtUpdate", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    Q = Q.Replace("@iUpdateBy", _Token.iCurrUserId.ToString());
                    Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    D = ExecuteSQL(Q);

                    if (bSaveHistory && D)
                    {
                        History.ResLinesHistory_Log(_Token, this, iItemId, iLineId_Dest, iColsToUpdate,
                            sColsToUpdate, Convert.ToInt16(_Token.iCurrUserId), DateTime.Now);
                    }
                }

                // A zero return means the last update run failed. Otherwise the source line id is
                // returned.
                iRetLineId = (D ? iLineId_Source : 0);
            }

            return iRetLineId;
        }

        /// <summary>
        /// Split room
        /// </summary>
        /// <param name="iItemId"></param>
        /// <param name="iOrderId"></param>
        /// <param name="iSubItemId"></param>
        /// <param name="iResLineId"></param>
        /// <param name="dtStart"></param>
        /// <param name="iNights"></param>
        /// <param name="iRoomId"></param>
        /// <param name="dtSplit"></param>
        public int SplitRoom(Int16 iItemId, Int32 iOrderId, int iSubItemId, int iResLineId, DateTime dtStart, Int16 iNights,
            Int16 iRoomId, DateTime dtSplit)
        {
            // Splits one reservation line at dtSplit into two lines and divides the price, unit
            // price and discount between them by nights. It returns the new line id. The
            // ExecuteSQL results are not checked.
            string Q;
            string[] queries;

            Q = SQLQuery("UpdReservation");
            Q = RemoveRemarks(Q);
            Q = Q.Replace("@iItemId", iItemId.ToString());
            Q = Q.Replace("@iOrderId", iOrderId.ToString());
            Q = Q.Replace("@dtCreated", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
            Q = Q.Replace("@dtUpdate", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
            Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
            Q = Q.Replace("@iCreatedBy", _Token.iCurrUserId.ToString());
            Q = Q.Replace("@iUpdateBy", _Token.iCurrUserId.ToString());
            // The template's statements are kept so that statements 2 and 7 can be picked out
            // below.
            queries = Q.Split('~');

            // Finds the status 1 line to split. A missing line resolves to 0 if ExecuteScaler
            // returns null.
            Q = "select iLineId from Reservations where iItemId = @iItemId and iLineStatus = 1 and iLineType = 0 and iOrderId = @iOrderId and iSubItemId = @iSubItemId and iResLineId = @iResLineId";
            Q = Q.Replace("@iItemId", iItemId.ToString());
            Q = Q.Replace("@iOrderId", iOrderId.ToString());
            Q = Q.Replace("@iSubItemId", iSubItemId.ToString());
            Q = Q.Replace("@iResLineId", iResLineId.ToString());
            Int32 iBaseLineId = Convert.ToInt32(ExecuteScaler(Q));


            int iDays;
            int conn_res;
            decimal lc1_1, lp2, lp1, lc1_2;
            decimal lUnitPrice1_1, lUnitPrice1_2;
            decimal lDiscount1_1, lDiscount1_2, lp2_1;



            Q = "select dtEnd, cPrice, cUnitPrice, cDiscount from Reservations where iItemId = @iItemId and iLineId = @iLineId";
            Q = Q.Replace("@iItemId", iItemId.ToString());
            Q = Q.Replace("@iLineId", iBaseLineId.ToString());
            System.Data.DataSet D = ds(Q);
            DateTime dtEnd = Convert.ToDateTime(D.Tables[0].Rows[0]["dtEnd"]);
            // The nights count is recomputed from the stored end date and the caller's dtStart, so
            // the iNights argument is overwritten.
            iNights = Convert.ToInt16((dtEnd - dtStart).Days + 1);

            var dstmp = dtEnd - dtSplit;
            // Nights from dtSplit through dtEnd, inclusive. With an end on the 12th and a split on
            // the 11th, this gives 2.
            iDays = dstmp.Days + 1;


            // Each money column falls back to 0 when it cannot be converted, for example when it
            // is NULL.
            try
            {
                lp2 = Convert.ToDecimal(D.Tables[0].Rows[0]["cPrice"]);
            }
            catch
            {
                lp2 = 0;
            }

            try
            {
                lp2_1 = Convert.ToDecimal(D.Tables[0].Rows[0]["cUnitPrice"]);
            }
            catch
            {
                lp2_1 = 0;
            }

            try
            {
                lp1 = Convert.ToDecimal(D.Tables[0].Rows[0]["cDiscount"]);
            }
            catch
            {
                lp1 = 0;
            }

            // The later part gets its pro-rata share and the earlier part gets the remainder, so
            // the two always add up to the original. For example, cPrice 300 over 3 nights with
            // iDays 1 gives 100 and 200.
            lc1_2 = (lp2 / iNights) * iDays;
            lc1_1 = lp2 - lc1_2;
            lUnitPrice1_2 = (lp2_1 / iNights) * iDays;
            lUnitPrice1_1 = lp2_1 - lUnitPrice1_2;

            lDiscount1_2 = (lp1 / iNights) * iDays;
            lDiscount1_1 = lp1 - lDiscount1_2;

            //Get new iLineId
            Q = queries[7];

            // Statement 7's scalar is the base for the new line id. If it fails or cannot be
            // converted, 0 is used, and the new id becomes 1.
            try
            {
                conn_res = Convert.ToInt32(ExecuteScaler(Q));
            }
            catch
            {

                conn_res = 0;

            }

            // The query and its result are written through the error logger.
            EZCommon.CLogger.LogErr("InsUpdResLine1.Query:" + Q + "Result:" + conn_res.ToString());

            // The new line takes the next number after that scalar.
            conn_res = conn_res + 1;


            //Change source line
            Q = queries[2];
            // Statement 2 is run with the base and new line ids. The update below addresses the
            // new id, so that row has to exist once this has run.
            Q = Q.Replace("@iLineId", iBaseLineId.ToString());
            Q = Q.Replace("@iNewLineId", conn_res.ToString());
            ExecuteSQL(Q);

            //Insert new line - beginning of the split

            Q = "select max(iResLineId) from Reservations where iItemId = @iItemId and iOrderId = @iOrderId and iLineStatus = 1";
            Q = Q.Replace("@iItemId", iItemId.ToString());
            Q = Q.Replace("@iOrderId", iOrderId.ToString());
            // The new reservation-line number is one more than the highest among the order's
            // status 1 lines.
            Int16 iSplitResLineId = Convert.ToInt16(ExecuteScaler(Q));
            iSplitResLineId = ++iSplitResLineId;

            // The new line covers dtSplit through the original end, with check-in at 11:00 and the
            // later price share.
            Q = "update Reservations set sCheckInTime = '11:00', iLineStatus = 1, iResLineId = @iResLineId, dtStart = '@dtStart', cPrice = @cPrice, cUnitPrice = @cUnitPrice, cDiscount = @cDiscount, dtRepl = '@dtRepl' where iItemId = @iItemId and iLineId = @iLineId";
            Q = Q.Replace("@iItemId", iItemId.ToString());
            Q = Q.Replace("@iLineId", conn_res.ToString());
            Q = Q.Replace("@dtStart", dtSplit.ToString("yyyy-MM-dd"));
            Q = Q.Replace("@cPrice", EZMisc.CMisc.ToString(lc1_2));
            Q = Q.Replace("@cUnitPrice", EZMisc.CMisc.ToString(lUnitPrice1_2));
            Q = Q.Replace("@cDiscount", EZMisc.CMisc.ToString(lDiscount1_2));
            Q = Q.Replace("@iResLineId", iSplitResLineId.ToString());
            Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
            ExecuteSQL(Q);

            //Change source
            Q = "update Reservations set sCheckOutTime = '11:00', dtEnd = '@dtEnd', cPrice = @cPrice, cUnitPrice = @cUnitPrice, cDiscount = @cDiscount, dtRepl = '@dtRepl' where iItemId = @iItemId and iLineId = @iLineId";
            // The base line now ends the day before dtSplit, with check-out at 11:00 and the
            // remaining price share, so the two lines do not overlap.
            Q = Q.Replace("@iItemId", iItemId.ToString());
            Q = Q.Replace("@iLineId", iBaseLineId.ToString());
            Q = Q.Replace("@cPrice", EZMisc.CMisc.ToString(lc1_1));
            Q = Q.Replace("@cUnitPrice", EZMisc.CMisc.ToString(lUnitPrice1_1));
            Q = Q.Replace("@cDiscount", EZMisc.CMisc.ToString(lDiscount1_1));
            Q = Q.Replace("@dtEnd", dtSplit.AddDays(-1).ToString("yyyy-MM-dd"));
            Q = Q.Replace("@dtRepl", EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
            ExecuteSQL(Q);

            // The new line id is returned whether or not the inserts and updates succeeded.
            return conn_res;
        }

        #endregion
    }
}
