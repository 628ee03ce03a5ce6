/*
 * Exercises reading, editing and room moves of reservations on a CLocalDb, and the requests sent
 * when the same calls go through a CWebService. CReservationData seeds one property with two room
 * types, three rooms and two clients, and its helpers insert orders, reservation lines and extras
 * under item 1. CRoomingScreen records the history callbacks that the line writers make. Each
 * local test class seeds in its constructor, which xUnit runs before every test on a fresh
 * instance, and disposes the database afterwards. ReservationServerTests checks the requests
 * logged by the CServer shared through the "Server" collection, rather than local rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EZCommon;
using EZCommon.Cache;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>The property, its room types and rooms, and a client, as the reservation tests share them.</summary>
	static class CReservationData
	{
		/// <summary>
		/// Room type 1 (Double) holds rooms 101 and 102, and room type 2 (Suite) holds room 201.
		/// Room type 2 names branch 2, for which no ItemBranches row is inserted.
		/// </summary>
		public static void Property(CLocalDb L)
		{
			L.Mdb.ExecuteSQL("insert into Items (iItemId, sName, iParentItemId, sCityName) values (1, 'Hotel', 1, 'Eilat')");
			L.Mdb.ExecuteSQL("insert into ItemBranches (iItemId, iItemBranchId, sName) values (1, 1, 'North Wing')");
			L.Mdb.ExecuteSQL("insert into SubItems (iItemId, iSubItemId, sName, iItemBranchId) values (1, 1, 'Double', 1)");
			L.Mdb.ExecuteSQL("insert into SubItems (iItemId, iSubItemId, sName, iItemBranchId) values (1, 2, 'Suite', 2)");
			L.Mdb.ExecuteSQL("insert into tblSIRoomsNames (iItemId, iSubItemId, iRoomId, sRoomName) values (1, 1, 101, '101')");
			L.Mdb.ExecuteSQL("insert into tblSIRoomsNames (iItemId, iSubItemId, iRoomId, sRoomName) values (1, 1, 102, '102')");
			L.Mdb.ExecuteSQL("insert into tblSIRoomsNames (iItemId, iSubItemId, iRoomId, sRoomName) values (1, 2, 201, '201')");
			L.Mdb.ExecuteSQL("insert into Clients (iItemId, iClientId, sFullName, sTel1) values (1, 5, 'Cohen', '050')");
			L.Mdb.ExecuteSQL("insert into Clients (iItemId, iClientId, sFullName, sTel1) values (1, 6, 'Levi', '052')");
		}

		public static void Order(CLocalDb L, int iOrderId, int iClientId, string sCreated)
		{
			// Every order gets status 1, currency 1, sales segment 3, res mode 2 and dtStart
			// 2024-05-10, regardless of its lines. The lookups depend on these values: sales
			// segment 3, res mode 2, and both orders being found on 10 May.
			L.Mdb.ExecuteSQL(string.Format("insert into Orders (iItemId, iOrderId, iLineType, iStatus, iClientId, iCurrency, cExchangeRate, bPriceWithNoVat, iSalesSegment, iResMode, dtStart, dtCreated) values (1, {0}, 0, 1, {1}, 1, 1, 0, 3, 2, '2024-05-10', '{2}')", iOrderId, iClientId, sCreated));
		}

		public static void Line(CLocalDb L, int iLineId, int iOrderId, short iResLineId, int iSubItemId, short iRoomId, string sStart, string sEnd, decimal cPrice, short iAdults, string sCheckIn = "")
		{
			// InvariantCulture keeps decimal prices in dot notation whatever the machine culture.
			// The price fills both cPrice and cUnitPrice, and every line gets client 5, status 1
			// and line status 1.
			L.Mdb.ExecuteSQL(string.Format(System.Globalization.CultureInfo.InvariantCulture, "insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iResLineId, iSubItemId, iRoomId, iClientId, iStatus, iLineStatus, dtStart, dtEnd, cPrice, cUnitPrice, cDiscount, iAdults, iChilds, iInfants, sCheckInTime, sCheckOutTime) values (1, {0}, {1}, 0, {2}, {3}, {4}, 5, 1, 1, '{5}', '{6}', {7}, {7}, 0, {8}, 0, 0, '{9}', '')",
				iLineId, iOrderId, iResLineId, iSubItemId, iRoomId, sStart, sEnd, cPrice, iAdults, sCheckIn));
		}

		public static void Extra(CLocalDb L, int iLineId, int iOrderId, int iReservationLineId, short iExtraId, short iQty, short iQtyAdult, short iQtyChild, string sValue, decimal cAdds)
		{
			// sValue becomes dtValue, the extra's date. Quantity, adult and child counts are
			// written separately; GetOrderPersons reads the adult and child counts.
			L.Mdb.ExecuteSQL(string.Format(System.Globalization.CultureInfo.InvariantCulture, "insert into Adds (iItemId, iLineId, iOrderId, iLineType, iLineStatus, iReservationLineId, iExtraId, iQty, iQty_Adult, iQty_Child, dtValue, cAdds, bIsPackageHeader, iPackageId, iPackageParentLineId) values (1, {0}, {1}, 0, 1, {2}, {3}, {4}, {5}, {6}, '{7}', {8}, 0, 0, 0)",
				iLineId, iOrderId, iReservationLineId, iExtraId, iQty, iQtyAdult, iQtyChild, sValue, cAdds));
		}
	}

	/// <summary>The screen that saves reservation lines: records the history calls it gets.</summary>
	class CRoomingScreen : IRoomingListLine
	{
		public List<string> lstCalls = new List<string>();
		public bool ResLinesHistory_InsertBaseLine(short iItemId, int iReservationsLineId) { lstCalls.Add("Base " + iReservationsLineId); return true; }
		/// <summary>
		/// When set, the log callback returns false, which makes InsUpdRoomingListLine report
		/// failure.
		/// </summary>
		public bool bLogRefused;
		public bool ResLinesHistory_Log(short iItemId, int iReservationsLineId, int iEditType, string sValue) { lstCalls.Add("Log " + iReservationsLineId + " " + iEditType); return !bLogRefused; }
		public void ShowFatalError() { lstCalls.Add("Fatal"); }
	}

	/// <summary>Look up orders, room lines and extras.</summary>
	public class ReservationLookUpTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		public void Dispose() { L.Dispose(); }

		public ReservationLookUpTests()
		{
			CReservationData.Property(L);
			// Orders 10 and 11 both belong to client 5. Order 11 is created a month later, which
			// decides GetLastClientOrder.
			CReservationData.Order(L, 10, 5, "2024-01-01 10:00:00");
			CReservationData.Order(L, 11, 5, "2024-02-01 10:00:00");
			CReservationData.Line(L, 1, 10, 1, 1, 101, "2024-05-10", "2024-05-12", 300, 2);
			CReservationData.Line(L, 2, 10, 2, 2, 201, "2024-05-11", "2024-05-13", 450, 3);
			CReservationData.Line(L, 3, 11, 1, 1, 102, "2024-06-01", "2024-06-02", 200, 1);
			L.Mdb.ExecuteSQL("insert into ItemExtrasPriceList (iItemId, iExtraId, iExtraType, sDesc) values (1, 1, 2, 'Dinner')");
			CReservationData.Extra(L, 1, 10, 1, 1, 2, 0, 0, "2024-05-10", 100);
			CReservationData.Extra(L, 2, 10, 2, 1, 4, 3, 1, "2024-05-11", 200);
			CReservationData.Extra(L, 3, 11, 3, 1, 1, 1, 0, "2024-06-01", 50);
		}

		static int[] Ids(DataSet ds, string sCol = "iLineId")
		{
			// The ids are sorted so the assertions do not depend on the order the queries return
			// rows in.
			return ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[sCol])).OrderBy(i => i).ToArray();
		}

		[Fact]
		public void OrdersLinesAndExtrasAreFoundByOrderDateAndBranch()
		{
			CDBInterface Db = L.Db;
			DateTime d1 = new DateTime(2024, 5, 1), d2 = new DateTime(2024, 5, 31);
			Assert.Equal(new[] { 1, 2 }, Ids(Db.dsResLines(1, 10, 0)));
			Assert.Equal(new[] { 1, 2 }, Ids(Db.dsResLines(1, d1, d2)));
			Assert.Equal(new[] { 2 }, Ids(Db.dsResLines(1, 2, d1, d2)));
			Assert.Equal(2, Convert.ToInt32(Db.dsResLine(1, 2).Tables[0].Rows[0]["iSubItemId"]));
			Assert.Equal(new[] { 1, 2 }, Ids(Db.dsReservations(false, 1, new DateTime(2024, 5, 12), new DateTime(2024, 5, 12))));
			Assert.Equal(new[] { 1, 2 }, Ids(Db.dsReservations_3(false, 1, new DateTime(2024, 5, 12), new DateTime(2024, 5, 12))));
			Assert.Equal(new[] { 2 }, Ids(Db.dsReservations_2(1, 2, d1, d2)));
			Assert.Equal(new[] { 10 }, Ids(Db.dsResHeader(1, 10, 0), "iOrderId"));
			// Both orders come back for 10 May because the Order helper gives every order that
			// dtStart, even though order 11's only line is in June.
			Assert.Equal(new[] { 10, 11 }, Ids(Db.dsResHeader(1, new DateTime(2024, 5, 10)), "iOrderId"));
			Assert.Equal(new[] { 1, 2 }, Ids(Db.dsAdds(1, 10, 0)));
			// A single date matches extras by dtValue: only extra 2 has 11 May.
			Assert.Equal(new[] { 2 }, Ids(Db.dsAdds(1, new DateTime(2024, 5, 11))));
			Assert.Equal(new[] { 1, 2 }, Ids(Db.dsAdds(1, new DateTime(2024, 5, 10), new DateTime(2024, 5, 11))));
			Assert.Equal(new[] { 3 }, Ids(Db.dsAdds(1, 3)));
			// 3 is the sales segment the Order helper writes.
			Assert.Equal(3, Convert.ToInt32(Db.dsOrder_SubInfo("SALES_SEGMENT", 1, 10, 0).Tables[0].Rows[0]["iSalesSegment"]));

			// The largest line: 3 adults and 1 child (a line with no adult count counts its quantity as adults).
			Assert.Equal(Tuple.Create((short)3, (short)1), L.Mdb.GetOrderPersons(1, 10, 0));
			// 1 is the iStatus the Order helper gives every order.
			Assert.Equal(1, L.Mdb.iResStatus(1, 10, eOrderLineType_t.Reservation));
			// Of client 5's orders, 11 has the later dtCreated (February against January).
			COrderKey Key = L.Mdb.GetLastClientOrder(false, 1, 5);
			Assert.Equal(11, Key.iOrderId);
		}

		[Fact]
		public void UnknownOrderClientOrInfoTypeGiveNothing()
		{
			Assert.Empty(L.Db.dsResLines(1, 99, 0).Tables[0].Rows);
			Assert.Equal(0, L.Mdb.iResStatus(1, 99, eOrderLineType_t.Reservation));
			Assert.Equal(0, L.Mdb.GetLastClientOrder(false, 1, 77).iOrderId);
			// An unrecognised info type gives null, not an empty DataSet.
			Assert.Null(L.Db.dsOrder_SubInfo("OTHER", 1, 10, 0));
			// An unknown order counts no persons.
			Assert.Equal(Tuple.Create((short)0, (short)0), L.Mdb.GetOrderPersons(1, 99, 0));
		}

		[Fact]
		public void LineDetailsAreReadByTheTypeAsked()
		{
			L.Mdb.ExecuteSQL("insert into ResLinesLines (iItemId, iLineId, iReservationLineId, iLineType, iValue, sValue) values (1, 1, 1, 1, 7, 'A1')");
			L.Mdb.ExecuteSQL("insert into ResLinesLines (iItemId, iLineId, iReservationLineId, iLineType, iValue, sValue) values (1, 2, 1, 2, 8, 'B2')");
			Assert.Equal("B2", L.Db.dsResLinesLines(1, 1, 2).Tables[0].Rows.Cast<DataRow>().Single()["sValue"]);
			Assert.Equal("A1", L.Db.dsResLinesLines(1, 1, 1).Tables[0].Rows.Cast<DataRow>().Single()["sValue"]);
		}
	}

	/// <summary>Per-line edits, locally.</summary>
	public class ReservationLineEditTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();
		readonly CRoomingScreen Screen = new CRoomingScreen();

		public void Dispose() { L.Dispose(); }

		public ReservationLineEditTests()
		{
			CReservationData.Property(L);
			CReservationData.Order(L, 10, 5, "2024-01-01 10:00:00");
		}

		/// <summary>
		/// Callers pass -99 as the line id for a new line. Both update flags are on, so the
		/// reservation line and its rooming list entry are both written.
		/// </summary>
		public static CRoomingListLine NewLine(int iLineId, short iResLineId, int iSubItemId, short iRoomId, DateTime dtStart, DateTime dtEnd, decimal cPrice, string sGuest)
		{
			return new CRoomingListLine
			{
				iItemId = 1, iReservationsLineId = iLineId, iResLineId = iResLineId, iSubItemId = iSubItemId, iRoomId = iRoomId, iClientId = 5,
				iLineStatus = 1, iAdults = 2, dtStart = dtStart, dtEnd = dtEnd, cPrice = cPrice, cUnitPrice = cPrice,
				sClientName = sGuest, sRemark = "", sOperationRemark = "", sCheckInTime = "14:00", sCheckOutTime = "11:00", sSeats = "",
				bResNeedUpdate = true, bRoomingListNeedUpdate = true
			};
		}

		[Fact]
		public void NewLinesAndAnEditAreWrittenAndListed()
		{
			CRoomingListLine A = NewLine(-99, 1, 1, 101, new DateTime(2024, 5, 10), new DateTime(2024, 5, 12), 300, "Cohen");
			CRoomingListLine B = NewLine(-99, 2, 2, 201, new DateTime(2024, 5, 11), new DateTime(2024, 5, 11), 200, "Levi");
			// The insert writes the new line id back into A, and the next insert gets the next id.
			Assert.True(L.Db.InsUpdRoomingListLine(A, 0, eOrderLineType_t.Reservation, 10, 1, Screen));
			Assert.True(L.Db.InsUpdRoomingListLine(B, 0, eOrderLineType_t.Reservation, 10, 1, Screen));
			Assert.Equal(1, A.iReservationsLineId);
			Assert.Equal(2, B.iReservationsLineId);

			DataTable t = L.Db.dsRoomingList(1, 10, eOrderLineType_t.Reservation).Tables[0];
			Assert.Equal(new[] { "Cohen", "Levi" }, t.Rows.Cast<DataRow>().Select(r => r["sClientName"].ToString()).ToArray());
			Assert.Equal(new[] { "101", "201" }, t.Rows.Cast<DataRow>().Select(r => r["sRoomName"].ToString()).ToArray());
			// The stored end date is 12 May, the date that was given.
			Assert.Equal(new DateTime(2024, 5, 12), t.Rows[0]["dtEnd"]);
			DataRow drHeader = L.Db.dsRoomingListHeader(1, 10, eOrderLineType_t.Reservation).Tables[0].Rows[0];
			// The header counts 2 room lines, and the ordering client is 5, who is Cohen.
			Assert.Equal(2, Convert.ToInt32(drHeader["iRooms"]));
			Assert.Equal("Cohen", drHeader["sClientFullName"]);

			// A price change: the line is updated in place and its old version kept as an inactive copy.
			A.cPrice = 450; A.bRoomingListNeedUpdate = false;
			// With licence type 0 no history is requested, which the empty call list below
			// confirms.
			Assert.True(L.Db.InsUpdRoomingListLine(A, 0, eOrderLineType_t.Reservation, 10, 1, Screen));
			DataTable tLines = L.Db.dsResLines(1, 10, 0).Tables[0];
			Assert.Equal(450m, tLines.Select("iLineId = 1")[0]["cPrice"]);
			// The copy of the old version takes the next free id, 3, keeping price 300 with line
			// status 0.
			DataRow drCopy = tLines.Select("iLineId = 3")[0];
			Assert.Equal(300m, drCopy["cPrice"]);
			Assert.Equal(0, Convert.ToInt32(drCopy["iLineStatus"]));
			Assert.Empty(Screen.lstCalls);

			// Night prices of line 1 (from 2024-05-10); the night of 2024-05-11 is night 1.
			System.Collections.ArrayList aNights = new System.Collections.ArrayList
			{
				new CResNightPrice { iIndex = 0, cPrice = 100, iAdults = 2, bActive = true, sSeats = "" },
				new CResNightPrice { iIndex = 1, cPrice = 150, iAdults = 2, bActive = true, sSeats = "" }
			};
			Assert.True(L.Db.InsUpd_ResNightPrice(1, 1, 10, 1, aNights));
			Assert.Equal(250m, L.Db.dsResNightPrice(1, 1).Tables[0].Rows.Cast<DataRow>().Sum(r => (decimal)r["cPrice"]));
			DataRow drNight = L.Db.dsNightPrice(1, new DateTime(2024, 5, 11)).Tables[0].Rows.Cast<DataRow>().Single();
			Assert.Equal(150m, drNight["cPrice"]);
			Assert.Equal(1, Convert.ToInt32(drNight["iReservationsLineId"]));

			// Night prices entered on the screen are saved with the line.
			A.bNightPrice = true;
			A.sNightPrice = "1|1|10|1|0|2|0|0|120.5|1|0|~1|1|10|1|1|2|0|0|179.5|1|0|";
			// Saving with bNightPrice set writes the screen's nights for the line.
			Assert.True(L.Db.InsUpdRoomingListLine(A, 0, eOrderLineType_t.Reservation, 10, 1, Screen));
			// The nights now sum to 300 rather than 550, so the screen's entries replace the two
			// written before.
			Assert.Equal(300m, L.Db.dsResNightPrice(1, 1).Tables[0].Rows.Cast<DataRow>().Sum(r => (decimal)r["cPrice"]));
		}

		[Fact]
		public void HistoryGoesBehindTheLicenceBitAndNoChangeWritesNothing()
		{
			CRoomingListLine A = NewLine(-99, 1, 1, 101, new DateTime(2024, 5, 10), new DateTime(2024, 5, 12), 300, "Cohen");
			Assert.True(L.Db.InsUpdRoomingListLine(A, 0, eOrderLineType_t.Reservation, 10, 1, Screen));

			// Without the over-booking licence bit an edit writes no history.
			A.cPrice = 320;
			Assert.True(L.Db.InsUpdRoomingListLine(A, 0, eOrderLineType_t.Reservation, 10, 1, Screen));
			Assert.Empty(Screen.lstCalls);

			// With it, the screen is asked for the base line and the log of the changed columns.
			A.cPrice = 340;
			Assert.True(L.Db.InsUpdRoomingListLine(A, (int)eLicenseType_t.HasOverBooking, eOrderLineType_t.Reservation, 10, 1, Screen));
			Assert.Equal("Base 1", Screen.lstCalls[0]);
			Assert.StartsWith("Log 1 ", Screen.lstCalls[1]);

			// A line with no change level is not written.
			Assert.True(L.Db.InsUpdResLine(new CSubItem { iChangeLevel = 0, iSubItemId = 2 }, 1, 10, new string[0], false, Screen));
			Assert.Equal(340m, L.Db.dsResLine(1, 1).Tables[0].Rows[0]["cPrice"]);

			// An edit whose history the screen cannot log is reported as failed, though the rooming list is saved.
			A.cPrice = 360; Screen.bLogRefused = true;
			Assert.False(L.Db.InsUpdRoomingListLine(A, (int)eLicenseType_t.HasOverBooking, eOrderLineType_t.Reservation, 10, 1, Screen));
		}
	}

	/// <summary>Room moves, locally.</summary>
	public class RoomMovesTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();
		readonly CRoomingScreen Screen = new CRoomingScreen();

		public void Dispose() { L.Dispose(); }

		public RoomMovesTests()
		{
			// The same property and order as the edit tests, so the two lines below get ids 1 and
			// 2.
			CReservationData.Property(L);
			CReservationData.Order(L, 10, 5, "2024-01-01 10:00:00");
			// Two lines through the library's own write: 1 = Double 101, 10-12 May; 2 = Suite 201, 11-14 May.
			Assert.True(L.Db.InsUpdRoomingListLine(ReservationLineEditTests.NewLine(-99, 1, 1, 101, new DateTime(2024, 5, 10), new DateTime(2024, 5, 12), 300, "Cohen"), 0, eOrderLineType_t.Reservation, 10, 1, Screen));
			Assert.True(L.Db.InsUpdRoomingListLine(ReservationLineEditTests.NewLine(-99, 2, 2, 201, new DateTime(2024, 5, 11), new DateTime(2024, 5, 14), 400, "Levi"), 0, eOrderLineType_t.Reservation, 10, 1, Screen));
		}

		DataRow Line(int iLineId)
		{
			// Reads a line by id; a line that no longer exists would throw on Rows[0].
			return L.Db.dsResLine(1, iLineId).Tables[0].Rows[0];
		}

		/// <summary>
		/// Adds a cache entry built from the line's stored status and dates. It is used before
		/// merges and parks; the next test shows those also work with an empty cache.
		/// </summary>
		void Cache(int iLineId)
		{
			DataRow dr = Line(iLineId);
			// Only the id, status and dates are filled in.
			L.Token.Cache.ResLines.Add(1, iLineId, new bxReservations { iLineId = iLineId, iLineStatus = Convert.ToInt16(dr["iLineStatus"]), dtStart = (DateTime)dr["dtStart"], dtEnd = (DateTime)dr["dtEnd"] });
		}

		[Fact]
		public void MoveSplitMergeExchangeParkAndDayUse()
		{
			// A dinner on line 1 with its meal timing moves with the line.
			L.Mdb.ExecuteSQL("insert into ItemExtrasPriceList (iItemId, iExtraId, iExtraType, sDesc) values (1, 1, 2, 'Dinner')");
			CReservationData.Extra(L, 1, 10, 1, 1, 2, 2, 0, "2024-05-10", 100);
			L.Mdb.ExecuteSQL("insert into AddsMealsTiming (iItemId, iAddsLineId, dtDate, iAdults) values (1, 1, '2024-05-10', 2)");
			L.Mdb.ExecuteSQL("insert into AddsMealsTiming (iItemId, iAddsLineId, dtDate, iAdults) values (1, 1, '2024-05-11', 2)");

			// Same start date, new room: the call returns the moved line's id, 1.
			Assert.Equal(1, L.Db.MoveRoom_OffLine(1, 1, 10, 1, 1, new DateTime(2024, 5, 10), 1, 102, new DateTime(2024, 5, 10), 3, false));
			Assert.Equal(102, Convert.ToInt32(Line(1)["iRoomId"]));
			// Starting on 15 May shifts everything by five days. dtEnd 12 May becomes 17 May, the
			// dinner's 10 May becomes 15 May, and the timings 10–11 May become 15–16 May.
			Assert.Equal(1, L.Db.MoveRoom_OffLine(1, 1, 10, 1, 1, new DateTime(2024, 5, 10), 1, 101, new DateTime(2024, 5, 15), 3, false));
			Assert.Equal(new DateTime(2024, 5, 17), Line(1)["dtEnd"]);
			Assert.Equal(new DateTime(2024, 5, 15), L.Db.dsAdds(1, 1).Tables[0].Rows[0]["dtValue"]);
			Assert.Equal(new[] { new DateTime(2024, 5, 15), new DateTime(2024, 5, 16) },
				L.Mdb.dsAddsMealsTiming(1, 1).Tables[0].Rows.Cast<DataRow>().Select(r => (DateTime)r["dtDate"]).OrderBy(d => d).ToArray());

			// Split line 2 (4 nights, 400) on 13 May: the new line takes the last 2 nights and half the price.
			int iSplit = L.Db.SplitRoom_OffLine(1, 10, 2, 2, new DateTime(2024, 5, 11), 4, 201, new DateTime(2024, 5, 13));
			Assert.Equal(3, iSplit);
			Assert.Equal(new DateTime(2024, 5, 12), Line(2)["dtEnd"]);
			Assert.Equal(200m, Line(2)["cPrice"]);
			Assert.Equal(new DateTime(2024, 5, 13), Line(3)["dtStart"]);
			Assert.Equal(200m, Line(3)["cPrice"]);
			Assert.Equal(1, Convert.ToInt32(Line(3)["iLineStatus"]));
			Assert.Equal(3, Convert.ToInt32(Line(3)["iResLineId"]));

			// Merge them back: line 2 keeps 11-14 May at 400, line 3 is deactivated.
			Cache(2); Cache(3);
			// The call returns the id of the line that remains, 2.
			Assert.Equal(2, L.Db.TryMergeRoom_OffLine(1, 3));
			Assert.Equal(new DateTime(2024, 5, 14), Line(2)["dtEnd"]);
			Assert.Equal(400m, Line(2)["cPrice"]);
			Assert.Equal(0, Convert.ToInt32(Line(3)["iLineStatus"]));

			// Exchange lines 1 and 2 (different room types): each takes the other's type and room.
			Assert.Equal(1, L.Mdb.ExchangeBetweenRooms(1, 1, 2, false));
			Assert.Equal(new[] { 2, 201 }, new[] { Convert.ToInt32(Line(1)["iSubItemId"]), Convert.ToInt32(Line(1)["iRoomId"]) });
			Assert.Equal(new[] { 1, 101 }, new[] { Convert.ToInt32(Line(2)["iSubItemId"]), Convert.ToInt32(Line(2)["iRoomId"]) });

			Assert.Equal(2, L.Db.MoveDayUseRoom_OffLine(1, 2, 1, 102));
			Assert.Equal(102, Convert.ToInt32(Line(2)["iRoomId"]));
			// A day-use line moved to another hour in the same room keeps its id.
			Assert.Equal(2, L.Mdb.MoveDayUseRoom(1, 2, 10, 1, 2, new DateTime(2024, 5, 11), 1, 102, 102, 10, 0, 12, 30, 60, false));

			Cache(1);
			Assert.Equal(1, L.Mdb.ParkRoom(1, 1));
			// A parked line is stored with line status 9.
			Assert.Equal(9, Convert.ToInt32(Line(1)["iLineStatus"]));
		}

		[Fact]
		public void MergeAndParkWithNoLinesInTheCache()
		{
			// The same split as in the test above, but no line is cached before the merge and
			// park.
			Assert.Equal(3, L.Db.SplitRoom_OffLine(1, 10, 2, 2, new DateTime(2024, 5, 11), 4, 201, new DateTime(2024, 5, 13)));
			Assert.Equal(2, L.Db.TryMergeRoom_OffLine(1, 3));
			Assert.Equal(new DateTime(2024, 5, 14), Line(2)["dtEnd"]);
			Assert.Equal(1, L.Mdb.ParkRoom(1, 1));
		}

		[Fact]
		public void ALineNotFoundOrWithoutPartnerIsNotMoved()
		{
			// No line of order 10 has room type 2 with reservation line 7: nothing is moved.
			Assert.Equal(0, L.Db.MoveRoom_OffLine(1, 0, 10, 2, 7, new DateTime(2024, 5, 11), 2, 201, new DateTime(2024, 5, 11), 4, false));
			Assert.Equal(101, Convert.ToInt32(Line(1)["iRoomId"]));
			// Lines 1 and 2 are of different room types: no merge.
			Assert.Equal(0, L.Db.TryMergeRoom_OffLine(1, 1));
			Assert.Equal(300m, Line(1)["cPrice"]);
		}
	}

	/// <summary>Line edits and room moves through the server.</summary>
	[Collection("Server")]
	public class ReservationServerTests : IDisposable
	{
		readonly CServer S;
		readonly CLocalDb L = new CLocalDb();
		/// <summary>
		/// Built over a CWebService for the token, so the calls go to the server; L.Db still reads
		/// and writes the local database.
		/// </summary>
		readonly CDBInterface Db;

		public ReservationServerTests(CServer a_Server)
		{
			S = a_Server;
			Db = new CDBInterface(L.Mdb, new CWebService(L.Token));
		}

		public void Dispose() { L.Dispose(); }

		string Request(string sMethod)
		{
			// The tab after the method name keeps, for example, UpdReservation_MoveRoom_ByLineId
			// from matching UpdReservation_MoveRoom_ByLineId_MutexProtected. Last throws
			// InvalidOperationException if no such request was logged.
			return S.Requests().Last(s => s.StartsWith(sMethod + "\t"));
		}

		[Fact]
		public void LineEditGoesToTheServerAndNightPricesAreKeptLocally()
		{
			CRoomingListLine A = ReservationLineEditTests.NewLine(-99, 1, 1, 101, new DateTime(2024, 5, 10), new DateTime(2024, 5, 11), 300, "Cohen Server");
			A.bNightPrice = true;
			A.sNightPrice = "1|0|10|1|0|2|0|0|120.5|1|0|~1|0|10|1|1|2|0|0|179.5|1|0|";
			// One save sends four requests: the line update, the line extension, the rooming list
			// and the night prices.
			Assert.True(Db.InsUpdRoomingListLine(A, 0, eOrderLineType_t.Reservation, 10, 1, new CRoomingScreen()));
			Assert.Contains("cPrice=300", Request("UpdResLine214"));
			// By this point A holds the line id that the server returned.
			Assert.Contains("iLineId=" + A.iReservationsLineId, Request("InsUpd_ReservationLinesExt216"));
			Assert.Contains("sClientName=Cohen Server", Request("InsUpdRoomingList2"));
			Assert.Contains("179.5", Request("InsUpd_ResNightPrice"));
			// The night prices are written locally too, under the line id the server gave.
			Assert.Equal(300m, L.Db.dsResNightPrice(1, A.iReservationsLineId).Tables[0].Rows.Cast<DataRow>().Sum(r => (decimal)r["cPrice"]));
			// Nothing of the line itself is written locally: it comes back through replication.
			Assert.Empty(L.Db.dsResLines(1, 10, 0).Tables[0].Rows);
		}

		[Fact]
		public void RoomMovesGoToTheServer()
		{
			// The line ids 41–46 exist in no local table; only the text of each logged request is
			// checked.
			Db.MoveRoom_OnLine(1, 1, 41, 2, 201, new DateTime(2024, 5, 11), 3, false);
			Assert.Contains("iLineId=41", Request("UpdReservation_MoveRoom_ByLineId"));
			Db.MoveRoom_ByLineId2_OnLine(1, 1, 42, 2, 201, new DateTime(2024, 5, 11), new DateTime(2024, 5, 14), false);
			Assert.Contains("iLineId=42", Request("UpdReservation_MoveRoom_ByLineId_MutexProtected"));
			Db.SplitRoom_OnLine(1, 43, 1, 0, 10, 2, 2, new DateTime(2024, 5, 11), 201, 4, new DateTime(2024, 5, 13));
			// Each server method names the line id parameter in its own way: iLineId,
			// iReservationsLineId or iReservationLineId.
			Assert.Contains("iReservationsLineId=43", S.Requests().Last(s => s.StartsWith("UpdReservation_SplitRoom")));
			Db.MoveDayUseRoom_RoomOnly_OnLine(1, 44, 1, 102, false, 1);
			Assert.Contains("iReservationLineId=44", S.Requests().Last(s => s.StartsWith("MoveDayUseRoom_RoomOnly")));
			Db.RemRoomBlock_OnLine(1, 1, 45, false);
			Assert.Contains("iLineId=45", S.Requests().Last(s => s.StartsWith("RemRoomBlock")));
			Db.UpdReservation_TryMergeRoom_OnLine(1, 1, 0, 46);
			Assert.Contains("iLineId=46", S.Requests().Last(s => s.StartsWith("UpdReservation_TryMergeRoom")));
		}
	}

	/// <summary>Reservation form, check-out balance, contact and check-in/out times.</summary>
	public class ReservationFormTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		public void Dispose() { L.Dispose(); }

		public ReservationFormTests()
		{
			CReservationData.Property(L);
			L.Mdb.ExecuteSQL("insert into ItemsLang (iItemId, iLang, sName) values (1, 1, 'Hotel EN')");
			CReservationData.Order(L, 10, 5, "2024-01-01 10:00:00");
			CReservationData.Line(L, 1, 10, 1, 1, 101, "2024-05-10", "2024-05-12", 300, 2, "14:00");
			CReservationData.Line(L, 2, 10, 2, 1, 102, "2024-05-11", "2024-05-12", 200, 2);
			L.Mdb.ExecuteSQL("insert into RoomingList (iItemId, iReservationsLineId, sClientName) values (1, 1, 'Guest One')");
			L.Mdb.ExecuteSQL("insert into ItemExtrasPriceList (iItemId, iExtraId, iExtraType, sDesc) values (1, 1, 2, 'Dinner')");
			L.Mdb.ExecuteSQL("insert into ItemExtrasPriceList (iItemId, iExtraId, iExtraType, sDesc) values (1, 2, 3, 'Massage')");
			// Joining the massage (extra 2) to an activity makes it report as an activity on the
			// form.
			L.Mdb.ExecuteSQL("insert into ActivitiesJoinExtras (iExtraItemId, iExtraId, iActivityId, bStatus) values (1, 2, 1, 1)");
			CReservationData.Extra(L, 1, 10, 1, 1, 2, 2, 0, "2024-05-10", 50);
			CReservationData.Extra(L, 2, 10, 2, 2, 1, 1, 0, "2024-05-11", 30);
			L.Mdb.ExecuteSQL("insert into AddsMealsTiming (iItemId, iAddsLineId, dtDate, iAdults) values (1, 1, '2024-05-10', 2)");
			L.Mdb.ExecuteSQL("insert into AddsMealsTiming (iItemId, iAddsLineId, dtDate, iAdults) values (1, 1, '2024-05-11', 2)");
			// A receipt of 100 for room line 1 and an invoice of 50 for the dinner.
			L.Mdb.ExecuteSQL("insert into InvoiceHeader (iItemId, iInvoiceInternalKey, iOrderId, iResItemId, iInvoiceType, iCurrency, cAmount) values (1, 1, 10, 1, 2, 1, 100)");
			L.Mdb.ExecuteSQL("insert into InvoiceLines (iItemId, iInvoiceInternalKey, iLineId, iResItemId, iRefType, iRefId, cAmount) values (1, 1, 1, 1, 1, 1, 100)");
			L.Mdb.ExecuteSQL("insert into InvoiceHeader (iItemId, iInvoiceInternalKey, iOrderId, iResItemId, iInvoiceType, iCurrency, cAmount) values (1, 2, 10, 1, 1, 1, 50)");
			L.Mdb.ExecuteSQL("insert into InvoiceLines (iItemId, iInvoiceInternalKey, iLineId, iResItemId, iRefType, iRefId, cAmount) values (1, 2, 1, 1, 2, 1, 50)");
			L.Mdb.ExecuteSQL("insert into CouponTypes (iItemId, iCouponId, sDesc) values (1, 7, 'Spring')");
			// The detail's iValue 7 matches coupon type 7, which is how the form finds the coupon
			// "Spring".
			L.Mdb.ExecuteSQL("insert into ResLinesLines (iItemId, iLineId, iReservationLineId, iLineType, iValue, sValue, iCouponItemId) values (1, 1, 1, 1, 7, 'C-1', 1)");
		}

		[Fact]
		public void FormHeaderLinesExtrasAndBalanceComeFromTheOrder()
		{
			eOrderLineType_t Res = eOrderLineType_t.Reservation;
			// The client name comes from client 5, and the item name from the ItemsLang row for
			// language 1.
			DataRow drHeader = L.Db.dsReservationFormHeader(1, Res, 10, 1).Tables[0].Rows[0];
			Assert.Equal("Cohen", drHeader["sClientFullName"]);
			Assert.Equal("Hotel EN", drHeader["sItemName"]);
			// The latest line ends on 12 May, and the form's check-out is one day later.
			Assert.Equal("2024-05-13", drHeader["dtCheckOut"].ToString());

			DataTable tLines = L.Db.dsReservationFormLines(1, Res, 10, 1, -1, true, eInvoiceType_t.Receipt, true).Tables[0];
			Assert.Equal(new[] { 100m, 0m }, tLines.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["cPaid"])).ToArray());
			Assert.Equal("Guest One", tLines.Rows[0]["sClientName"]);
			Assert.Equal(3, Convert.ToInt32(tLines.Rows[0]["iNights"]));
			Assert.Equal(2, Convert.ToInt32(L.Db.dsReservationFormLines(1, Res, 10, 1, 2, false, eInvoiceType_t.None, false).Tables[0].Rows.Cast<DataRow>().Single()["iLineId"]));

			// Grouped by room type and dates: two groups; a cycle reservation by room: one.
			Assert.Equal(2, L.Db.dsReservationFormLines_GroupBy(1, Res, 10, 1, false, eResFill_t.ByRoom).Tables[0].Rows.Count);
			DataRow drGroup = L.Db.dsReservationFormLines_GroupBy(1, Res, 10, 1, true, eResFill_t.ByRoom).Tables[0].Rows.Cast<DataRow>().Single();
			// 300 + 200 = 500 over the 2 rooms of the single group.
			Assert.Equal(500m, Convert.ToDecimal(drGroup["cPrice"]));
			Assert.Equal(2, Convert.ToInt32(drGroup["iRooms"]));

			DataView dvAdds = L.Db.dvReservationFormAdds(1, Res, 10, 0, false, true, eInvoiceType_t.None);
			// Only the dinner has an invoice (50), and only the massage is an activity.
			Assert.Equal(new[] { 50m, 0m }, dvAdds.Cast<DataRowView>().Select(r => Convert.ToDecimal(r["cPaid"])).ToArray());
			Assert.Equal(new[] { "0", "1" }, dvAdds.Cast<DataRowView>().Select(r => r["bIsActivity"].ToString()).ToArray());
			Assert.Equal(2, Convert.ToInt32(L.Db.dvReservationFormAdds(1, Res, 10, 2, false, false, eInvoiceType_t.None).Cast<DataRowView>().Single()["iLineId"]));
			Assert.Equal(2, L.Mdb.dsReservationFormAdds(1, Res, 10, false).Tables[0].Rows.Count);
			Assert.Equal(2, L.Db.dsReservationFormAddsTiming(1, 1).Tables[0].Rows.Count);
			Assert.Equal("Spring", L.Db.dsReservationFormCoupons(1, 1).Tables[0].Rows.Cast<DataRow>().Single()["sDesc"]);
			Assert.Equal("Hotel EN", L.Db.dsResItemInfo(1, 0, 1).Tables[0].Rows[0]["sName"]);
			// Passing 0 gives the item's name in the language, and passing 1 gives the branch's
			// name.
			Assert.Equal("North Wing", L.Db.dsResItemInfo(1, 1, 1).Tables[0].Rows[0]["sName"]);

			// Rooms 500 + extras 80 - receipts 100.
			string sXml = L.Mdb.xmlOrderCheckoutBalance(1, 10);
			Assert.StartsWith("<root>", sXml);
			Assert.Contains("<cBalance>480", sXml);

			// The earliest start and the latest end over the lines: 10 May and 12 May.
			DataRow drMinMax = L.Mdb.dsMinMaxDtReservation(false, 1).Tables[0].Rows[0];
			Assert.Equal("2024-05-10", drMinMax["dtStart"].ToString().Substring(0, 10));
			Assert.Equal("2024-05-12", drMinMax["dtEnd"].ToString().Substring(0, 10));
		}

		[Fact]
		public void ContactAndTimesFallBackToDefaultsAndAMissingOrderGivesNothing()
		{
			// With no contact on the order, the contact is the ordering client, 5 (Cohen).
			Assert.Equal("Cohen", L.Mdb.GetOrderContact(1, 10, eOrderLineType_t.Reservation).sFullName);
			L.Mdb.ExecuteSQL("update Orders set iContactId = 6 where iOrderId = 10");
			Assert.Equal("Levi", L.Mdb.GetOrderContact(1, 10, eOrderLineType_t.Reservation).sFullName);
			// An unknown order gives null.
			Assert.Null(L.Mdb.GetOrderContact(1, 99, eOrderLineType_t.Reservation));

			CCheckInOutTime In = null, Out = null;
			L.Mdb.SetOrderCheckInOutTime(1, 1, eOrderLineType_t.Reservation, ref In, ref Out);
			Assert.Equal(new short[] { 14, 11 }, new[] { In.iHour, Out.iHour });
			L.Mdb.SetOrderCheckInOutTime(1, 2, eOrderLineType_t.Reservation, ref In, ref Out);
			Assert.Equal(15, In.iHour);

			COrderSomeInfo Info = new COrderSomeInfo();
			Info.Fill(L.Mdb, 1, 10, eOrderLineType_t.Reservation);
			// Client 5, contact 6 (set above) and res mode 2 from the Order helper.
			Assert.Equal(new[] { 5, 6, 2 }, new[] { Info.iClientId, Info.iContactId, (int)Info.iResMode });
			Info.Fill(L.Mdb, 1, 99, eOrderLineType_t.Reservation);
			// Filling the same object for an unknown order resets it to client 0 and res mode 1;
			// the earlier values are not kept.
			Assert.Equal(new[] { 0, 1 }, new[] { Info.iClientId, (int)Info.iResMode });

			Assert.Empty(L.Db.dsReservationFormHeader(1, eOrderLineType_t.Reservation, 99, 1).Tables[0].Rows);
			// The balance for an unknown order has no Order element.
			Assert.DoesNotContain("<Order>", L.Mdb.xmlOrderCheckoutBalance(1, 99));
		}
	}
}
