/*
 * Reads and updates reservation and order rows and builds report XML. Every query is plain SQL
 * text whose @ placeholders are filled by string Replace and then run through ExecuteSQL or
 * this.ds. The two room-status updaters each write one column; the reservation one can also record
 * history. ResLine_ToString turns a change bit mask into a tilde-joined list of values. The two
 * report builders split one named query text on "~" and run its numbered statements.
 * Upd_tblCalendar recounts daily occupancy in tblCalendar for items whose reservations changed
 * after a stored timestamp, then moves that timestamp forward.
 */
using System;
using System.Data;
using System.Collections;
using EzModel.Domain;

/*
 * Calendar
 */

namespace LanvoVio
{
	public partial class CMdb
	{
		#region Common
		/// <summary>
		/// Sets iRoomStatus on one reservation line. Returns false when ExecuteSQL fails or when an
		/// exception is caught and logged.
		/// </summary>
		public bool UpdReservation_iRoomStatus(short iItemId, int iReservationLineId, short iRoomStatus, bool bHistory, short iUpdateBy)
		{
			string sSQL;
			bool bRet = true;

			try
			{
				// The history baseline is taken before the update runs.
				if(bHistory) History.ResLinesHistory_InsertBaseLine(this._Token, this, iItemId, iReservationLineId);

				sSQL = "update Reservations set iRoomStatus = @iRoomStatus where iItemId = @iItemId and iLineId = @iReservationLineId";
				sSQL = sSQL.Replace("@iItemId",iItemId.ToString());
				sSQL = sSQL.Replace("@iReservationLineId",iReservationLineId.ToString());
				sSQL = sSQL.Replace("@iRoomStatus",iRoomStatus.ToString());

				bRet = ExecuteSQL(sSQL);

				// The change is logged only after a successful update. The field mask is a single
				// bit, 2 raised to the enum value; a value of 3 gives a mask of 8.
				if(bRet && bHistory) History.ResLinesHistory_Log(this._Token, this, iItemId, iReservationLineId, Convert.ToInt32(Math.Pow(2,(int)EZCommon.eFieldTypes.iRoomStatus)), iRoomStatus.ToString(),iUpdateBy,DateTime.Now);
			}
			catch(Exception ex)
			{
				// Exceptions never reach the caller; they become a false result plus a log entry.
				bRet = false;
				EZCommon.CLogger.LogErr("UpdateRes_iRoomStatus2",ex);
			}
			return bRet;
		}

		/// <summary>
		/// Same update as above, but on Orders and with no history. Only rows with the given line
		/// type and iResMode 7 are changed.
		/// </summary>
		public bool UpdOrder_iRoomStatus(short iItemId, int iOrderId, EZCommon.eOrderLineType_t eLineType, short iRoomStatus)
		{
			string sSQL;
			bool bRet = true;

			try
			{
				sSQL = "update Orders set iRoomStatus = @iRoomStatus where iItemId = @iItemId and iOrderId = @iOrderId and iLineType = @iLineType and iResMode = 7";
				sSQL = sSQL.Replace("@iItemId",iItemId.ToString());
				sSQL = sSQL.Replace("@iOrderId",iOrderId.ToString());
				sSQL = sSQL.Replace("@iLineType",((int)eLineType).ToString());
				sSQL = sSQL.Replace("@iRoomStatus",iRoomStatus.ToString());

				bRet = ExecuteSQL(sSQL);
			}
			catch(Exception ex)
			{
				bRet = false;
				EZCommon.CLogger.LogErr("UpdOrder_iRoomStatus",ex);
			}
			return bRet;
		}

