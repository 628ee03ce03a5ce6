/*
 * Saves one room maintenance line with description, order id, period, status and cost, locally
 * with SQL or through an assigned web service. Locally, a zero iLineId always inserts a new line,
 * an existing line with an empty description is marked deleted, and any other existing line is
 * updated. The line id is returned, or 0 on failure. The remote path also passes dtCreated and
 * bDeleted, and returns the service's result unchanged.
 */
using System;
using LanvoVio;
using EZCommon;
using EZMisc;

namespace LanvoVio
{
    public class CRoomMaintenanceLine
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CRoomMaintenanceLine() { }
        public short iItemId;
        public int iLineId;
        public short iRoomId;
        public string sDesc;
        public int iOrderId;
        public System.DateTime dtStart;
        public System.DateTime dtEnd;
        public System.DateTime dtCreated;
        public bool bStatus;
        public bool bDeleted;
        public decimal cCost;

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
                string sInsert = "INSERT INTO RoomMaintenance (iItemId, iLineId, iRoomId, sDesc, iOrderId, dtStart, dtEnd, bStatus, dtCreated, dtRepl, cCost) Values(@iItemId, @iLineId, @iRoomId, '@sDesc', @iOrderId, '@dtStart', '@dtEnd', @bStatus, '@dtNow', '@dtNow', @cCost)";
                string sUpdate = "UPDATE RoomMaintenance SET iRoomId = @iRoomId, sDesc = '@sDesc', iOrderId = @iOrderId, dtStart = '@dtStart', dtEnd = '@dtEnd', bStatus = @bStatus, dtRepl = '@dtNow', cCost = @cCost WHERE iItemId = @iItemId and iLineId = @iLineId";
                string sDelete = "UPDATE RoomMaintenance SET bDeleted = 1, dtRepl = '@dtNow' WHERE iItemId = @iItemId and iLineId = @iLineId";

                if ((iLineId == 0))
                {
                    // No description is required for an insert; e.g. highest id 5 gives 6, and a
                    // failed read gives 1.
                    sSQL = "select max(iLineId) as iLineId from RoomMaintenance where iItemId = @iItemId";
					sSQL = sSQL.Replace ("@iItemId", iItemId.ToString());
                    try
                    {
                        iLineId = Convert.ToInt32(_mdb.ExecuteScaler(sSQL));
                    }
                    catch
                    {
                        iLineId = 0;
                    }
                    iLineId = iLineId + 1;
                    sSQL = sInsert;
                }
                else if ((iLineId != 0) && sDesc != null && sDesc.Length == 0)
                {
                    // Deleting is soft: bDeleted becomes 1 and dtRepl is stamped.
                    sSQL = sDelete;
                }
                else
                {
                    // A null sDesc does not count as empty, so the line is updated and an empty
                    // description is written.
                    sSQL = sUpdate;
                }
				if (sSQL.Length > 0)
				{
	                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());				
	                sSQL = sSQL.Replace("@iLineId", iLineId.ToString());				
	                sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
	                sSQL = sSQL.Replace("@sDesc", (sDesc ?? "").Replace("'", "''"));
	                // @dtNow fills both dtCreated and dtRepl on insert, and dtRepl on update and
	                // delete; it keeps seconds, while start and end are written as dates only.
	                sSQL = sSQL.Replace("@dtNow", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
	                sSQL = sSQL.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
	                sSQL = sSQL.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
	                sSQL = sSQL.Replace("@iOrderId", iOrderId.ToString());
	                sSQL = sSQL.Replace("@bStatus", bStatus ? "1" : "0");
                    // The cost text comes from EZMisc.CMisc.ToString rather than decimal.ToString.
                    sSQL = sSQL.Replace("@cCost", EZMisc.CMisc.ToString(cCost));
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
                // A dtCreated at or below 01/01/2000, such as an unset DateTime.MinValue, is set
                // to that date before the call; the literal reads the same whether the culture
                // puts the day or the month first.
                if (dtCreated <= Convert.ToDateTime("01/01/2000"))
                {
                    dtCreated = Convert.ToDateTime("01/01/2000");
                }
                return _Service.InsUpdRoomMaintenance(iItemId, iLineId, iRoomId, sDesc, iOrderId, dtStart, dtEnd, dtCreated, bStatus, bDeleted, cCost);
            }
        }
    }
}
