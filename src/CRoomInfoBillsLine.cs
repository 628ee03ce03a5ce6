/*
 * Stores a description for one bill of one room, keyed by item, room and bill id. Locally, InsUpd
 * counts rows with that key and inserts when there are none, otherwise it updates the description.
 * It returns 1 on success and 0 on failure, not an id. When a web service is assigned it is used
 * instead, and its result is returned.
 */
using System;
using LanvoVio;
using EZCommon;
using EZMisc;

namespace LanvoVio
{
    public class CRoomInfoBillsLine
    {

        public short iItemId;
        public short iRoomId;
        public short iBillId;
        public string sDesc;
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

        public int InsUpd()
        {
            if (_Service == null)
            {
                string sSQL = "";
                string sUpdate = "UPDATE RoomInfo_Bills set sDesc = '@sDesc' WHERE iItemId = @iItemId and iRoomId = @iRoomId and iBillId = @iBillId";
                string sInsert = "INSERT INTO RoomInfo_Bills (iItemId, iRoomId, iBillId, sDesc) VALUES(@iItemId, @iRoomId, @iBillId, '@sDesc')";
                sSQL = "select count(iItemId) from RoomInfo_Bills where iItemId = @iItemId and iRoomId = @iRoomId and iBillId = @iBillId";
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
                sSQL = sSQL.Replace("@iBillId", iBillId.ToString());
                // The count is not inside try/catch, so a failing read propagates to the caller.
                if (System.Convert.ToInt32(_mdb.ExecuteScaler(sSQL)) == 0)
                {
                    sSQL = sInsert;
                }
                else
                {
                    sSQL = sUpdate;
                }

                if (sSQL.Length > 0)
                {

                    sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                    sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
                    sSQL = sSQL.Replace("@iBillId", iBillId.ToString());
                    // sDesc must not be null here, since ToString is called on it; quotes are
                    // doubled to keep the text inside the SQL literal.
                    sSQL = sSQL.Replace("@sDesc", sDesc.ToString().Replace("'", "''"));
                    if (_mdb.ExecuteSQL(sSQL))
                    {
                        return 1;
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
                // The remote call needs both a positive bill id and a positive room id; otherwise
                // 0 is returned without a call.
                if ((iBillId > 0 && iRoomId > 0))
                {
                    return _Service.InsUpdRoomInfo_Bills(iItemId, iRoomId, iBillId, sDesc);
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