		/// <summary>
		/// iColsChanged of -1 selects every field. Any other value selects field n when bit 2^n is
		/// set, where n is the eFieldTypes value. Values come out in the fixed order below,
		/// separated by "~", and the separator is added only once something is already in the
		/// string. For example, a mask with only the iAdults and iChilds bits, on a row with 2
		/// adults and 1 child, gives "2~1".
		/// </summary>
		public string ResLine_ToString(System.Data.DataRow dr, int iColsChanged)
		{
			string sRet = "";

			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.iSubItemId))) > 0) sRet += (sRet.Length > 0 ? "~": "") + dr["iSubItemId"].ToString();
			// Dates are written as yyyy-MM-dd and bCoupon as 1 or 0. The other fields use the
			// column value's ToString.
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.dtStart))) > 0) sRet += (sRet.Length > 0 ? "~": "") + Convert.ToDateTime(dr["dtStart"]).ToString("yyyy-MM-dd"); 
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.dtEnd))) > 0) sRet += (sRet.Length > 0 ? "~": "") + Convert.ToDateTime(dr["dtEnd"]).ToString("yyyy-MM-dd");
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.cPrice))) > 0) sRet += (sRet.Length > 0 ? "~": "") + dr["cPrice"].ToString();
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.iAdults))) > 0) sRet += (sRet.Length > 0 ? "~": "") + dr["iAdults"].ToString();
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.iChilds))) > 0) sRet += (sRet.Length > 0 ? "~": "") + dr["iChilds"].ToString();
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.iInfants))) > 0) sRet += (sRet.Length > 0 ? "~": "") + dr["iInfants"].ToString();
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.bCoupon))) > 0) sRet += (sRet.Length > 0 ? "~": "") + (Convert.ToBoolean(dr["bCoupon"]) ? "1": "0");
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.iClientId))) > 0) sRet += (sRet.Length > 0 ? "~": "") + dr["iClientId"].ToString();
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.cUnitPrice))) > 0) sRet += (sRet.Length > 0 ? "~": "") + dr["cUnitPrice"].ToString();
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.cDiscount))) > 0) sRet += (sRet.Length > 0 ? "~": "") + dr["cDiscount"].ToString();
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.iRoomId))) > 0) sRet += (sRet.Length > 0 ? "~": "") +  dr["iRoomId"].ToString();
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.iRoomStatus))) > 0) sRet += (sRet.Length > 0 ? "~": "") + dr["iRoomStatus"].ToString();
			// The separator is added even when the time is null, so later readers still see an
			// empty slot. With iRoomStatus 3 and a null check-in time, the result is "3~".
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.sCheckInTime))) > 0) {sRet += (sRet.Length > 0 ? "~": ""); if(!dr.IsNull("sCheckInTime")) sRet += dr["sCheckInTime"].ToString();}
			if(iColsChanged == -1 || (iColsChanged & Convert.ToInt32(Math.Pow(2, (int)EZCommon.eFieldTypes.sCheckOutTime))) > 0) {sRet += (sRet.Length > 0 ? "~" : ""); if(!dr.IsNull("sCheckOutTime")) sRet += dr["sCheckOutTime"].ToString();}

			return sRet;
		}

		/// <summary>
		/// Finds the client's most recently created active order. Three sources are merged: orders
		/// the client placed, orders the client pays for, and orders holding an active reservation
		/// line for the client. bHeadOffice set to 1 drops the item filter.
		/// </summary>
		public EZCommon.COrderKey GetLastClientOrder(bool bHeadOffice, short iItemId, int iClientId)
		{
			string sSQL = "";
			DataSet ds;
			// This seed is earlier than any real dtCreated, so the first row always replaces it.
			// With no rows, the key keeps its initial values.
			DateTime dt = Convert.ToDateTime("01/01/01");
			EZCommon.COrderKey rOrderKey = new EZCommon.COrderKey { eOrderLineType = EZCommon.eOrderLineType_t.eorderReservation };

			try
			{
				sSQL = "select iLineType, iItemId, iOrderId, dtCreated from Orders Where iStatus = 1 and (@bHeadOffice = 1 or (@bHeadOffice = 0 and iItemId = @iItemId)) and iClientId = @iClientId ";
				sSQL += " UNION";
				sSQL += " select iLineType, iItemId, iOrderId, dtCreated from Orders Where iStatus = 1 and (@bHeadOffice = 1 or (@bHeadOffice = 0 and iItemId = @iItemId)) and iPayClientId = @iClientId ";
				sSQL += " UNION";
				// A null line client is compared as 0, so a client id of 0 matches lines that have
				// no client.
				sSQL += " select O.iLineType, O.iItemId, O.iOrderId, O.dtCreated from Reservations as R inner join Orders as O on R.iItemId = O.iItemId and R.iOrderId = O.iOrderId and R.iLineType = O.iLineType Where O.iStatus = 1 and R.iStatus = 1 and R.iLineStatus = 1 and (@bHeadOffice = 1 or (@bHeadOffice = 0 and O.iItemId = @iItemId)) and case when R.iClientId is null then 0 else R.iClientId end = @iClientId";

				sSQL = sSQL.Replace("@bHeadOffice",bHeadOffice ? "1": "0");
				sSQL = sSQL.Replace("@iItemId",iItemId.ToString());
				sSQL = sSQL.Replace("@iClientId",iClientId.ToString());
				sSQL = sSQL.Replace("@iLineType",((int)rOrderKey.eOrderLineType).ToString());

				ds = this.ds(sSQL);

				for(int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// Strict greater-than means that among rows with equal dtCreated, the first
					// one returned wins.
					if(Convert.ToDateTime(ds.Tables[0].Rows[i]["dtCreated"]) > dt)
					{
						dt = Convert.ToDateTime(ds.Tables[0].Rows[i]["dtCreated"]);
						rOrderKey.iItemId = Convert.ToInt16(ds.Tables[0].Rows[i]["iItemId"]);
						rOrderKey.iOrderId = Convert.ToInt32(ds.Tables[0].Rows[i]["iOrderId"]);
						rOrderKey.eOrderLineType = (EZCommon.eOrderLineType_t)Convert.ToInt32(ds.Tables[0].Rows[i]["iLineType"]);
					}
				}
			}
			catch(Exception ex)
			{
				EZCommon.CLogger.LogErr("GetLastClientOrderId sSQL: " + sSQL,ex);
				// After a failure the key is reset to zeros with the reservation line type.
				rOrderKey.iItemId = 0;
				rOrderKey.iOrderId = 0;
				rOrderKey.eOrderLineType = EZCommon.eOrderLineType_t.eorderReservation;
			}
			return rOrderKey; 
		}


		/// <summary>
		/// Builds one Month element per month from statements 1, 8 and 0 of the "rptKremmer" query
		/// text, split on "~". Statement 1 supplies the base row. The other results are written
		/// into that row's columns before it is serialized.
		/// </summary>
		public string xmlKremmer(bool bHeadOffice, short iItemId, int iLang, string sRptName, DateTime dtStart, DateTime dtEnd)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string sSQL = SQLQuery("rptKremmer");
			sSQL = RemoveRemarks(sSQL);
			sSQL = sSQL.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
			sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
			sSQL = sSQL.Replace("@iLang", iLang.ToString());
			string[] sSQLs = sSQL.Split(Convert.ToChar("~"));

			sb.Append("<NewDataSet>");
			sb.Append("<sRptName>" + EZCommon.CStr.ParseXmlCompitible(sRptName) + "</sRptName>");

			// Each window runs from dtDate to one month later. A start on the 1st with an end
			// three months later gives three windows; a mid-month start gives windows that are
			// shifted the same way.
			for (DateTime dtDate = dtStart; dtDate < dtEnd; dtDate = dtDate.AddMonths(1))
			{
				sSQL = sSQLs[1];
				sSQL = sSQL.Replace("@FirstDayOfMonth", dtDate.ToString("yyyy-MM-dd"));
				sSQL = sSQL.Replace("@LastDayOfMonth", dtDate.AddMonths(1).ToString("yyyy-MM-dd"));
				DataSet ds1 = this.ds(sSQL);

				// A dorm sub-item counts as one room; any other counts as iQty rooms. Overnights
				// multiply rooms by iStandardPersons, which defaults to 2. For example, iQty 10
				// with a null iStandardPersons gives 10 rooms and 20 overnights. This query does
				// not depend on the month.
				sSQL = "SELECT sum(case when bDorm = 1 then 1 else iQty end) as iRooms, sum(case when bDorm = 1 then 1 else iQty end * case when iStandardPersons is null then 2 else iStandardPersons end) as iOverNights FROM SubItems WHERE (@bHeadOffice = 1 or (@bHeadOffice = 0 and iItemId = @iItemId))";
				sSQL = sSQL.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
				sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
				DataSet roomsDs = this.ds(sSQL);

				// The month length is 28 to 31 days. For a 30-day month with 10 rooms,
				// iMaxMonthRooms is 300.
				TimeSpan tsMonthLen = dtDate.AddMonths(1) - dtDate;
				ds1.Tables[0].Rows[0]["iRooms"] = roomsDs.Tables[0].Rows[0]["iRooms"];
				ds1.Tables[0].Rows[0]["iOverNights"] = roomsDs.Tables[0].Rows[0]["iOverNights"];
				ds1.Tables[0].Rows[0]["iMaxMonthRooms"] = tsMonthLen.Days * Convert.ToInt32(roomsDs.Tables[0].Rows[0]["iRooms"]);
				ds1.Tables[0].Rows[0]["iMaxMonthOverNights"] = tsMonthLen.Days * Convert.ToInt32(roomsDs.Tables[0].Rows[0]["iOverNights"]);

				try
				{
					// If translation throws, the month number is used instead.
					ds1.Tables[0].Rows[0]["sMonth"] = Translate("Month_" + dtDate.Month, _eLang);
				}
				catch
				{
					ds1.Tables[0].Rows[0]["sMonth"] = dtDate.Month.ToString();
				}

				sSQL = sSQLs[8];
				sSQL = sSQL.Replace("@FirstDayOfMonth", dtDate.ToString("yyyy-MM-dd"));
				sSQL = sSQL.Replace("@LastDayOfMonth", dtDate.AddMonths(1).ToString("yyyy-MM-dd"));
				DataSet ds3 = this.ds(sSQL);

				int iReservations = 0;
				int iReservations_Turists = 0;
				int iCancelations = 0;
				int iCancelations_Turists = 0;

				// Each row of statement 8 counts as a reservation when its iStatus equals eActive,
				// and as a cancellation otherwise. Rows with bTurist 1 also go into the matching
				// tourist subtotal.
				for (int i = 0; i < ds3.Tables[0].Rows.Count; i++)
				{
					if (Convert.ToInt32(ds3.Tables[0].Rows[i]["iStatus"]) == (int)EZCommon.eOrderStatus_t.eActive)
					{
						iReservations += 1;
						if (Convert.ToInt32(ds3.Tables[0].Rows[i]["bTurist"]) == 1) iReservations_Turists += 1;
					}
					else
					{
						iCancelations += 1;
						if (Convert.ToInt32(ds3.Tables[0].Rows[i]["bTurist"]) == 1) iCancelations_Turists += 1;
					}
				}
				ds1.Tables[0].Rows[0]["iReservations"] = iReservations;
				ds1.Tables[0].Rows[0]["iReservations_Turists"] = iReservations_Turists;
				// Israelies is derived as the total minus tourists, not read from the query.
				ds1.Tables[0].Rows[0]["iReservations_Israelies"] = iReservations - iReservations_Turists;
				ds1.Tables[0].Rows[0]["iCancelations"] = iCancelations;
				ds1.Tables[0].Rows[0]["iCancelations_Turists"] = iCancelations_Turists;

				sSQL = sSQLs[0];
				sSQL = sSQL.Replace("@FirstDayOfMonth", dtDate.ToString("yyyy-MM-dd"));
				sSQL = sSQL.Replace("@LastDayOfMonth", dtDate.AddMonths(1).ToString("yyyy-MM-dd"));
				DataSet ds2 = this.ds(sSQL);

				// A null occupancy also zeroes the two reservation splits written above, so such a
				// month shows zero in those columns.
				if (ds2.Tables[0].Rows[0].IsNull("iMonthOcuupation"))
				{
					ds1.Tables[0].Rows[0]["iMonthOcuupation"] = "0";
					ds1.Tables[0].Rows[0]["iMonthOverNights"] = "0";
					ds1.Tables[0].Rows[0]["iOverNights_Turists"] = "0";
					ds1.Tables[0].Rows[0]["iOverNights_Israelies"] = "0";
					ds1.Tables[0].Rows[0]["iReservations_Turists"] = "0";
					ds1.Tables[0].Rows[0]["iReservations_Israelies"] = "0";
				}
				else
				{
					ds1.Tables[0].Rows[0]["iMonthOcuupation"] = ds2.Tables[0].Rows[0]["iMonthOcuupation"];
					ds1.Tables[0].Rows[0]["iMonthOverNights"] = ds2.Tables[0].Rows[0]["iMonthOverNights"];
					ds1.Tables[0].Rows[0]["iOverNights_Turists"] = ds2.Tables[0].Rows[0]["iOverNights_Turists"];
					ds1.Tables[0].Rows[0]["iOverNights_Israelies"] = ds2.Tables[0].Rows[0]["iOverNights_Israelies"];
				}
				// The root tags are stripped so each month's rows sit inside the single root
				// opened before the loop.
				sb.Append(ds1.GetXml().Replace("Table", "Month").Replace("<NewDataSet>", "").Replace("</NewDataSet>", ""));
			}
			sb.Append("</NewDataSet>");

			return sb.ToString();
		}

		/// <summary>
		/// Stages prices for the whole date range in tmpMonthStatisticsGroupByOrder, then returns
		/// them grouped per order and currency as XML. Statement 3 rows are inserted directly.
		/// Statement 5 rows are prorated by occupancy and then inserted.
		/// </summary>
		public string xmlRptMonthStatisticsGroupByOrder(bool bHeadOffice, short iItemId, int iLang, string sRptName, DateTime dtStart, DateTime dtEnd)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string sSQL;
			DataSet ds;
			bool bRptsWithNoVat = false;

			string paramValue = GetParam("bRptsWithNoVat");
			// bool.ToString gives "True", so only that exact stored text turns the flag on.
			bRptsWithNoVat = (paramValue == true.ToString());

			// The staging table is emptied first, so rows from an earlier run are not summed
			// again.
			sSQL = "DELETE FROM tmpMonthStatisticsGroupByOrder";
			ExecuteSQL(sSQL);

			sSQL = SQLQuery("rptKremmer");
			sSQL = RemoveRemarks(sSQL);
			sSQL = sSQL.Replace("@bHeadOffice", bHeadOffice ? "1" : "0");
			sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
			sSQL = sSQL.Replace("@iLang", iLang.ToString());
			string[] sSQLs = sSQL.Split(Convert.ToChar("~"));

			sSQL = sSQLs[3];
			sSQL = sSQL.Replace("@FirstDayOfMonth", dtStart.ToString("yyyy-MM-dd"));
			sSQL = sSQL.Replace("@LastDayOfMonth", dtEnd.ToString("yyyy-MM-dd"));
			// Statement 3 is a SELECT; its seven columns must be in the order of this INSERT list.
			sSQL = "insert into tmpMonthStatisticsGroupByOrder (iItemId, iOrderId, iLineType, iCurrency, cExchangeRate, cPrice, cPriceNoVat) " + sSQL;
			ExecuteSQL(sSQL);

			sSQL = sSQLs[5];
			sSQL = sSQL.Replace("@FirstDayOfMonth", dtStart.ToString("yyyy-MM-dd"));
			sSQL = sSQL.Replace("@LastDayOfMonth", dtEnd.ToString("yyyy-MM-dd"));
			DataSet pricesDs = this.ds(sSQL);

			sSQL = "insert into tmpMonthStatisticsGroupByOrder (iItemId, iOrderId, iLineType, iCurrency, cExchangeRate, cPrice, cPriceNoVat) ";
			sSQL += "VALUES(@iItemId, @iOrderId, 0, @iCurrency, @cExchangeRate, @cPrice, @cPriceNoVat)";
			for (int i = 0; i < pricesDs.Tables[0].Rows.Count; i++)
			{
				string sSQL2 = sSQL;
				sSQL2 = sSQL2.Replace("@iItemId", pricesDs.Tables[0].Rows[i]["iItemId"].ToString());
				sSQL2 = sSQL2.Replace("@iOrderId", pricesDs.Tables[0].Rows[i]["iOrderId"].ToString());
				sSQL2 = sSQL2.Replace("@iCurrency", pricesDs.Tables[0].Rows[i]["iCurrency"].ToString());
				// Invariant culture makes the rate use "." as its decimal point whatever the
				// current locale.
				sSQL2 = sSQL2.Replace("@cExchangeRate", Convert.ToString(pricesDs.Tables[0].Rows[i]["cExchangeRate"], System.Globalization.CultureInfo.InvariantCulture));

				// Each extra charge is prorated by the share of its nights that fall in the range.
				// For example, 4 of 10 nights with cAdds of 500 gives 200. A zero iNights throws
				// DivideByZeroException, which is not caught here.
				decimal cNights = Convert.ToDecimal(pricesDs.Tables[0].Rows[i]["iNights"]);
				decimal cMonthOccupation = Convert.ToDecimal(pricesDs.Tables[0].Rows[i]["iMonthOcuupation"]);
				// @cPriceNoVat must be replaced before @cPrice. Because @cPrice is a prefix of it,
				// the reverse order would leave the price value followed by "NoVat".
				sSQL2 = sSQL2.Replace("@cPriceNoVat", EZMisc.CMisc.ToString((cMonthOccupation / cNights) * Convert.ToDecimal(pricesDs.Tables[0].Rows[i]["cAdds_NoVat"])));
				sSQL2 = sSQL2.Replace("@cPrice", EZMisc.CMisc.ToString((cMonthOccupation / cNights) * Convert.ToDecimal(pricesDs.Tables[0].Rows[i]["cAdds"])));
				ExecuteSQL(sSQL2);
			}

			// For rows with iCurrency above 0, amounts are divided by cExchangerate. The _NIS
			// columns sum the stored amounts without conversion.
			sSQL = "SELECT t.iItemId, t.iOrderId, t.iCurrency, t.cExchangerate, " +
					 "sum(case when t.iCurrency > 0 then t.cPrice / t.cExchangerate else t.cPrice end) as cPrice, " + 
					 "sum(case when t.iCurrency > 0 then t.cPriceNoVat / t.cExchangerate else t.cPriceNoVat end) as cPriceNoVat, " + 
					 "sum(t.cPrice) as cPrice_NIS, sum(t.cPriceNoVat) as cPriceNoVat_NIS " +
					 "from tmpMonthStatisticsGroupByOrder as t " + 
					 "Group By iItemId, iOrderId, iCurrency, cExchangerate";
			ds = this.ds(sSQL);

			sb.Append("<NewDataSet>");
			sb.Append("<sRptName>" + EZCommon.CStr.ParseXmlCompitible(sRptName) + "</sRptName>");
			// Header elements come before the grouped rows inside the same root.
			sb.Append("<dtNow>" + EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss") + "</dtNow>");
			sb.Append("<bRptsWithNoVat>" + (bRptsWithNoVat ? "1" : "0") + "</bRptsWithNoVat>");
			// Only the opening root tag is removed, so GetXml's closing tag closes the root opened
			// above. A self-closing root from an empty result becomes that closing tag.
			sb.Append(ds.GetXml().Replace("<NewDataSet>", "").Replace("<NewDataSet />", "</NewDataSet>"));

			return sb.ToString();
		}

		/// <summary>
		/// Recounts per-day occupancy for every item with reservation lines replicated since the
		/// stored "Upd_tblCalendar" stamp. Each item's span is widened by deleted lines, clamped,
		/// counted day by day, and written to tblCalendar only where a value differs. The stamp
		/// moves forward only when every write succeeded.
		/// </summary>
		public bool Upd_tblCalendar()
		{
			short iItemId = 0;
			bool bRet =true;
			string sSQL;
			DataSet ds;
			DateTime dtLastUpdate = EZCommon.dt.Now().AddYears(-1);
			DateTime dtNewUpdate = Convert.ToDateTime("01/01/2001");

			try
			{
				dtLastUpdate = GetdtParam("Upd_tblCalendar");
			}
			catch
			{
				// A missing or unreadable stamp becomes the sentinel, which the next check turns
				// into one year ago.
				dtLastUpdate = Convert.ToDateTime("01/01/01");
			}

			if(dtLastUpdate == Convert.ToDateTime("01/01/01"))
				dtLastUpdate = EZCommon.dt.Now().AddYears(-1);

			DateTime dtFrom, dtTo;
			DataRow dr;
			int iIndex;

			try
			{
				// Keeps one connection open across the many queries below; the finally block
				// resets it.
				this.bKeepConnOpen =  true;

				DateTime dtMin, dtMax, dtMaxRepl = Convert.ToDateTime("01/01/2001");

				ArrayList iItemIds = new ArrayList();
				ArrayList dtStarts = new ArrayList();
				ArrayList dtEnds = new ArrayList();
				ArrayList iQtys = new ArrayList();
				
				ArrayList iSubItems_iSubItemId = null;
				ArrayList iSubItems_iQty = null;
				ArrayList iSubItems_iQtys = null;

				//*** Get LClient Reservations from local Database
				sSQL = "select iItemId, max(dtRepl) as dtMax, min(dtStart) as dtStart, max(dtEnd) as dtEnd from Reservations where iLineType = 0 and dtRepl > '@dtDate' and dtEnd >= dtStart group by iItemId";
				// Groups changed reservation lines by item, giving each item's earliest start,
				// latest end and newest dtRepl.
				sSQL = sSQL.Replace("@dtDate",dtLastUpdate.ToString("yyyy-MM-dd HH:mm:ss"));
				ds = this.ds(sSQL);

				if(ds.Tables[0].Rows.Count > 0)
				{
					for(int k = 0; k < ds.Tables[0].Rows.Count; k++)
					{
						try
						{
							iItemId = Convert.ToInt16(ds.Tables[0].Rows[k]["iItemId"]);
							dtMaxRepl = Convert.ToDateTime(ds.Tables[0].Rows[k]["dtMax"]);
							dtMin = Convert.ToDateTime(ds.Tables[0].Rows[k]["dtStart"]);
							dtMax = Convert.ToDateTime(ds.Tables[0].Rows[k]["dtEnd"]);
						}
						catch
						{
							// When a conversion fails, a very wide span is used, and the clamping
							// below narrows it. iItemId keeps its previous value if its own
							// conversion failed.
							dtMaxRepl = Convert.ToDateTime("2001-01-01");
							dtMin = Convert.ToDateTime("2001-01-01");
							dtMax = Convert.ToDateTime("2101-01-01");
						}
						// Items that _Token cannot return are skipped, and their dtRepl does not
						// advance the new stamp.
						EZCommon.CItem pItem = _Token.GetItem(iItemId);
						if(pItem != null)
						{
							if((pItem.iLicenseType & 1) == 0)
							{
								//*** Get Deleted Reservations from tmp Database
								sSQL = "select min(dtStart) as dtStart, max(dtEnd) as dtEnd from tmpDeletedReservationLines where iItemId = @iItemId and dtRepl >= '@dtDate'";
								sSQL = sSQL.Replace("@iItemId",iItemId.ToString());
								sSQL = sSQL.Replace("@dtDate",dtLastUpdate.ToString("yyyy-MM-dd HH:mm:ss"));
								DataSet dsDeleted = this.ds(sSQL);
							
								if(dsDeleted.Tables[0].Rows.Count > 0)
								{
									try
									{
										// With no matching deleted lines the aggregate still
										// returns one row of nulls. The conversion then throws,
										// and the empty catch leaves the span unchanged.
										if(Convert.ToDateTime(dsDeleted.Tables[0].Rows[0]["dtStart"]) < dtMin) 
											dtMin = Convert.ToDateTime(dsDeleted.Tables[0].Rows[0]["dtStart"]);

										if(Convert.ToDateTime(dsDeleted.Tables[0].Rows[0]["dtEnd"]) > dtMax) 
											dtMax = Convert.ToDateTime(dsDeleted.Tables[0].Rows[0]["dtEnd"]);
									}
									catch{}
								}
							}
							iItemIds.Add(iItemId);

							// The span is clamped to the window from three months ago to 24 months
							// ahead.
							dtMin = dtMin < DateTime.Now.AddMonths(-3) ? DateTime.Now.AddMonths(-3) : dtMin; 
							dtMax = dtMax > DateTime.Now.AddMonths(24) ? DateTime.Now.AddMonths(24) : dtMax;

							// The round trip through the short date string drops the time, so the
							// day indexes below are whole days from dtMin.
							dtMin = Convert.ToDateTime(dtMin.ToShortDateString()); 
							dtMax = Convert.ToDateTime(dtMax.ToShortDateString()); 
		
							// The new stamp is the newest dtRepl among the items kept.
							if(dtMaxRepl > dtNewUpdate) dtNewUpdate = dtMaxRepl;

							// iItemIds, dtStarts and dtEnds are filled together, so index i refers
							// to the same item in all three.
							dtStarts.Add(dtMin);
							dtEnds.Add(dtMax);
						}
					}
				}
			

				// Get statments
				sSQL = SQLQuery("Misc");  
				string[] sSQLs = sSQL.Split(Convert.ToChar("~"));

				for(int i = 0; bRet && i < iItemIds.Count; i++)
				{
					iSubItems_iSubItemId = null;
					iSubItems_iQty = null;
					iSubItems_iQtys  = null;

					dtMin = Convert.ToDateTime(dtStarts[i]);
					dtMax = Convert.ToDateTime(dtEnds[i]);
					System.TimeSpan oTimeSpan = dtMax - dtMin;
					// The count includes both end days, so equal dates give 1. A span that ended
					// more than three months ago is clamped to a start after its end, gives a
					// count of 0 or less, and is skipped.
					int iCount = oTimeSpan.Days + 1; 
					if(iCount <= 0) continue;

					iItemId = Convert.ToInt16(iItemIds[i]);
					System.Array aTemp6;
					System.Array aQty = System.Array.CreateInstance(typeof(int), iCount);

					for(int k = 0; k < aQty.Length; k++) aQty.SetValue(0, k);
					iQtys.Add(aQty); 

					sSQL = sSQLs[29];
					// The extra condition is added only if statement 29 contains this exact text.
					// It keeps only lines ending after two months before today.
					sSQL = sSQL.Replace("R.dtEnd >= R.dtStart" ,"R.dtEnd >= R.dtStart and R.dtEnd > dateadd(mm, -2, '@dtNow') ");
					sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
					sSQL = sSQL.Replace("@dtStart", dtMin.ToString("yyyy-MM-dd"));
					sSQL = sSQL.Replace("@dtEnd", dtMax.ToString("yyyy-MM-dd"));
					sSQL = sSQL.Replace("@dtNow", System.DateTime.Now.ToString("yyyy-MM-dd"));
					ds = this.ds(sSQL);

					for(int j = 0; j < ds.Tables[0].Rows.Count; j++)
					{
						dr = ds.Tables[0].Rows[j];
						dtFrom = Convert.ToDateTime(dr["dtStart"]);
						dtTo = Convert.ToDateTime(dr["dtEnd"]);

						// Clipping to the window keeps every index between 0 and iCount-1.
						if(dtFrom < dtMin) dtFrom = dtMin;
						if(dtTo > dtMax) dtTo = dtMax;
						
						// A non-dorm line adds 1 to each day from its start to its end, both
						// included.
						if(!Convert.ToBoolean(dr["bDorm"]))
						{
							for(DateTime dt = dtFrom; dt <= dtTo; dt = dt.AddDays(1))
							{
								iIndex = (dt - dtMin).Days;
								aQty.SetValue(Convert.ToInt32(aQty.GetValue(iIndex)) + 1, iIndex);
							}
						}
						else
						{
							// Dorm lines add their iQty per day into a separate array for each
							// sub-item, created the first time that sub-item appears. The
							// iRoomsOrBeds read at that point is kept as the sub-item's capacity.
							int iSubItemId = Convert.ToInt32(dr["iSubItemId"]);
							int iRoomsOrBeds = Convert.ToInt32(dr["iRoomsOrBeds"]);

							if(iSubItems_iSubItemId == null)
								iIndex = -1;
							else
								iIndex = iSubItems_iSubItemId.IndexOf(iSubItemId);

							if(iIndex == -1)
							{
								if(iSubItems_iSubItemId == null)
								{
									iSubItems_iSubItemId = new ArrayList();
									iSubItems_iQty = new ArrayList();
									iSubItems_iQtys = new ArrayList();
								}

								iSubItems_iSubItemId.Add(iSubItemId);
								iSubItems_iQty.Add(iRoomsOrBeds);

								System.Array aTemp1 = System.Array.CreateInstance(typeof(int), iCount );
								for(int k = 0; k < aTemp1.Length; k++) aTemp1.SetValue(0, k);
								
								iSubItems_iQtys.Add(aTemp1);
								iIndex = iSubItems_iSubItemId.IndexOf(iSubItemId);
							}
							
							aTemp6 = (System.Array)iSubItems_iQtys[iIndex];

							for(DateTime dt = dtFrom; dt <= dtTo; dt = dt.AddDays(1))
							{
								iIndex = (dt - dtMin).Days;
								int iQty = Convert.ToInt32(dr["iQty"]);
								aTemp6.SetValue(Convert.ToInt32(aTemp6.GetValue(iIndex)) + iQty, iIndex);
							}
						}
					}

					// A dorm sub-item adds one occupied unit on a day only when its summed
					// quantity equals its capacity exactly. With capacity 6, a total of 6 adds 1,
					// while 5 or 7 adds nothing.
					for(int k = 0; bRet && iSubItems_iSubItemId != null && k < iSubItems_iSubItemId.Count; k++)
					{
						System.Array aTemp3 = (System.Array)iSubItems_iQtys[k];
						int iTmp = (int)iSubItems_iQty[k];
						
						for(iIndex = 0; bRet && iIndex < aQty.Length; iIndex++)
						{
							if(Convert.ToInt32((aTemp3.GetValue(iIndex))) == (iTmp)) aQty.SetValue(Convert.ToInt32(aQty.GetValue(iIndex)) + 1, iIndex);
						}
					}
					
					// For each day, the row is updated only if its stored iOcc differs, inserted
					// if missing, and skipped if equal. The first failed write stops all remaining
					// work.
					string sExistsSQL = "select iOcc from tblCalendar where iItemId = @iItemId and dtDate = '@dtDate'";
					string sInsertSQL = "insert into tblCalendar (iItemId, dtDate, iOcc) Values (@iItemId, '@dtDate', @iQty)";
					string sUpdateSQL = "update tblCalendar set iOcc = @iQty where iItemId = @iItemId and dtDate = '@dtDate'";

					for(int j = 0; bRet && j < aQty.Length; j++)
					{
						sSQL = sExistsSQL;
						sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
						sSQL = sSQL.Replace("@dtDate", dtMin.AddDays(j).ToString("yyyy-MM-dd"));
						ds = this.ds(sSQL);
						
						if(ds.Tables[0].Rows.Count > 0)
						{
							if(Convert.ToInt32(ds.Tables[0].Rows[0][0]) != Convert.ToInt32(aQty.GetValue(j)))
								sSQL = sUpdateSQL;
							else
								sSQL = "";
						}
						else
							sSQL = sInsertSQL;

						if(sSQL.Length > 0)
						{
							sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
							sSQL = sSQL.Replace("@dtDate", dtMin.AddDays(j).ToString("yyyy-MM-dd"));
							sSQL = sSQL.Replace("@iQty", Convert.ToInt32(aQty.GetValue(j)).ToString());
							bRet = ExecuteSQL(sSQL);
						}
					}
				}
			}
			catch(System.Exception ex)
			{
				// Any exception fails the whole run, so the stamp below is not advanced.
				bRet = false;
				EZCommon.CLogger.LogErr("Upd_tblCalendar ",ex);
			}
			finally
			{
				this.bKeepConnOpen = false;
			}

			// A failed or partial run keeps the old stamp, so the next run covers the same changes
			// again.
			if(bRet && dtNewUpdate > dtLastUpdate)
				SetParam("Upd_tblCalendar", dtNewUpdate);
			
			return bRet;
		}
		#endregion
	}
}
