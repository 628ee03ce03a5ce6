/*
 * Saves one cleaning line to the local Cleanings table or through the web service, depending on
 * the token's application mode. InsUpd chooses between a soft delete and an insert or update from
 * the cleaning, room and clean ids. Del marks the local row with line status 0 or sends zero
 * values to the service. InsUpd1 builds SQL by replacing @-placeholders with the field values
 * inherited from BCCleaningLine. Every path reads _Token.eAppMode, so the token must be supplied
 * before InsUpd is called.
 */
using System;
using EZCommon;
using EZMisc;
using EZtouchDal;
using ModelBrain;
using System.Data.SqlServerCe;


namespace LanvoVio
{
    public class CCleaningLine:BCCleaningLine  
    {
        #region Variables

        private CInfoToken _Token;
        private CMdb _mdb;
        #endregion

        #region Construct/Destroy

        public CCleaningLine(Int16 a_iItemId, CInfoToken a_Token, CMdb a_mdb)
        {
            iItemId = a_iItemId;
            _Token = a_Token;
            _mdb = a_mdb;
        }

        /// <summary>
        /// This constructor sets only the database; _Token stays unset, yet InsUpd, Del and InsUpd1
        /// all read _Token.eAppMode.
        /// </summary>
        public CCleaningLine(CMdb a_mdb)
        {
            _mdb = a_mdb;
        }
        #endregion

        /// <summary>
        /// A stored line (iCleaningId &gt; 0) with no clean type is deleted, and so is a line with
        /// neither room nor clean; anything else is saved. Example: iCleaningId 5 with iCleanId 0
        /// goes to Del, while iCleaningId 0, iRoomId 3 and iCleanId 0 goes to InsUpd1.
        /// </summary>
        public bool InsUpd()
        {
            if (iCleaningId > 0 && iCleanId == 0)
                return Del();
            if (iRoomId == 0 && iCleanId == 0)
                return Del();
            return InsUpd1();
        }


        bool Del()
        {
            if (_Token.eAppMode == AppMode.OffLine)
            {
                // The deletion is soft: the row stays with iLineStatus 0, and dtRepl is stamped
                // with dt.Now() formatted as a SQL date-time text.
                string sSQL = "update Cleanings set iLineStatus = 0, dtRepl = '@dtNow' where iItemId = @iItemId AND iCleaningId = @iCleaningId";
                sSQL = sSQL.Replace("@iItemId", _Token.iItemId.ToString());
                sSQL = sSQL.Replace("@iCleaningId", iCleaningId.ToString());
                sSQL = sSQL.Replace("@dtNow", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));

                _mdb.ExecuteSQL(sSQL);
            }
            else
            {
                CWebService _wsMdb = new CWebService(_Token);
                // Online, a deletion is an InsUpdCleaning call with zero order, room, clean and
                // timing values; the returned id replaces iCleaningId.
                iCleaningId = _wsMdb.InsUpdCleaning(_Token.iItemId, iCleaningId, 0, 0, 0, 0, 0, dt.Now(), iRefLineId);
            }
            return true;
        }

        bool InsUpd1()
        {
            string sSQL;
            bool ret;
            if (_Token.eAppMode == AppMode.OffLine)
            {
                // A positive iCleaningId means the row exists and is updated; otherwise the new id
                // is the current maximum plus one.
                if (iCleaningId > 0)
                {
                    sSQL = "UPDATE Cleanings SET iRoomId = @iRoomId, iCleanId = @iCleanId, iTimingType = @iTimingType, iTimingTypeValue = @iTimingTypeValue, dtDate = '@dtDate', dtRepl = '@dtNow' WHERE iCleaningId = @iCleaningId AND iItemId = iItemId";
                }
                else
                {
                    sSQL = "SELECT MAX(iCleaningId) FROM Cleanings WHERE iItemId = iItemId";
                    sSQL = sSQL.Replace("@iItemId", _Token.iItemId.ToString());
                    try
                    {
                        // If the maximum cannot be converted, counting restarts from 0, so the new
                        // line gets id 1; a maximum of 7 gives 8.
                        iCleaningId = Convert.ToInt32(_mdb.ExecuteScaler(sSQL));
                    }
                    catch
                    {
                        iCleaningId = 0;
                    }
                    iCleaningId++;

                    sSQL = "INSERT INTO Cleanings (iCleaningId, iItemId, iOrderId, iRefLineId, iRoomId, iCleanId, iTimingType, iTimingTypeValue, dtDate, iLineStatus, dtRepl) VALUES (@iCleaningId, @iItemId, @iOrderId, @iRefLineId, @iRoomId, @iCleanId, @iTimingType, @iTimingTypeValue, '@dtDate', 1, '@dtNow')";

                }
                sSQL = sSQL.Replace("@iCleaningId", iCleaningId.ToString());
                sSQL = sSQL.Replace("@iItemId", _Token.iItemId.ToString());
                sSQL = sSQL.Replace("@iOrderId", iOrderId.ToString());
                sSQL = sSQL.Replace("@iRefLineId", iRefLineId.ToString());
                sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
                sSQL = sSQL.Replace("@iCleanId", iCleanId.ToString());
                // @iTimingTypeValue must be replaced before @iTimingType, because the shorter
                // placeholder is a prefix of the longer one. Reversed, "@iTimingTypeValue" would
                // become the timing type's number followed by "Value".
                sSQL = sSQL.Replace("@iTimingTypeValue", iTimingTypeValue.ToString());
                sSQL = sSQL.Replace("@iTimingType", iTimingType.ToString());
                // Dates earlier than 2011-01-01, including an unset DateTime.MinValue, are raised
                // to that date; the field itself is changed, not just the SQL text.
                if (dtDate < Convert.ToDateTime("2011-01-01"))
                    dtDate = Convert.ToDateTime("2011-01-01");
                sSQL = sSQL.Replace("@dtDate", dtDate.ToString("yyyy-MM-dd"));
                sSQL = sSQL.Replace("@dtNow", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));

                // Any exception from ExecuteSQL is turned into a false result instead of
                // propagating.
                try
                {
                    ret = _mdb.ExecuteSQL(sSQL);

                }
                catch
                {
                    ret = false;
                }
            }
            else
            {
                CWebService _wsMdb = new CWebService(_Token);
                // Online, a line missing its room or clean is not sent and still counts as
                // success. Otherwise success means the service returned a positive id, which
                // becomes iCleaningId. InsUpd already routes a line with both ids at 0 to Del, but
                // room 0 with a clean set reaches this branch.
                if (iRoomId != 0 && iCleanId != 0)
                {
                    iCleaningId = _wsMdb.InsUpdCleaning(_Token.iItemId, iCleaningId, iOrderId, iRoomId, iCleanId, iTimingType, iTimingTypeValue, dtDate, iRefLineId);
                    ret = iCleaningId > 0;
                }
                else
                    ret = true;
            }
            return ret;
        }

        

    }    
}
