/*
 * Records an ad hoc cleaning for one room on one day, keyed by the item in the token. In local
 * mode it reuses the latest line already stored for the same item, room and calendar day, and
 * otherwise inserts a new line. In other modes it passes the fields to a web service, which is
 * created from the token when none was assigned. InsUpd returns the line id, or -1 when the local
 * write fails.
 */
using System;
using LanvoVio;
using EZMisc;
using EZCommon;
using System.Data.SqlServerCe;

namespace LanvoVio
{
	public class CCleaningAdHockLine
	{
		public short iRoomId;
		public short iCleanId;
		public System.DateTime dtClean;
		public Boolean bActive;

		private CInfoToken _Token;
		private CMdb _mdb = null;
		private CWebService _Service;

		public CCleaningAdHockLine (CInfoToken a_Token, CMdb a_mdb)
		{
			_Token = a_Token;
			_mdb = a_mdb;
		}
		public CWebService Service
		{
			set {_Service = value;}
		}

		public int InsUpd ()
		{
			string sSQL;
			Boolean bStatus = false;
			int iLineId = -1;

			if (_Token.eAppMode == AppMode.Local)
			{
				// The two dtClean bounds match rows from the start of this.dtClean's day up to the
				// start of the next day; only the date part is substituted.
				sSQL = "select max(iLineId) from Cleanings_AdHock where iItemId = @iItemId and iRoomId = @iRoomId and dtClean >= '@dtClean' and dtClean < dateadd('d', 1, '@dtClean')";
				sSQL = sSQL.Replace ("@iItemId", _Token.iItemId.ToString());
				sSQL = sSQL.Replace ("@iRoomId", this.iRoomId.ToString());
				sSQL = sSQL.Replace ("@dtClean", this.dtClean.ToString("yyyy-MM-dd"));
				try
				{
					iLineId = System.Convert.ToInt32(_mdb.ExecuteScaler(sSQL));
				}
				catch
				{
					iLineId = 0;
				}
				// 0 means no line exists for that room and day, or the read failed. A new id is
				// then allocated as the item's highest plus one, e.g. 6 gives 7, and the line is
				// inserted.
				if (iLineId == 0)
				{
					sSQL = "select max(iLineId) from Cleanings_AdHock where iItemId = @iItemId";
					sSQL = sSQL.Replace ("@iItemId", _Token.iItemId.ToString());
					try
					{
						iLineId = System.Convert.ToInt32(_mdb.ExecuteScaler(sSQL));
					}
					catch
					{
						iLineId = 0;
					}
					iLineId ++;
					sSQL = "insert into Cleanings_AdHock (iLineId, iItemId, iRoomId ,iCleanId , dtClean , bActive ) Values ( @iLineId, @iItemId, @iRoomId, @iCleanId, '@dtClean', @bActive)";
				}
				else
				{
					sSQL = "update Cleanings_AdHock set iCleanId = @iCleanId, dtClean = '@dtClean', bActive = @bActive where iItemId = @iItemId AND iLineId = @iLineId";
				}			
				sSQL = sSQL.Replace ("@iItemId", _Token.iItemId.ToString());
				sSQL = sSQL.Replace ("@iLineId", iLineId.ToString());
				sSQL = sSQL.Replace ("@iRoomId", this.iRoomId.ToString());
				sSQL = sSQL.Replace ("@iCleanId", this.iCleanId.ToString());
				sSQL = sSQL.Replace ("@dtClean", this.dtClean.ToString("yyyy-MM-dd"));
				// bool.ToString() writes True or False here, not 1 or 0.
				sSQL = sSQL.Replace ("@bActive", this.bActive.ToString());
				bStatus = _mdb.ExecuteSQL (sSQL);
				if (!bStatus)
				{
					iLineId = -1;
				}
			}
			else
			{
				if (_Service == null)
				{
					_Service = new CWebService(_Token);
				}
				iLineId = _Service.InsUpdCleanings_AdHock(_Token.iItemId, iRoomId, iCleanId, dtClean, bActive);
			}
			return iLineId;
		}
	}
}
