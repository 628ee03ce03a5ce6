/*
 * Saves one room information line (text value, type and bold flag) for an item, locally with SQL
 * or through an assigned web service. InsUpd inserts when iLineId is 0 and sValue has text, and
 * marks an existing line deleted when it gets an empty string. Otherwise it updates the value and
 * the bold flag, and returns the line id or 0. Rows are keyed by item and line id, so the room and
 * line type are only written on insert.
 */
using System;
using LanvoVio;
using EZCommon;
using EZMisc;

namespace LanvoVio
{
	public class CRoomInfoLine
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public CRoomInfoLine () {}

		public short iItemId;
		public int iLineId;
		public short iRoomId;
		public short iLineType;
		public string sValue;
        public Boolean bBold;
        public Boolean bDeleted;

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
		
		public int InsUpd ()
        {
            if (_Service == null)
            {
				string sSQL = "";
                String sUpdate = "UPDATE RoomInfo set sValue = '@sValue', bBold = @bBold WHERE iItemId = @iItemId and iLineId = @iLineId";
                String sInsert = "INSERT INTO RoomInfo (iItemId, iLineId, iRoomId, iLineType, sValue, bBold) VALUES(@iItemId, @iLineId, @iRoomId, @iLineType, '@sValue', @bBold)";
                // Deleting is soft: the row stays and bDeleted is set.
                String sDelete = "UPDATE RoomInfo set bDeleted = true WHERE iItemId = @iItemId and iLineId = @iLineId";
                
                // A zero id with a null or empty sValue writes nothing and returns 0.
                if ((iLineId == 0))
				{
	                if (!string.IsNullOrEmpty(sValue))
	                {
						sSQL = "select max(iLineId) from RoomInfo where iItemId = @iItemId";
						sSQL = sSQL.Replace ("@iItemId", iItemId.ToString());
	                    try
	                    {
	                        iLineId = Convert.ToInt32(_mdb.ExecuteScaler(sSQL));
	                    }
	                    catch
	                    {
	                        iLineId = 0;
	                    }
	                    iLineId ++;			
	                    sSQL = sInsert;
	                }
                }
                else if (sValue == "")
                {
                    // Only an empty string selects this path for an existing line.
                    sSQL = sDelete;
                }
                else
                {
                    // A null sValue on an existing line does not equal "", so it lands here and
                    // writes an empty value.
                    sSQL = sUpdate;
                }
				if (sSQL.Length > 0)
				{
	                sSQL = sSQL.Replace("@sValue", (sValue ?? "").Replace("'", "''"));				
	                sSQL = sSQL.Replace("@iLineId", iLineId.ToString());				
	                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());				
	                sSQL = sSQL.Replace("@iLineType", iLineType.ToString());
	                sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
                    sSQL = sSQL.Replace("@bBold", bBold ? "1" : "0" );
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
                // On this path sValue must be non-null when iLineId is 0, and bDeleted is passed
                // to the service here.
                if((this.iLineId > 0 || this.sValue.Length > 0))
                {
                    return _Service.InsUpdRoomInfo(this.iItemId, this.iLineId, this.iRoomId, this.iLineType, this.sValue, this.bBold, this.bDeleted);
                }
                else
                {
                    return 0;
                }
            }
        }
	}
}
