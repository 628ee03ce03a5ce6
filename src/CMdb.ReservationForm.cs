/*
 * Reads and writes reservation, room, package, join and pricing data in a SQL Server Compact
 * database through the class's shared helpers ds, ExecuteSQL, ExecuteIntScalar, GetParam and
 * SQLQuery. Most methods build SQL text by replacing @-placeholders or format slots with literal
 * values, then return a DataSet or DataView. Several read a stored query text from SQLQuery, split
 * it on '~' and run one segment chosen by index. Writes that may add rows first run a count query
 * to choose between update and insert. Failures are often swallowed or logged and then turned into
 * null or false, so callers must check what they get back.
 */
namespace LanvoVio
{
	using EZCommon;
	using EZMisc;
	using EzModel.Data;
	using EzModel.Data.Types;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlServerCe;

	public partial class CMdb
	{
		/// <summary>
		/// Brings the tmpTblSIRoomsNames cache in line with tblSIRoomsNames. A left join finds
		/// source rows whose category mask is missing from the cache or differs from it, with nulls
		/// counted as 0, and skips rows where neither mask is positive. Each row found has its mask
		/// turned into a newline-separated list of category descriptions and is then updated or
		/// inserted according to bRowExists. Any exception ends the work silently, and rows already
		/// written stay written.
		/// </summary>
		public void Refresh_tmpTblSIRoomsNames()
		{
			string sSql;
			DataSet dsTmpTblSIRoomsNames;
			DataSet dsResCategories = null;
			try
			{
				sSql = "select RN.iItemId, RN.iRoomId, case when RN.iCategories is null then 0 else RN.iCategories end as iCategories, case when T.iItemId is null then 0 else 1 end as bRowExists"
					   + " from tblSIRoomsNames as RN"
					   + " left join tmpTblSIRoomsNames as T on RN.iItemId = T.iItemId and  RN.iRoomId = T.iRoomId";
				sSql += " WHERE (T.iItemId is null or case when T.iCategories is null then 0 else T.iCategories end <> case when RN.iCategories is null then 0 else RN.iCategories end)"
					 + " and (T.iCategories > 0 or RN.iCategories > 0)";
				dsTmpTblSIRoomsNames = this.ds(sSql);
				if (dsTmpTblSIRoomsNames.Tables[0].Rows.Count > 0)
				{
					// Category descriptions are loaded once, and only when there is something to
					// write, from the RoomCategory status rows of the token's parent item; when
					// nothing is found dsResCategories stays null, but the loop below then runs
					// zero times.
					sSql = "select iStatusId, sDesc from tblStatus where iItemId = @iItemId and sTblName = 'RoomCategory' order by iStatusId";
					sSql = sSql.Replace("@iItemId", this._Token.iParentItemId.ToString());
					dsResCategories = this.ds(sSql);
				}

				for (int i = 0; i < dsTmpTblSIRoomsNames.Tables[0].Rows.Count; ++i)
				{
					string sval = "";
					DataRow dr = dsTmpTblSIRoomsNames.Tables[0].Rows[i];
					int iCategories = dr.IsNull("iCategories") ? 0 : Convert.ToInt32(dr["iCategories"]);
					short iItemId = Convert.ToInt16(dr["iItemId"]);
					short iRoomId = Convert.ToInt16(dr["iRoomId"]);
					if (iCategories > 0)
					{
						for (int j = 0; j < dsResCategories.Tables[0].Rows.Count; ++j)
						{
							// Each status id is a bit position in the mask: with iCategories = 10
							// (binary 1010) and status ids 0 to 3, only ids 1 (2^1 = 2) and 3 (2^3
							// = 8) match, so sval becomes those two descriptions joined by a
							// newline.
							if ((iCategories & Convert.ToInt32(Math.Pow(2, Convert.ToInt32(dsResCategories.Tables[0].Rows[j]["iStatusId"])))) > 0)
							{
								sval += sval.Length > 0 ? "\n" : "";
								sval += dsResCategories.Tables[0].Rows[j]["sDesc"].ToString();
							}
						}
					}

					// bRowExists comes from the join and is 1 when the cache already holds this
					// item/room pair, so that row is updated instead of gaining a duplicate.
					if (Convert.ToBoolean(dr["bRowExists"]))
						sSql = "update tmpTblSIRoomsNames set iCategories = @iCategories, sCategories = '@sCategories' where iItemId = @iItemId and iRoomId = @iRoomId";
					else sSql = "insert into tmpTblSIRoomsNames (iItemId, iRoomId, iCategories, sCategories) Values (@iItemId, @iRoomId, @iCategories, '@sCategories')";
					sSql = sSql.Replace("@iItemId", iItemId.ToString());
					sSql = sSql.Replace("@iRoomId", iRoomId.ToString());
					sSql = sSql.Replace("@iCategories", iCategories.ToString());
					// sCategories sits inside quotes in the SQL text, so single quotes in the
					// descriptions are doubled to keep the literal intact.
					sSql = sSql.Replace("@sCategories", sval.Replace("'", "''"));
					ExecuteSQL(sSql);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Fills the caller's proxy settings from stored parameters when an sProxyAddress value is
		/// present; when that value is empty or null, or its lookup throws, the caller's reference
		/// becomes null.
		/// </summary>
		public void FillUpProxyDetails(ref CProxyDetails ProxyDetails)
		{
			string sValue;
			try
			{
				sValue = GetParam("sProxyAddress");
			}
			catch
			{
				sValue = "";
			}

			try
			{
				if ((sValue != null) && (sValue.Length > 0))
				{
					ProxyDetails.sProxyAddress = GetParam("sProxyAddress");
					// A failure here, such as a non-numeric port, is swallowed by the catch below
					// and leaves the object holding only the fields assigned before the failure.
					ProxyDetails.iProxyPort = Convert.ToInt32(GetParam("iProxyPort"));
					ProxyDetails.sProxyUsrName = GetParam("sProxyUsrName");
					ProxyDetails.sProxyPwd = GetParam("sProxyPwd");
				}
				else
				{
					ProxyDetails = null;
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// Builds a CItem from the Items row for the id. An unknown id yields no row, and Rows[0]
		/// then throws, which is not caught here. An iItemType of 2 maps to Joint and any other
		/// value maps to Single.
		/// </summary>
		public CItem GetItem(short iItemId)
		{
			CItem item = new CItem();
			DataRow dr;
			string sSql = "select * from Items where iItemId = " + iItemId.ToString();
			DataSet ds1 = ds(sSql);
			dr = ds1.Tables[0].Rows[0];
			item.iItemId = Convert.ToInt16(dr["iItemId"]);
			item.iParentItemId = Convert.ToInt16(dr["iParentItemId"]);
			item.iChainStatus = Convert.ToInt32(dr["iChainStatus"]);
			item.eItemType = Convert.ToInt16(dr["iItemType"]) == 2 ? eItemType_t.Joint : eItemType_t.Single;
			return item;
		}

		/// <summary>
		/// Fills the check-in and check-out times of one reservation line, creating the holders
		/// when the caller passes null. A missing row, a null column or an empty value falls back
		/// to the item's default from sCheckInTime_Default or sCheckOutTime_Default.
		/// </summary>
		public void SetOrderCheckInOutTime(short iItemId, int iLineId, eOrderLineType_t eLineType, ref CCheckInOutTime CheckInTime, ref CCheckInOutTime CheckOutTime)
		{
			if (CheckInTime == null)
				CheckInTime = new CCheckInOutTime();

			if (CheckOutTime == null)
				CheckOutTime = new CCheckInOutTime();

			string CheckInTimeString, CheckOutTimeString;
			DateTime dt;
			string sSql = "select sCheckInTime, sCheckOutTime from Reservations where iItemId = @iItemId and iLineId = @iLineId";
			sSql = sSql.Replace("@iItemId", iItemId.ToString());
			sSql = sSql.Replace("@iLineId", iLineId.ToString());
			DataSet ds = this.ds(sSql);

			//Check In
			try
			{
				CheckInTimeString = ds.Tables[0].Rows[0]["sCheckInTime"].ToString();
			}
			catch
			{
				CheckInTimeString = "";
			}

			if (CheckInTimeString.Length == 0)
				CheckInTimeString = sCheckInTime_Default(iItemId);

			// The stored value is only a time, so a fixed date is put in front of it to let
			// Convert.ToDateTime parse it; e.g. "14:30" gives iHour 14 and iMinutes 30, and sTime
			// in the current culture's short time format. A stored value that cannot be parsed
			// throws here.
			dt = Convert.ToDateTime("2001-01-01 " + CheckInTimeString);
			CheckInTime.sTime = dt.ToShortTimeString();
			CheckInTime.iHour = Convert.ToInt16(dt.Hour);
			CheckInTime.iMinutes = Convert.ToInt16(dt.Minute);

			//Check Out
			try
			{
				CheckOutTimeString = ds.Tables[0].Rows[0]["sCheckOutTime"].ToString();
			}
			catch
			{
				CheckOutTimeString = "";
			}

			if (CheckOutTimeString.Length == 0)
				CheckOutTimeString = sCheckOutTime_Default(iItemId);

			dt = Convert.ToDateTime("2001-01-01 " + CheckOutTimeString);
			CheckOutTime.sTime = dt.ToShortTimeString();
			CheckOutTime.iHour = Convert.ToInt16(dt.Hour);
			CheckOutTime.iMinutes = Convert.ToInt16(dt.Minute);
		}

		/// <summary>
		/// Returns the CheckInTime parameter of the token's item as a short time string; an empty
		/// value, "00:00" or a value that fails to parse all give the hard-coded fallback below.
		/// </summary>
		public string sCheckInTime_Default(short iItemId)
		{
			string sVal = GetParam(this._Token.iItemId, "CheckInTime");

			if ((sVal != null) && (sVal.Length > 0) && (sVal != "00:00"))
			{
				try
				{
					DateTime dt = Convert.ToDateTime("2001-01-01 " + sVal);
					return dt.ToShortTimeString();
				}
				catch
				{
				}
			}
			return "15:00";
		}

		/// <summary>
		/// Works like sCheckInTime_Default, but for the CheckOutTime parameter and with its own
		/// fallback time.
		/// </summary>
		public string sCheckOutTime_Default(short iItemId)
		{
			string sVal = GetParam(this._Token.iItemId, "CheckOutTime");

			if ((sVal != null) && (sVal.Length > 0) && (sVal != "00:00"))
			{
				try
				{
					DateTime dt = Convert.ToDateTime("2001-01-01 " + sVal);
					return dt.ToShortTimeString();
				}
				catch
				{
				}
			}
			return "11:00";
		}

		/// <summary>
		/// Runs one parameterized statement on a fresh connection that is opened and disposed
		/// within the call. Each EzSqlParam becomes a SqlCeParameter of its declared type. Returns
		/// true once the statement runs; any exception, including one from a null Params array,
		/// gives false and is not logged.
		/// </summary>
		public bool ExecuteNonQuery(string sSql, EzSqlParam[] Params)
		{
			try
			{
				using (SqlCeConnection cn = new SqlCeConnection(this.sConnectionString))
				{
					cn.Open();

					SqlCeCommand cm = new SqlCeCommand(sSql, cn);

					foreach (EzSqlParam sp in Params)
					{
						SqlCeParameter param = new SqlCeParameter(sp.Field, sp.Type);
						param.Value = sp.Value;
						cm.Parameters.Add(param);
					}

					cm.ExecuteNonQuery();

					return true;
				}
			}
			catch (Exception)
			{
			}

			return false;
		}

		/// <summary>
		/// Works like ExecuteNonQuery but fills and returns a DataSet, and the adapter fills it
		/// while the connection is still open. Any failure returns null, so callers must check the
		/// result before reading Tables.
		/// </summary>
		public DataSet Fill(string sSql, EzSqlParam[] Params)
		{
			try
			{
				using (SqlCeConnection cn = new SqlCeConnection(this.sConnectionString))
				{
					cn.Open();

					SqlCeCommand cm = new SqlCeCommand(sSql, cn);

					foreach (EzSqlParam sp in Params)
					{
						SqlCeParameter param = new SqlCeParameter(sp.Field, sp.Type);
						param.Value = sp.Value;
						cm.Parameters.Add(param);
					}

					using(SqlCeDataAdapter da = new SqlCeDataAdapter(cm))
                    {
						DataSet ds = new DataSet();
						da.Fill(ds);
						return ds;
                    }
				}
			}
			catch (Exception)
			{
			}

			return null;
		}

		/// <summary>
		/// Parses the minimum level from text. A null or non-numeric string leaves the minimum at
		/// 0, so e.g. "abc" lets any permission whose numeric value is 0 or more pass.
		/// </summary>
		public bool HasMinPermission(string siMinUserPermission, eUserPermission_t eUserPermission)
		{
			int iMinUserPermission = 0;

			try
			{
				iMinUserPermission = Convert.ToInt32(siMinUserPermission);
			}
			catch
			{

			}

			return HasMinPermission(iMinUserPermission, eUserPermission);
		}

		/// <summary>
		/// Compares the enum's numeric value with the minimum: a permission that casts to 3 passes
		/// a minimum of 3 and fails a minimum of 4.
		/// </summary>
		public bool HasMinPermission(int iMinUserPermission, eUserPermission_t eUserPermission)
		{
			return (((int)eUserPermission) >= iMinUserPermission);
		}

		/// <summary>
		/// True when at least one virtual package row matches; a failing query is swallowed and
		/// reads as false.
		/// </summary>
		public bool IsVirtualPackage(short iItemId, short iPackageId)
		{
			string sSql = string.Format("select count(*) from PackageHeader where iItemId = {0} and iPackageId = {1} and bVirtual = 1", iItemId, iPackageId);
			bool bRes = false;

			try
			{
				bRes = this.ExecuteIntScalar(sSql) > 0;
			}
			catch
			{

			}

			return bRes;
		}

		public DataSet dsPackageHeader(short iItemId, short iPackageId)
		{
			// A package id of 0 selects every package of the item, and a positive id selects only
			// that package; e.g. iPackageId 5 renders "(5 = 0 OR (5 > 0 and iPackageId = 5))".
			string sSql = string.Format("select * from PackageHeader where iItemId = {0} and ({1} = 0 OR ({1} > 0 and iPackageId = {1}))", iItemId, iPackageId);
			return ds(sSql);
		}

		public DataSet dsPackageLines(short iItemId, short iPackageId)
		{
			// Uses the same package filter as dsPackageHeader, limited to active lines, with
			// iPackageId converted to int in the result.
			string sSql = string.Format("select iItemId, convert(int, iPackageId) as iPackageId, iIndex, iExtraId, iQty, cPrice, bActive from PackageLines where iItemId = {0} and bActive = 1 and ({1} = 0 OR ({1} > 0 and iPackageId = {1}))", iItemId, iPackageId);
			return ds(sSql);
		}

		public DataView dvtblStatus(short iItemId, string sTblName)
		{
			try
			{
				// Quotes in the table name are doubled before it goes inside the literal; on
				// failure the error is logged and null is returned.
				string sSql = string.Format("select iStatusId, sDesc, sLongDesc from tblStatus where iItemId = {0} and sTblName = '{1}' order by iStatusId", iItemId, sTblName?.Replace("'", "''"));
				DataSet ds = this.ds(sSql);
				return ds.Tables[0].DefaultView;
			}
			catch (Exception ex)
			{
				CLogger.LogErr("mdb.dvtblStatus", ex);
			}

			return null;
		}

		/// <summary>
		/// Records a room's reception event in RoomReceptionInfo. The switch prepares an update for
		/// a room that already has a row and an insert for a new one, and each stamps the timestamp
		/// column that belongs to the status and also dtRepl. Other statuses leave both statements
		/// empty.
		/// </summary>
		public bool SetRoomReceptionStatus_OffLine(short iItemId, int iReservationsLineId, short iRoomId, eRoomReceptionStatus_t eRoomReceptionStatus, DateTime dtNow)
		{
			string sFirstSql, sSecondSql;
			switch (eRoomReceptionStatus)
			{
				case eRoomReceptionStatus_t.Rooming_InHouse:
					sFirstSql = "update RoomReceptionInfo set iReservationsLineId = @iReservationsLineId, iLastAction = @iLastAction, dtCheckIn = '@dtNow', dtRepl = '@dtNow' where iItemId = @iItemId and iRoomId = @iRoomId";
					// The insert fills the timestamp columns this event does not touch with a
					// fixed date literal.
					sSecondSql = "insert into RoomReceptionInfo(iItemId, iRoomId, iReservationsLineId, iLastAction, dtCheckIn, dtCheckOut, dtMarkClean, dtRepl)";
					sSecondSql += " values(@iItemId, @iRoomId, @iReservationsLineId, @iLastAction, '@dtNow', '2001-01-01', '2001-01-01', '@dtNow')";
					break;
				case eRoomReceptionStatus_t.Rooming_CheckOut:
					sFirstSql = "update RoomReceptionInfo set iReservationsLineId = @iReservationsLineId, dtCheckOut = '@dtNow', dtRepl = '@dtNow' where iItemId = @iItemId and iRoomId = @iRoomId";
					sSecondSql = "insert into RoomReceptionInfo(iItemId, iRoomId, iReservationsLineId, iLastAction, dtCheckIn, dtCheckOut, dtMarkClean, dtRepl)";
					sSecondSql += " values(@iItemId, @iRoomId, @iReservationsLineId, @iLastAction, '2001-01-01', '@dtNow', '2001-01-01', '@dtNow')";
					break;
				case eRoomReceptionStatus_t.HK_RoomClean:
				case eRoomReceptionStatus_t.HK_RoomCleaned:
					sFirstSql = "update RoomReceptionInfo set dtMarkClean = '@dtNow', dtRepl = '@dtNow' where iItemId = @iItemId and iRoomId = @iRoomId";
					sSecondSql = "insert into RoomReceptionInfo(iItemId, iRoomId, iReservationsLineId, iLastAction, dtCheckIn, dtCheckOut, dtMarkClean, dtRepl)";
					sSecondSql += " values(@iItemId, @iRoomId, @iReservationsLineId, @iLastAction, '2001-01-01', '2001-01-01', '@dtNow', '@dtNow')";
					break;
				case eRoomReceptionStatus_t.Rec_RoomReception:
				case eRoomReceptionStatus_t.Rec_RoomReceptioned:
					sFirstSql = "update RoomReceptionInfo set iLastAction = @iLastAction, dtMarkReception = '@dtNow', dtRepl = '@dtNow' where iItemId = @iItemId and iRoomId = @iRoomId";
					sSecondSql = "insert into RoomReceptionInfo(iItemId, iRoomId, iReservationsLineId, iLastAction, dtCheckIn, dtCheckOut, dtMarkClean, dtRepl, dtMarkReception)";
					sSecondSql += " values(@iItemId, @iRoomId, @iReservationsLineId, @iLastAction, '2001-01-01', '2001-01-01', '2001-01-01', '@dtNow', '@dtNow')";
					break;
				default:
					sFirstSql = sSecondSql = "";
					break;
			}

			string sSql = "select count(iItemId) from RoomReceptionInfo where iItemId = @iItemId and iRoomId = @iRoomId";
			sSql = sSql.Replace("@iItemId", iItemId.ToString());
			sSql = sSql.Replace("@iRoomId", iRoomId.ToString());
			// Whether a row already exists for the item and room decides between update and
			// insert, so this path keeps one row per item/room pair.
			if (this.ExecuteIntScalar(sSql) > 0)
				sSql = sFirstSql;
			else sSql = sSecondSql;

			//Common
			sSql = sSql.Replace("@iItemId", iItemId.ToString());
			sSql = sSql.Replace("@iRoomId", iRoomId.ToString());
			sSql = sSql.Replace("@iReservationsLineId", iReservationsLineId.ToString());
			// Receptioned and Cleaned write the fixed date in place of the current time,
			// overwriting the earlier stamp and dtRepl alike; every other status writes dtNow as
			// yyyy-MM-dd HH:mm:ss.
			if (eRoomReceptionStatus == eRoomReceptionStatus_t.Rec_RoomReceptioned || eRoomReceptionStatus == eRoomReceptionStatus_t.HK_RoomCleaned)
				sSql = sSql.Replace("@dtNow", "2001-01-01");
			else sSql = sSql.Replace("@dtNow", dtNow.ToString("yyyy-MM-dd HH:mm:ss"));
			// iLastAction stores the enum's numeric value; the update for the clean statuses has
			// no iLastAction, so for them only the insert records it.
			sSql = sSql.Replace("@iLastAction", ((int)eRoomReceptionStatus).ToString());
			return ExecuteSQL(sSql);
		}

		/// <summary>
		/// Writes one night's price for a reservation line: an update when a row with night index
		/// iIndex exists, otherwise an insert that uses ResNightPrice.iIndex as the night index.
		/// Returns false when a statement fails or an exception occurs.
		/// </summary>
		public bool UpsertResNightPrice(CResNightPrice ResNightPrice, int iIndex)
		{
			bool result = true;

			string sSql;
			try
			{
				// The existence check uses the iIndex argument, while the update's WHERE and the
				// insert use ResNightPrice.iIndex, so the check only matches the written row when
				// the two are equal.
				sSql = string.Format("select count(iReservationsLineId) from ResNightPrice where iItemId = {0} and iReservationsLineId = {1} and iNightIndex = {2}", ResNightPrice.iItemId, ResNightPrice.iReservationsLineId, iIndex);
				if (this.ExecuteIntScalar(sSql) > 0)
				{
					// When night 0 is written to an existing line, every night of that line is
					// marked inactive first, so only nights rewritten afterwards as active stay
					// visible to dsResNightPrice.
					if (ResNightPrice.iIndex == 0)
					{
						sSql = string.Format("Update ResNightPrice set bActive=0 where iItemId={0} and iReservationsLineId={1}", ResNightPrice.iItemId, ResNightPrice.iReservationsLineId);
						result = ExecuteSQL(sSql);

					}
					sSql = string.Format("Update ResNightPrice set iAdults={3}, iChilds={4}, iInfants={5}, cPrice={6}, bActive={7}, iBoardBase = {8}, sSeats = '{9}' where iItemId = {0} and iReservationsLineId = {1} and iNightIndex = {2}", ResNightPrice.iItemId, ResNightPrice.iReservationsLineId, ResNightPrice.iIndex, ResNightPrice.iAdults, ResNightPrice.iChilds, ResNightPrice.iInfants, ResNightPrice.cPrice, ResNightPrice.bActive ? 1 : 0, (int)ResNightPrice.eBoardBase, ResNightPrice.sSeats?.Replace("'", "''"));
				}
				else
				{
					sSql = string.Format("insert into ResNightPrice (iItemId, iReservationsLineId, iNightIndex, iAdults, iChilds, iInfants, cPrice, bActive, iBoardBase, sSeats) VALUES({0},{1},{2},{3},{4},{5},{6},{7}, {8}, '{9}')", ResNightPrice.iItemId, ResNightPrice.iReservationsLineId, ResNightPrice.iIndex, ResNightPrice.iAdults, ResNightPrice.iChilds, ResNightPrice.iInfants, ResNightPrice.cPrice, ResNightPrice.bActive ? 1 : 0, (int)ResNightPrice.eBoardBase, ResNightPrice.sSeats?.Replace("'", "''"));

				}

				// An inactive night is never written; the deactivation above still runs, and
				// result then shows how it went.
				if (ResNightPrice.bActive)
				{
					result = ExecuteSQL(sSql);
				}
			}
			catch
			{
				result = false;
			}

			return result;
		}

		public DataSet dsResNightPrice(short iItemId, int iReservationsLineId)
		{
			try
			{
				// Returns only the active nights of the line; errors are logged and give null.
				string sSql = string.Format("select * from ResNightPrice where iItemId = {0} and iReservationsLineId = {1} and bActive = 1", iItemId, iReservationsLineId);
				return ds(sSql);
			}
			catch (Exception ex)
			{
				CLogger.LogErr("mdb.dvResNightPrice", ex);
			}

			return null;
		}

		public DataSet dsResNightPrice_FirstTime(short iItemId)
		{
			try
			{
				// Runs the seventh '~'-separated segment of the Misc_2 query text with the item id
				// and a start date one month before today, formatted as yyyy-MM-dd.
				DateTime dtStart = DateTime.Today.AddMonths(-1);

				string sSql = SQLQuery("Misc_2");
				sSql = sSql.Split(Convert.ToChar("~"))[6];
				sSql = sSql.Replace("@iItemId", iItemId.ToString());
				sSql = sSql.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));

				return ds(sSql);
			}
			catch (Exception ex)
			{
				CLogger.LogErr("mdb.dsResNightPrice_FirstTime", ex);
			}

			return null;
		}

		public DataSet dsTblJoin_ByLeftId(short iItemId, eJoinType_t eJoinType, int iLeftId)
		{
			// The fixed cutoff date passed here is the value the four-argument overload treats as
			// no dtRepl filter.
			DateTime dtRepl = Convert.ToDateTime("2000-01-01");
			return this.dsTblJoin_ByLeftId(iItemId, eJoinType, iLeftId, dtRepl);
		}

		public DataView dvTblJoin_ByLeftId(short iItemId, eJoinType_t eJoinType, int iLeftId)
		{
			DateTime dtRepl = Convert.ToDateTime("2000-01-01");
			return this.dvTblJoin_ByLeftId(iItemId, eJoinType, iLeftId, dtRepl);
		}

		public DataView dvTblJoin_ByLeftId(short iItemId, eJoinType_t eJoinType, int iLeftId, DateTime dtRepl)
		{
			// When the DataSet method returns null after an error, reading .Tables here throws a
			// NullReferenceException.
			return dsTblJoin_ByLeftId(iItemId, eJoinType, iLeftId, dtRepl).Tables[0].DefaultView;
		}

		public DataSet dsTblJoin_ByLeftId(short iItemId, eJoinType_t eJoinType, int iLeftId, DateTime dtRepl)
		{
			try
			{
				// Returns the active joins of one type; an iLeftId of 0 means every left id. When
				// dtRepl is later than the cutoff, only rows with dtRepl at or after it are
				// returned, compared to the minute.
				string sSql = string.Format("select * from tblJoins where iItemId = {0} and iJoinType = {2} and bActive = 1 and ({1} = 0 OR ({1} > 0 and iLeftId = {1}))", iItemId, iLeftId, (int)eJoinType);
				if (dtRepl > Convert.ToDateTime("2000-01-01"))
				{
					sSql = sSql = sSql + " and dtRepl >= '@dtRepl'";
					sSql = sSql.Replace("@dtRepl", dtRepl.ToString("yyyy-MM-dd HH:mm"));
				}

				return ds(sSql);
			}
			catch (Exception ex)
			{
				CLogger.LogErr("mdb.dvTblJoin_ByLeftId", ex);
			}

			return null;
		}

		public DataSet dsTblJoin_ByLeftId_2(short iItemId, eJoinType_t eJoinType, int iLeftId)
		{
			try
			{
				// Unlike dsTblJoin_ByLeftId, this matches iLeftId exactly, so 0 matches only rows
				// whose left id is 0, and it includes inactive joins.
				string sSql = string.Format("select * from tblJoins where iItemId = {0} and iJoinType = {2} and iLeftId = {1}", iItemId, iLeftId, (int)eJoinType);
				return ds(sSql);
			}
			catch (Exception ex)
			{
				CLogger.LogErr("mdb.dvTblJoin_ByLeftId", ex);
			}
			return null;
		}

		public DataView dvTblJoin_ByRightId(short iItemId, eJoinType_t eJoinType, int iRightId)
		{
			try
			{
				// Exceptions from the lookup, such as the one raised when the DataSet is null, are
				// logged and give null.
				return this.dvTblJoin_ByLeftId_n_RightId(iItemId, eJoinType, 0, iRightId);
			}
			catch (Exception ex)
			{
				CLogger.LogErr("mdb.dvTblJoin_ByRightId", ex);
			}

			return null;
		}

		public DataSet dsTblJoin_ByRightId(short iItemId, eJoinType_t eJoinType, int iRightId)
		{
			try
			{
				return this.dsTblJoin_ByLeftId_n_RightId(iItemId, eJoinType, 0, iRightId);
			}
			catch (Exception ex)
			{
				CLogger.LogErr("mdb.dvTblJoin_ByRightId", ex);
			}

			return null;
		}

		public DataView dvTblJoin_ByLeftId_n_RightId(short iItemId, eJoinType_t eJoinType, int iLeftId, int iRightId)
		{
			return dsTblJoin_ByLeftId_n_RightId(iItemId, eJoinType, iLeftId, iRightId).Tables[0].DefaultView;
		}

		public DataSet dsTblJoin_ByLeftId_n_RightId(short iItemId, eJoinType_t eJoinType, int iLeftId, int iRightId)
		{
			try
			{
				string sSql;
				// Zero means any value on each side: both zero returns all active joins of the
				// type, one nonzero side filters on that side, and both nonzero filter on both;
				// e.g. (0, 7) returns the joins whose iRightId is 7.
				if (iLeftId == 0 && iRightId == 0)
					sSql = string.Format("select * from tblJoins where iItemId = {0} and iJoinType = {1} and bActive = 1", iItemId, (int)eJoinType);
				else if (iLeftId != 0 && iRightId == 0)
					sSql = string.Format("select * from tblJoins where iItemId = {0} and iJoinType = {1} and bActive = 1 and iLeftId = {2}", iItemId, (int)eJoinType, iLeftId);
				else if (iRightId != 0 && iLeftId == 0)
					sSql = string.Format("select * from tblJoins where iItemId = {0} and iJoinType = {1} and bActive = 1 and iRightId = {2}", iItemId, (int)eJoinType, iRightId);
				else sSql = string.Format("select * from tblJoins where iItemId = {0} and iJoinType = {1} and bActive = 1 and iLeftId = {2} and iRightId = {3}", iItemId, (int)eJoinType, iLeftId, iRightId);

				return ds(sSql);
			}
			catch (Exception ex)
			{
				CLogger.LogErr("mdb.dvTblJoin_ByRightId", ex);
			}

			return null;
		}

		public DataSet dsRoomCleanings(short iItemId, int iOrderId, short iRoomId, int iRefLineId)
		{
			// Takes only rows with iLineStatus 1 that match the item, order, room and reference
			// line.
			string sSql = "select * from Cleanings where iLineStatus = 1 and iItemId = @iItemId and iOrderId = @iOrderId and iRoomId = @iRoomId and iRefLineId = @iRefLineId";
			sSql = sSql.Replace("@iItemId", iItemId.ToString());
			sSql = sSql.Replace("@iOrderId", iOrderId.ToString());
			sSql = sSql.Replace("@iRoomId", iRoomId.ToString());
			sSql = sSql.Replace("@iRefLineId", iRefLineId.ToString());
			return ds(sSql);
		}

		public DataSet dsOrderBills(short iItemId, int iOrderId, short iRoomId)
		{
			// Uses the same line status filter for the bills of one room in an order.
			string sSql = "select * from OrderBills where iLineStatus = 1 and iItemId = @iItemId and iOrderId = @iOrderId and iRoomId = @iRoomId";
			sSql = sSql.Replace("@iItemId", iItemId.ToString());
			sSql = sSql.Replace("@iOrderId", iOrderId.ToString());
			sSql = sSql.Replace("@iRoomId", iRoomId.ToString());
			return ds(sSql);
		}

		public DataSet dsRoomMealsPlan(short iItemId, int iReservationsLineId)
		{
			// Returns the active meal plan rows of a reservation line in iIndex order.
			string sSql = string.Format("select * from MealsPlan where iItemId = {0} and iReservationsLineId = {1} and bActive=1 order by iIndex", iItemId, iReservationsLineId);
			return ds(sSql);
		}

		public DataSet dsReservationFormHeader(short iItemId, eOrderLineType_t eLineType, int iOrderId, short iLang)
		{
			// The ReservationForm query text holds several statements separated by '~'; the
			// placeholders are replaced throughout, and then the first segment is run for the
			// order header.
			string sSql = SQLQuery("ReservationForm");
			sSql = sSql.Replace("@iLineType", ((int)eLineType).ToString());
			sSql = sSql.Replace("@iItemId", iItemId.ToString());
			sSql = sSql.Replace("@iOrderId", iOrderId.ToString());
			sSql = sSql.Replace("@iLang", iLang.ToString());

			String[] aSql = sSql.Split(Convert.ToChar("~"));
			sSql = aSql[0];

			return ds(sSql);
		}

		public DataSet dsReservationFormLines(short iItemId, eOrderLineType_t eLineType, int iOrderId, short iLang)
		{
			// -1 means no filter on a single line; the full overload then also leaves cPaid as the
			// query returns it and keeps the rooming-list details commented out.
			return dsReservationFormLines(iItemId, eLineType, iOrderId, iLang, -1);
		}

		public DataSet dsReservationFormLines(short iItemId, eOrderLineType_t eLineType, int iOrderId, short iLang, int iReservationsLineId)
		{
			return dsReservationFormLines(iItemId, eLineType, iOrderId, iLang, iReservationsLineId, false, eInvoiceType_t.None, false);
		}

		public DataSet dsReservationFormLines(short iItemId, eOrderLineType_t eLineType, int iOrderId, short iLang, int iReservationsLineId, bool bWithCPaid, eInvoiceType_t eInvoiceType, bool bWithRoomingListDetails)
		{
			// Runs segment 1 of ReservationForm for the order's lines; the optional steps below
			// widen or filter it, and bWithCPaid recomputes each line's cPaid from the payments.
			string sSql = SQLQuery("ReservationForm");

			string[] aSql = sSql.Split(Convert.ToChar("~"));
			sSql = aSql[1];
			sSql = sSql.Replace("@iLineType", ((int)eLineType).ToString());
			sSql = sSql.Replace("@iItemId", iItemId.ToString());
			sSql = sSql.Replace("@iOrderId", iOrderId.ToString());
			sSql = sSql.Replace("@iLang", iLang.ToString());

			if (bWithRoomingListDetails)
			{
				sSql = sSql.Replace("/*bWithRoomingList", "");
				sSql = sSql.Replace("bWithRoomingList*/", "");
			}

			if (iReservationsLineId > -1)
			{
				// Every uppercase WHERE in the segment gets the line filter put in front of its
				// conditions, e.g. "WHERE x" becomes " WHERE R.iLineId = 12 AND  x", so each such
				// WHERE must have R in scope.
				sSql = sSql.Replace("WHERE", " WHERE R.iLineId = @iReservationsLineId AND ");
				sSql = sSql.Replace("@iReservationsLineId", iReservationsLineId.ToString());
			}

			DataSet ds = this.ds(sSql);

			if (bWithCPaid)
			{
				int iLineId, iCurrency_P, iCurrency_I;
				DataRow drPayment;
				decimal cExchangeRate_I;
				DataRow drNewLine;
				bool bPriceWithNoVat_I;
				Dictionary<int, DataRow> ResLines = new Dictionary<int, DataRow>();
				// Every line's cPaid starts at 0 and is indexed by iLineId; a repeated iLineId
				// would make Dictionary.Add throw, and that is not caught.
				for (int i = 0; i < ds.Tables[0].Rows.Count; ++i)
				{
					drNewLine = ds.Tables[0].Rows[i];
					drNewLine["cPaid"] = 0;
					iLineId = Convert.ToInt32(drNewLine["iLineId"]);
					ResLines.Add(iLineId, drNewLine);
				}

				// Reads the order's currency, VAT mode and exchange rate; a missing order row
				// keeps the defaults of currency 0, prices with VAT and a rate of 1.
				sSql = $"select iCurrency, bPriceWithNoVat, cExchangeRate from Orders where iItemId = {iItemId} and iOrderId = {iOrderId} and iLineType = {(int)eLineType}";
				bPriceWithNoVat_I = false;
				iCurrency_I = 0;
				cExchangeRate_I = 1;
				DataSet dsOrder = this.ds(sSql);
				try
				{
					iCurrency_I = Convert.ToInt16(dsOrder.Tables[0].Rows[0]["iCurrency"]);
					bPriceWithNoVat_I = Convert.ToBoolean(dsOrder.Tables[0].Rows[0]["bPriceWithNoVat"]);
					cExchangeRate_I = Convert.ToDecimal(dsOrder.Tables[0].Rows[0]["cExchangeRate"]);
				}
				catch
				{
				}

				// Segment 10 lists the payments per reservation line, with the order's VAT mode
				// substituted into it.
				sSql = aSql[10];
				sSql = sSql.Replace("@iLineType", ((int)eLineType).ToString());
				sSql = sSql.Replace("@iItemId", iItemId.ToString());
				sSql = sSql.Replace("@iOrderId", iOrderId.ToString());
				sSql = sSql.Replace("@O_bPriceWithNoVat", bPriceWithNoVat_I ? "1" : "0");
				DataSet dsPayments = this.ds(sSql);
				decimal cPaid = 0;
				iCurrency_P = 0;

				for (int i = 0; i < dsPayments.Tables[0].Rows.Count; ++i)
				{
					drPayment = dsPayments.Tables[0].Rows[i];
					iLineId = Convert.ToInt32(drPayment["iReservationsLineId"]);
					iCurrency_P = Convert.ToInt16(drPayment["iCurrency"]);
					cPaid = 0;
					// Receipts sum the cPaid_Reciepts column, and every other invoice type sums
					// cPaid_Inv.
					if (eInvoiceType == eInvoiceType_t.Receipt)
					{
						cPaid = Convert.ToDecimal(drPayment["cPaid_Reciepts"]);
					}
					else cPaid = Convert.ToDecimal(drPayment["cPaid_Inv"]);

					// Payments for lines outside the result are skipped. A payment in the order's
					// currency is added as it is; otherwise it is divided by the order's exchange
					// rate, e.g. 400 paid at a rate of 4 adds 100.
					if (ResLines.ContainsKey(iLineId))
					{
						drNewLine = ResLines[iLineId];
						if (iCurrency_I == iCurrency_P)
						{
							drNewLine["cPaid"] = Convert.ToDecimal(drNewLine["cPaid"]) + cPaid;
						}
						else drNewLine["cPaid"] = Convert.ToDecimal(drNewLine["cPaid"]) + (cPaid / cExchangeRate_I);
					}
				}
			}
			return ds;
		}

		public DataSet dsReservationFormLines_GroupBy(short iItemId, eOrderLineType_t eLineType, int iOrderId, short iLang, eResFill_t eResFillType)
		{
			// With bCycleRes false, the next overload always uncomments the NotbCycleRes block.
			bool bCycleRes = false;
			return this.dsReservationFormLines_GroupBy(iItemId, eLineType, iOrderId, iLang, bCycleRes, eResFillType);
		}

		public DataSet dsReservationFormLines_GroupBy(short iItemId, eOrderLineType_t eLineType, int iOrderId, short iLang, bool bCycleRes, eResFill_t eResFillType)
		{
			// Runs segment 4 of ReservationForm for the grouped lines.
			string sSql = SQLQuery("ReservationForm");
			sSql = sSql.Replace("@iLineType", ((int)eLineType).ToString());
			sSql = sSql.Replace("@iItemId", iItemId.ToString());
			sSql = sSql.Replace("@iOrderId", iOrderId.ToString());
			sSql = sSql.Replace("@iLang", iLang.ToString());

			String[] aSql = sSql.Split(Convert.ToChar("~"));
			sSql = aSql[4];

			if (!bCycleRes || eResFillType != eResFill_t.ByRoom)
            {
				sSql = sSql.Replace("/*NotbCycleRes", "");
				sSql = sSql.Replace("NotbCycleRes*/", "");
			}


			return ds(sSql);
		}

		public DataSet dsReservationFormAdds(short iItemId, eOrderLineType_t eLineType, int iOrderId, bool bIsConfirmation)
		{
			// Passes -1 as the reservation line id to the next overload.
			int iReservationLineId = -1;
			return this.dsReservationFormAdds(iItemId, eLineType, iOrderId, iReservationLineId, bIsConfirmation);
		}

		public DataSet dsReservationFormAdds(short iItemId, eOrderLineType_t eLineType, int iOrderId, int iReservationLineId, bool bIsConfirmation)
		{
			// Adds the defaults of no confirmation to the agent and invoice type None before
			// calling the full overload.
			bool bConfirmToAgent = false;
			eInvoiceType_t eInvoiceType = eInvoiceType_t.None;
			return this.dsReservationFormAdds(iItemId, eLineType, iOrderId, iReservationLineId, bIsConfirmation, bConfirmToAgent, eInvoiceType);
		}
	}
}
