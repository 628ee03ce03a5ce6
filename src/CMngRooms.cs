/*
 * Removes a room from a sub item. In local mode it first deletes the room's name row and clears
 * the room from the token item's matching reservations. In every mode it then asks a newly created
 * web service to delete the room and returns that call's result. The results of the local
 * statements are not checked.
 */
using System;

namespace LanvoVio
{
    public class CMngRooms
    {
        public int iSubItemId;
        public short iRoomId;

        private EZMisc.CInfoToken _Token = null;
        private CMdb _mdb = null;

        public CMngRooms(EZMisc.CInfoToken a_Token, CMdb a_mdb)
        {
            _Token = a_Token;
            _mdb = a_mdb;
        }
        public Boolean DeleteRoom()
        {
			if (_Token.eAppMode == EZCommon.AppMode.Local) 
			{
				string sSQL = "delete from tblSIRoomsNames where iSubItemId = @iSubItemId and iRoomId = @iRoomId";
				sSQL = sSQL.Replace ("@iSubItemId", this.iSubItemId.ToString());
				sSQL = sSQL.Replace ("@iRoomId", this.iRoomId.ToString());
				_mdb.ExecuteSQL(sSQL);
				
				// Reservations keep their row but lose the room, because iRoomId becomes 0.
				sSQL = "update Reservations set iRoomId = 0 where iItemId = @iItemId AND iSubItemId = @iSubItemId and iRoomId = @iRoomId";
				sSQL = sSQL.Replace ("@iItemId", _Token.iItemId.ToString());
				sSQL = sSQL.Replace ("@iSubItemId", this.iSubItemId.ToString());
				sSQL = sSQL.Replace ("@iRoomId", this.iRoomId.ToString());
				_mdb.ExecuteSQL(sSQL);
			}
			CWebService oService = new CWebService (_Token);
			return oService.DeleteRoom (_Token.iItemId, this.iSubItemId, this.iRoomId);
        }
    }
}
