/*
 * Stores the time a given cleaning takes in a room, for a reference type and sub item. Locally,
 * InsUpd first looks up an existing line by reference type, sub item, room and cleaning. If one is
 * found it updates that line's time; if not, and the room id is positive, it inserts a new line
 * numbered per item. It returns the line id or 0. With a web service assigned, the fields go to
 * the service instead, and only when the cleaning and room ids are positive.
 */
using System;
using LanvoVio;
using EZCommon;
using EZMisc;

namespace LanvoVio
{
	public class CRoomsCleanLine
	{

        /// <summary>
        /// Private, and reloaded from the database on every local call, so a value left from an
        /// earlier call does not carry over.
        /// </summary>
        int iLineId;
		public int iSubItemId;
		public int iCleanId;
		public short iRoomId;
		public decimal dTime;
		public short iRefType;

        private CMdb _mdb = null;
        /// <summary>
        /// Service class
        /// </summary>
        public CWebService _Service = null;
        public CWebService Service
        {
            set { _Service = value; }
        }

        /// <summary>
        /// Mdb class
        /// </summary>
        public CMdb mdb
        {
            set { _mdb = value; }
        }
		
		public int InsUpd (short iItemId)
        {
            if (_Service == null)
            {
				string sSQL = "";
	            string sUpdate = "UPDATE RoomsCleanTime set dTime = '@dTime', dtRepl = '@dtRepl' WHERE iItemId = @iItemId and iLineId = @iLineId";
	            string sInsert = "INSERT INTO RoomsCleanTime (iLineId, iItemId, iRefType, iSubItemId, iRoomId, iCleanId, dTime, dtRepl) VALUES(@iLineId, @iItemId, @iRefType, @iSubItemId, @iRoomId, @iCleanId, @dTime, '@dtRepl')";
	
				// The lookup does not filter on iItemId, while the update below matches on iItemId
				// and the found iLineId.
				sSQL = "select iLineId from RoomsCleanTime where iRefType = @iRefType and iSubItemId = @iSubItemId and iRoomId = @iRoomId and iCleanId = @iCleanId";
				sSQL = sSQL.Replace ("@iSubItemId", iSubItemId.ToString());
				sSQL = sSQL.Replace ("@iRoomId", iRoomId.ToString());
				sSQL = sSQL.Replace ("@iCleanId", iCleanId.ToString());
				sSQL = sSQL.Replace ("@iRefType", iRefType.ToString());
	            try
	            {
	                iLineId = Convert.ToInt32(_mdb.ExecuteScaler(sSQL));
	            }
	            catch
	            {
	                iLineId = 0;
	            }
	            if ((iLineId == 0))
				{
	                // With no existing line and iRoomId of 0 or less, sSQL stays empty and 0 is
	                // returned without a write.
	                if ((iRoomId > 0))
	                {
						sSQL = "select max(iLineId) from RoomsCleanTime where iItemId = @iItemId";
						sSQL = sSQL.Replace ("@iItemId", iItemId.ToString());
	                    try
	                    {
	                        iLineId = Convert.ToInt32(_mdb.ExecuteScaler(sSQL));
	                    }
	                    catch
	                    {
	                        iLineId = 0;
	                    }
	                    // The new id is the item's highest plus one, e.g. 20 gives 21; a failed
	                    // read gives 1.
	                    iLineId = iLineId + 1;
	                    sSQL = sInsert;
	                }
	            }
	            else
	            {
	                sSQL = sUpdate;
	            }
	            if (sSQL.Length > 0)
	            {

	                sSQL = sSQL.Replace("@iLineId", iLineId.ToString());
	                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
					sSQL = sSQL.Replace ("@iRefType", iRefType.ToString());
	                sSQL = sSQL.Replace("@iSubItemId", iSubItemId.ToString());
	                sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
	                sSQL = sSQL.Replace("@iCleanId", iCleanId.ToString());
	                // dTime uses the invariant decimal format, so the text written does not depend
	                // on the machine's locale.
	                sSQL = sSQL.Replace("@dTime", dTime.ToString(System.Globalization.CultureInfo.InvariantCulture));
					// dtRepl is stamped on both insert and update, to the second.
					sSQL = sSQL.Replace ("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
	                if (_mdb.ExecuteSQL(sSQL))
	                {
						return iLineId;
					}
					else
					{
						return 0;
					}
				}
				else
				{
					return 0;
				}
			}
            else
            {
                if ((this.iCleanId > 0 && this.iRoomId > 0))
                {
                    return _Service.InsUpdRoomCleanTime(iItemId, iRefType, iSubItemId, iRoomId, iCleanId, dTime);
                }
                else
                {
                    return 0;
                }
            }
        }
	}
}
