/*
 * Tests the hotel report queries against a local database seeded with a small, fixed set of rows.
 * Each test class builds a fresh CLocalDb in its constructor, fills it through CReportData.Seed
 * and disposes it afterwards, so a test's extra inserts or updates never reach another test. The
 * tests call the reports through L.Db, L.Mdb or a web service, then check order ids, sums and XML
 * nodes. The expected values are sums of the seeded prices, for example 865 = 300 + 500 + 40 + 25.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EZCommon;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// The rows the report tests share: one hotel (item 1) with two room types and three rooms,
	/// two clients (Eli a tourist: no VAT), two active orders and a cancelled one in May 2024.
	/// Order 100: room 101 (Double), nights 1-3 May, 300, breakfast on 2 May (40).
	/// Order 101: room 201 (Suite), night of 2 May, 500, parking for the order (25).
	/// Order 102 (cancelled): room 102 on 1 May, 999.
	/// </summary>
	static class CReportData
	{
		/// <summary>
		/// Stops at the first statement that fails. The message holds that SQL and the database
		/// log, so the bad row can be found.
		/// </summary>
		public static void Seed(CLocalDb L)
		{
			// The statements run in array order. Clients, orders and rooms come before the
			// Reservations and Adds rows that point to them by id.
			string[] a = {
				"insert into Items (iItemId, sName, iParentItemId, iRealParentItemId, iInvoiceItemId) values (1, 'Hotel', 1, 1, 1)",
				"insert into SubItems (iItemId, iSubItemId, sName, iQty, iSort) values (1, 1, 'Double', 2, 1)",
				"insert into SubItems (iItemId, iSubItemId, sName, iQty, iSort) values (1, 2, 'Suite', 1, 2)",
				"insert into tblSIRoomsNames (iItemId, iSubItemId, iRoomId, sRoomName, iSort, cPropertyOwnerPercent) values (1, 1, 101, 'R101', 1, 50)",
				"insert into tblSIRoomsNames (iItemId, iSubItemId, iRoomId, sRoomName, iSort, cPropertyOwnerPercent) values (1, 1, 102, 'R102', 2, 50)",
				"insert into tblSIRoomsNames (iItemId, iSubItemId, iRoomId, sRoomName, iSort, cPropertyOwnerPercent) values (1, 2, 201, 'R201', 3, 50)",
				"insert into Clients (iItemId, iClientId, sFullName, sTel1, bNoVat) values (1, 10, 'Dana', '050', 0)",
				"insert into Clients (iItemId, iClientId, sFullName, sTel1, bNoVat) values (1, 11, 'Eli', '052', 1)",
				"insert into Orders (iItemId, iOrderId, iLineType, iStatus, iClientId, iPayClientId, iCurrency, cExchangeRate, bPaid, dtStart, dtCreated, dtUpdate, sRemark) values (1, 100, 0, 1, 10, 0, 0, 1, 1, '2024-05-01', '2024-04-01 10:00:00', '2024-04-01 10:00:00', 'late')",
				"insert into Orders (iItemId, iOrderId, iLineType, iStatus, iClientId, iPayClientId, iCurrency, cExchangeRate, bPaid, dtStart, dtCreated, dtUpdate) values (1, 101, 0, 1, 11, 0, 0, 1, 1, '2024-05-02', '2024-04-15 09:00:00', '2024-04-15 09:00:00')",
				"insert into Orders (iItemId, iOrderId, iLineType, iStatus, iClientId, iPayClientId, iCurrency, cExchangeRate, bPaid, dtStart, dtCreated, dtUpdate) values (1, 102, 0, 0, 10, 0, 0, 1, 1, '2024-05-01', '2024-04-20 09:00:00', '2024-04-25 09:00:00')",
				"insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iResLineId, iRoomId, iClientId, iStatus, iLineStatus, dtStart, dtEnd, cPrice, iAdults, iChilds, iInfants) values (1, 1, 100, 0, 1, 1, 101, 10, 1, 1, '2024-05-01', '2024-05-03', 300, 2, 0, 0)",
				"insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iResLineId, iRoomId, iClientId, iStatus, iLineStatus, dtStart, dtEnd, cPrice, iAdults, iChilds, iInfants) values (1, 2, 101, 0, 2, 1, 201, 11, 1, 1, '2024-05-02', '2024-05-02', 500, 1, 1, 0)",
				"insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iResLineId, iRoomId, iClientId, iStatus, iLineStatus, dtStart, dtEnd, cPrice, iAdults, iChilds, iInfants) values (1, 3, 102, 0, 1, 1, 102, 10, 1, 1, '2024-05-01', '2024-05-01', 999, 2, 0, 0)",
				"insert into Adds (iItemId, iLineId, iOrderId, iLineType, iLineStatus, iResLineId, iReservationLineId, iExtraId, sAdds, iQty, iQty_Child, dtValue, cAdds, sRemark) values (1, 1, 100, 0, 1, 1, 1, 5, 'Breakfast', 2, 0, '2024-05-02', 40, 'early')",
				"insert into Adds (iItemId, iLineId, iOrderId, iLineType, iLineStatus, iResLineId, iReservationLineId, iExtraId, sAdds, iQty, iQty_Child, dtValue, cAdds) values (1, 2, 101, 0, 1, 99, 0, 6, 'Parking', 1, 0, '2000-01-01', 25)",
			};
			// ExecuteSQL returns false rather than throwing, so each result is asserted here.
			// Without this, a failed insert would only show up later as a wrong report total.
			foreach (string s in a)
				Assert.True(L.Mdb.ExecuteSQL(s), s + "\n" + L.Log());
			// Runs only after every insert, so the refresh sees the seeded Items row for item 1.
			L.Mdb.RefreshTokenItemsList(L.Token);
		}

		/// <summary>
		/// The start of the seeded stay period. Tests build their ranges from it with AddDays and
		/// AddMonths.
		/// </summary>
		public static readonly DateTime May1 = new DateTime(2024, 5, 1);

		/// <summary>
		/// Reads one column of the first table as integers, in row order. Convert.ToInt32 throws on
		/// a DBNull cell, so a null in a checked column fails the test.
		/// </summary>
		public static List<int> Ints(DataSet ds, string sCol)
		{
			return ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[sCol])).ToList();
		}

		/// <summary>
		/// Adds up one column of the first table as decimals. An empty table gives 0, and a DBNull
		/// cell throws.
		/// </summary>
		public static decimal Sum(DataSet ds, string sCol)
		{
			return ds.Tables[0].Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r[sCol]));
		}
	}
}

namespace LanvoVio.Tests
{
	using static CReportData;

	/// <summary>
	/// Income, orders, debts, property owners, expenses, through CDBInterface (local).
	/// </summary>
	public class IncomeOrdersReportTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so every test gets its own freshly seeded
		/// database.
		/// </summary>
		readonly CLocalDb L = new CLocalDb();

		public IncomeOrdersReportTests() { Seed(L); }

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void IncomeLinesAndExtrasByServiceDate()
		{
			DateTime dtNone = new DateTime(2001, 1, 1);
			// The range is 1 to 4 May and cancelled orders are left out. Order 102 drops, leaving
			// rooms 300 + 500 = 800.
			DataSet ds = L.Db.dsRptIncome_Lina(1, false, cStat2_ReportType_e.Detailed, May1, May1.AddDays(3), dtNone, false, false, false, 0, 0);
			Assert.Equal(new List<int> { 100, 101 }, Ints(ds, "iOrderId"));
			Assert.Equal(800m, Sum(ds, "cPrice"));
			// Only breakfast is dated 2 May, so it is the first row of the room extras for 2 to 3
			// May.
			Assert.Equal("Breakfast", L.Db.dsRptIncome_RoomExtras(1, false, cStat2_ReportType_e.Detailed, May1.AddDays(1), May1.AddDays(2), dtNone, false, false, false, 0, 0).Tables[0].Rows[0]["sAdds"]);
			// The order's extra dated 2000-01-01 counts on the order's first day.
			DataSet dsRes = L.Db.dsRptIncome_ResExtras(1, false, cStat2_ReportType_e.Detailed, May1.AddDays(1), May1.AddDays(2), dtNone, false, false, false, 0, 0);
			Assert.Equal(25m, Sum(dsRes, "cAmount"));
		}

		[Fact]
		public void IncomeModesCancelledOrderAndEmptyPeriod()
		{
			// The same fixed date is passed in every income call in these tests.
			DateTime dtNone = new DateTime(2001, 1, 1);
			// With the ninth argument set to true, the cancelled order 102 (iStatus 0) is listed
			// with the active ones.
			Assert.Equal(new List<int> { 100, 101, 102 }, Ints(L.Db.dsRptIncome_Lina(1, false, cStat2_ReportType_e.Detailed, May1, May1.AddDays(3), dtNone, false, true, false, 0, 0), "iOrderId"));
			// The last argument limits the report to order 101.
			Assert.Equal(new List<int> { 101 }, Ints(L.Db.dsRptIncome_Lina(1, false, cStat2_ReportType_e.Detailed, May1, May1.AddDays(3), dtNone, false, false, false, 0, 101), "iOrderId"));
			// By creation date, 10 April to 1 May takes only order 101, created 15 April. Order
			// 100 was created on 1 April, and order 102 is cancelled.
			Assert.Equal(new List<int> { 101 }, Ints(L.Db.dsRptIncome_Lina(1, false, cStat2_ReportType_e.eByDtDreated, new DateTime(2024, 4, 10), May1, dtNone, false, false, false, 0, 0), "iOrderId"));
			// By start date, 2 to 3 May takes order 101, which starts 2 May. Order 100 starts 1
			// May.
			Assert.Equal(new List<int> { 101 }, Ints(L.Db.dsRptIncome_Lina(1, false, cStat2_ReportType_e.eByDtStart, May1.AddDays(1), May1.AddDays(2), dtNone, false, false, false, 0, 0), "iOrderId"));
			// A start later than the end gives no rows rather than an error.
			Assert.Empty(L.Db.dsRptIncome_Lina(1, false, cStat2_ReportType_e.Detailed, May1.AddDays(3), May1, dtNone, false, false, false, 0, 0).Tables[0].Rows);
		}

		[Fact]
		public void OrdersReportByStartStatusListAndCheckOut()
		{
			// With status 1 only the active orders 100 and 101 are listed.
			DataSet ds = L.Db.dsRptOrders(1, 0, EZCommon.RptOrders_ByWhat_e.ByDtStart, eOrderLineType_t.Reservation, May1, May1.AddDays(30), 1, 0, 0, null);
			Assert.Equal(new List<int> { 100, 101 }, Ints(ds, "iOrderId"));
			// The order price here includes extras: 300 + 500 + 40 + 25 = 865.
			Assert.Equal(865m, Sum(ds, "cPrice"));
			// Status 0 returns all three orders, including cancelled order 102.
			Assert.Equal(3, L.Db.dsRptOrders(1, 0, EZCommon.RptOrders_ByWhat_e.ByDtStart, eOrderLineType_t.Reservation, May1, May1.AddDays(30), 0, 0, 0, null).Tables[0].Rows.Count);
			// An id list limits the report to the listed orders.
			Assert.Equal(new List<int> { 101 }, Ints(L.Db.dsRptOrders(1, 0, EZCommon.RptOrders_ByWhat_e.ByDtStart, eOrderLineType_t.Reservation, May1, May1.AddDays(30), 1, 0, 0, new List<int> { 101 }), "iOrderId"));
			// By end date, 4 May matches order 100: its last night is 3 May, so it checks out on
			// the 4th.
			Assert.Equal(new List<int> { 100 }, Ints(L.Db.dsRptOrders(1, 0, EZCommon.RptOrders_ByWhat_e.ByDtEnd, eOrderLineType_t.Reservation, May1.AddDays(3), May1.AddDays(3), 1, 0, 0, null), "iOrderId"));
			// The client argument 10 (Dana) keeps order 100. Her order 102 is cancelled, so it
			// drops.
			Assert.Equal(new List<int> { 100 }, Ints(L.Db.dsRptOrders(1, 0, EZCommon.RptOrders_ByWhat_e.ByDtStart, eOrderLineType_t.Reservation, May1, May1.AddDays(30), 1, 10, 0, null), "iOrderId"));
			// A value of 999 in the ninth argument matches no seeded row, so the report is empty.
			Assert.Empty(L.Db.dsRptOrders(1, 0, EZCommon.RptOrders_ByWhat_e.ByDtStart, eOrderLineType_t.Reservation, May1, May1.AddDays(30), 1, 0, 999, null).Tables[0].Rows);
		}

		[Fact]
		public void DebtsPerOrderFromRoomsExtrasAndReceipts()
		{
			// A single invoice of 300 for order 100, created inside the report period.
			L.Mdb.ExecuteSQL("insert into InvoiceHeader (iItemId, iInvoiceInternalKey, iResItemId, iOrderId, iInvoiceType, cAmount, dtCreated) values (1, 1, 1, 100, 2, 300, '2024-05-04 10:00:00')");
			DateTime dtEnd = May1.AddDays(30);
			DataSet ds = L.Db.dsRptOrdersDebits_Res(false, 1, May1, dtEnd, true, 0);
			Assert.Equal(new List<int> { 100, 101 }, Ints(ds, "iOrderId"));
			// Room debts are the reservation prices of the two active orders: 300 + 500.
			Assert.Equal(800m, Sum(ds, "cAmount"));
			// Extras debts: breakfast 40 + parking 25 = 65. With 101 as the last argument, only
			// parking is left.
			Assert.Equal(65m, Sum(L.Db.dsRptOrdersDebits_Adds(false, 1, May1, dtEnd, false, 0), "cAmount"));
			Assert.Equal(25m, Sum(L.Db.dsRptOrdersDebits_Adds(false, 1, May1, dtEnd, false, 101), "cAmount"));
			// The 300 invoice counts only when the second flag is true. With false, the next line
			// shows no rows.
			Assert.Equal(300m, Sum(L.Db.dsRptOrdersDebits_Inv(false, true, 1, May1, dtEnd, true, 0), "cAmount"));
			Assert.Empty(L.Db.dsRptOrdersDebits_Inv(false, false, 1, May1, dtEnd, true, 0).Tables[0].Rows);
			// Setting the first flag to true empties the room debts for this seed.
			Assert.Empty(L.Db.dsRptOrdersDebits_Res(true, 1, May1, dtEnd, true, 0).Tables[0].Rows);
			// The dates are reversed, so the result is empty.
			Assert.Empty(L.Db.dsRptOrdersDebits_Res(false, 1, dtEnd, May1, true, 0).Tables[0].Rows);
			// None of these sources have seeded rows, so each one must return an empty table
			// rather than fail.
			Assert.Empty(L.Db.dsRptOrdersDebits_Coupons(1, May1, dtEnd, true, 0).Tables[0].Rows);
			Assert.Empty(L.Db.dsRptOrdersDebits_Coupons_2(1, May1, dtEnd, true, 0).Item2.Tables[0].Rows);
			Assert.Empty(L.Db.dsRptOrdersDebits_OpeningCredits(false, 1, May1, dtEnd, true, 0).Tables[0].Rows);
			Assert.Empty(L.Db.dsRptOrdersDebits_CouponCompany(1, May1, dtEnd).Tables[0].Rows);
			Assert.Empty(L.Db.dsRptOrdersDebits_InvMerakez(1, May1, dtEnd, true, 0).Tables[0].Rows);
			Assert.Empty(L.Db.dsRptOrdersDebits_OneInvMerakez(1, 1, 1, 100).Tables[0].Rows);
		}

		[Fact]
		public void PropertyOwnerRoomsExtrasExpensesAndMaintenance()
		{
			// A join of type 4 links id 7 to room 101. Owner 7 then covers only that room.
			L.Mdb.ExecuteSQL("insert into tblJoins (iItemId, iJoinType, iLeftId, iRightId, bActive) values (1, 4, 7, 101, 1)");
			L.Mdb.ExecuteSQL("insert into ExpensesTypes (iItemId, iExpenseId, sDesc, cPropOwner) values (1, 1, 'Paint', 50)");
			// An expense of 117 gross (100 net) on room 101, dated inside May.
			L.Mdb.ExecuteSQL("insert into tblExpenses (iItemId, iLineId, iParentLineId, iSubItemId, iExpenseId, iRoomId, dtValue, cAmount, cAmountNoVat) values (1, 1, 0, 1, 1, 101, '2024-05-10', 117, 100)");
			// Maintenance on room 101 from 5 to 6 May. Tbl4 counts this as 2 days, both ends
			// included.
			L.Mdb.ExecuteSQL("insert into RoomMaintenance (iItemId, iLineId, iRoomId, dtStart, dtEnd, cCost, bDeleted) values (1, 1, 101, '2024-05-05', '2024-05-06', 80, 0)");
			// The 17 is the VAT percent applied to the room income below.
			DataSet ds = L.Db.dsRptPropOwner(1, May1, May1.AddMonths(1), 0, 0, 17, 1, 1);
			Assert.Equal(new List<int> { 101, 201 }, Ints(ds, "iRoomId"));
			// Room 101's 300 has the 17% VAT taken out, then the room's 50% owner share applied:
			// 300 / 1.17 × 0.5 ≈ 128.21.
			Assert.Equal(300m / 1.17m * 0.5m, Convert.ToDecimal(ds.Tables["Tbl1"].Rows[0]["cPropertyOwner"]), 2);
			// Tbl2 holds the room extras; breakfast of 40 is the first.
			Assert.Equal(40m, Convert.ToDecimal(ds.Tables["Tbl2"].Rows[0]["cAmount"]));
			// Tbl3 takes the owner share of 50 from the expense type.
			Assert.Equal(50m, Convert.ToDecimal(ds.Tables["Tbl3"].Rows[0]["cPropOwner"]));
			Assert.Equal(2, Convert.ToInt32(ds.Tables["Tbl4"].Rows[0]["iDays"]));
			// Filtering by owner 7 keeps only room 101, the room its join points to.
			DataSet dsOwner = L.Db.dsRptPropOwner(1, May1, May1.AddMonths(1), 7, 0, 17, 1, 1);
			Assert.Equal(new List<int> { 101 }, Ints(dsOwner, "iRoomId"));
			// Owner 8 has no joined room, so it gets no expenses.
			Assert.Empty(L.Db.dsRptPropOwner(1, May1, May1.AddMonths(1), 8, 0, 17, 1, 1).Tables["Tbl3"].Rows);
		}

		[Fact]
		public void ExpenseTypesInsertUpdateAndList()
		{
			// cPropOwner is not set here. The list read below returns 100 for it.
			CExpenseType Paint = new CExpenseType(L.Mdb) { iItemId = 1, sDesc = "Paint", cPartiality = 10 };
			Assert.True(Paint.InsUpd());
			Assert.True(new CExpenseType(L.Mdb) { iItemId = 1, sDesc = "Gardener's tools" }.InsUpd());
			// The first inserted type gets id 1 and the second gets id 2.
			Assert.Equal(1, Paint.iExpenseId);
			Paint.sDesc = "Paint and plaster";
			// A second InsUpd on the same object updates the row rather than adding a third.
			Assert.True(Paint.InsUpd());
			// An expense row that uses type 2, dated now.
			L.Mdb.ExecuteSQL("insert into tblExpenses (iItemId, iLineId, iExpenseId, dtCreated) values (1, 1, 2, '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
			CExpenseTypeList List = new CExpenseTypeList(1);
			List.LoadFromDB(L.Mdb, false);
			// Without extras the list is ordered by description. "Gardener's tools" (id 2) comes
			// first, and its apostrophe is stored intact.
			Assert.Equal(new[] { "Gardener's tools", "Paint and plaster" }, List.lstExpenses.Cast<CExpenseType>().Select(e => e.sDesc));
			Assert.Equal(10m, List.GetExpenseTypeBy_iExpenseId(1).cPartiality);
			Assert.Equal(100m, List.GetExpenseTypeBy_iExpenseId(1).cPropOwner);
			List.LoadFromDB(L.Mdb, true);
			// With true, three more entries (31000, -2, 32000) come ahead of the two types, which
			// keep the order 2, 1.
			Assert.Equal(new[] { 31000, -2, 32000, 2, 1 }, List.lstExpenses.Cast<CExpenseType>().Select(e => (int)e.iExpenseId));
		}
	}
}

namespace LanvoVio.Tests
{
	using static CReportData;

	/// <summary>
	/// The XML and DataSet reports called on CMdb.
	/// </summary>
	public class CMdbReportsTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		/// <summary>
		/// Same per-test seeding as the income tests, so each test starts from the same rows.
		/// </summary>
		public CMdbReportsTests() { Seed(L); }

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void DailyReportArrivalsDeparturesNoticesAndMaintenance()
		{
			// Notice 1 is tied to order 101. Notice 2 has order 0 and a time.
			L.Mdb.ExecuteSQL("insert into Notices (iItemId, iNoticeId, iOrderId, iOrderType, dtDate, sText) values (1, 1, 101, 0, '2024-05-02', 'VIP guest')");
			L.Mdb.ExecuteSQL("insert into Notices (iItemId, iNoticeId, iOrderId, iOrderType, dtDate, sText, sTime) values (1, 2, 0, 0, '2024-05-02', 'Staff meeting', '09:00')");
			// A leak on room 102 from 1 to 3 May, so it is listed on 2 May.
			L.Mdb.ExecuteSQL("insert into RoomMaintenance (iItemId, iLineId, iRoomId, sDesc, dtStart, dtEnd, bStatus, bDeleted) values (1, 1, 102, 'Leak', '2024-05-01', '2024-05-03', 0, 0)");
			// The report is for 2 May, the day order 101 checks in.
			string sXml = L.Mdb.xmlDailyReport(L.Token, false, 1, May1.AddDays(1));
			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.LoadXml(sXml);
			Assert.Equal("101", x.SelectSingleNode("/root/CheckIn/Table/iOrderId").InnerText);
			Assert.Equal("Eli", x.SelectSingleNode("/root/CheckIn/Table/sClientFullName").InnerText);
			// Parking is attached to the order, and it shows under that order's check-in.
			Assert.Equal("Parking", x.SelectSingleNode("/root/CheckIn/Table/Adds/Add/sAdds").InnerText);
			Assert.Equal("VIP guest", x.SelectSingleNode("/root/CheckIn/Table/Notices/Notice/sText").InnerText);
			// The notice tied to order 101 takes the order's room name, R201. Notice 2 has no
			// order.
			Assert.Equal("R201", x.SelectSingleNode("/root/Notices/Notice[iNoticeId=1]/sRoomName").InnerText);
			Assert.Equal("Staff meeting", x.SelectSingleNode("/root/Notices/Notice[iNoticeId=2]/sText").InnerText);
			// Breakfast on 2 May is listed as that day's service for order 100.
			Assert.Equal("Breakfast", x.SelectSingleNode("/root/DailyServicies/Table[iOrderId=100]/sAdds").InnerText);
			Assert.Equal("R102", x.SelectSingleNode("/root/RoomMaint/Table/sRoomName").InnerText);
			// Order 101 stays the night of 2 May, so it checks out on 3 May.
			Assert.Equal(new List<int> { 101 }, Ints(L.Mdb.dsDailyRpt_CheckOutList(false, 1, 0, May1.AddDays(2)), "iOrderId"));
			// No seeded stay or notice falls on 6 May, so the table is empty.
			Assert.Empty(L.Mdb.dsDailyRpt(false, 1, May1.AddDays(5)).Tables[0].Rows);
		}

		[Fact]
		public void DailyServicesListTheDaysExtras()
		{
			// The period covers 2 to 3 May. Order 100's breakfast and order 101's parking both
			// fall on it.
			string sXml = L.Mdb.xmlRptDailyServices(false, 1, "", "Services", May1.AddDays(1), May1.AddDays(2), 1);
			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.LoadXml(sXml);
			// Sorted here so the check does not depend on the report's row order.
			Assert.Equal(new[] { "100", "101" }, x.SelectNodes("/NewDataSet/Day/Lines/Table/iOrderId").Cast<System.Xml.XmlNode>().Select(n => n.InnerText).OrderBy(s => s));
			// The remark comes from the Adds row ("early"), not from the order ("late").
			Assert.Equal("early", x.SelectSingleNode("/NewDataSet/Day/Lines/Table[iOrderId=100]/sRemark").InnerText);
		}

		[Fact]
		public void DailyServicesListOrderExtrasOnADayWithoutRoomExtras()
		{
			// Removes breakfast, leaving parking as the only extra.
			L.Mdb.ExecuteSQL("delete from Adds where iLineId = 1");
			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.LoadXml(L.Mdb.xmlRptDailyServices(false, 1, "", "Services", May1.AddDays(1), May1.AddDays(2), 1));
			// Order 101 is still listed, through its order-level parking on its first day.
			Assert.Equal("101", x.SelectSingleNode("/NewDataSet/Day/Lines/Table/iOrderId").InnerText);
		}

		[Fact]
		public void StatisticsIncomeAndOccupancyPerMonth()
		{
			// Blocks room 102 for 1 to 3 May. This lowers the available room count but not the
			// occupancy.
			L.Mdb.ExecuteSQL("insert into RoomMaintenance (iItemId, iLineId, iRoomId, dtStart, dtEnd, bDeleted) values (1, 1, 102, '2024-05-01', '2024-05-03', 0)");
			DateTime Jun1 = May1.AddMonths(1);
			DataRow dr = L.Mdb.dsStatistics(1, May1, Jun1, 0, false).Tables[0].Rows[0];
			Assert.Equal(5, Convert.ToInt32(dr["iMonth"]));
			// cLina is rooms only (800). cSumPrice adds extras (865).
			Assert.Equal(800m, Convert.ToDecimal(dr["cLina"]));
			Assert.Equal(865m, Convert.ToDecimal(dr["cSumPrice"]));
			// Occupied room nights: 3 for room 101 (1–3 May) + 1 for room 201 (2 May) = 4.
			Assert.Equal(4, Convert.ToInt32(dr["iOcuupation"]));
			// The fourth argument, 2, leaves only the suite's 500.
			Assert.Equal(500m, Convert.ToDecimal(L.Mdb.dsStatistics(1, May1, Jun1, 2, false).Tables[0].Rows[0]["cSumPrice"]));
			Assert.Equal(865m, Convert.ToDecimal(L.Mdb.dsStatistics(1, May1, Jun1, 0, true).Tables[0].Rows[0]["cSumPrice"]));
			Assert.Equal(865m, Convert.ToDecimal(L.Mdb.dsIncome(false, 1, May1, Jun1, 0).Tables[0].Rows[0]["cSumPrice"]));
			// With 1 as the last argument the sum is 340, which is order 100's room 300 +
			// breakfast 40.
			Assert.Equal(340m, Convert.ToDecimal(L.Mdb.dsIncome(false, 1, May1, Jun1, 1).Tables[0].Rows[0]["cSumPrice"]));
			DataRow drOcc = L.Mdb.dsOccupation(false, 1, 0, May1, Jun1, 0).Tables[0].Rows[0];
			// 3 rooms × 31 May days minus room 102's 3 maintenance days = 90.
			Assert.Equal(31 * 3 - 3, Convert.ToInt32(drOcc["iMonthRooms"]));
			// 4 occupied nights out of 90 available gives about 4.444%.
			Assert.Equal(100.0 * 4 / 90, Convert.ToDouble(drOcc["dOcuupationPercent"]), 3);
			Assert.Contains("<Occupancy>", L.Mdb.xmlStatistics(false, 1, 0, May1, Jun1, 0, 10, null, null));
			// One row for each room type with income, in id order.
			Assert.Equal(new List<int> { 1, 2 }, Ints(L.Mdb.dsIncomeGroupBy(1, May1, Jun1, default(eGroupBy_t)), "iSubItemId"));
		}

		[Fact]
		public void VacancyPerDayAndRoomType()
		{
			string sXml = L.Mdb.xmlVacancyRpt(false, 1, May1, May1.AddMonths(1));
			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.LoadXml(sXml);
			System.Xml.XmlNodeList Days = x.SelectNodes("/Root/Month/Day");
			// 1 May to 1 June gives 31 days, so the end date is not included.
			Assert.Equal(31, Days.Count);
			// On 1 May one of two doubles is free, because room 101 is taken and cancelled order
			// 102 does not block room 102.
			Assert.Equal("1", Days[0].SelectSingleNode("SubItem[iSubItemId=1]/iVacancy").InnerText);
			// On 2 May the only suite, 201, is taken.
			Assert.Equal("0", Days[1].SelectSingleNode("SubItem[iSubItemId=2]/iVacancy").InnerText);
			// A range from mid-May to mid-June lists each of its days once.
			x.LoadXml(L.Mdb.xmlVacancyRpt(false, 1, May1.AddDays(19), May1.AddDays(40)));
			// 20 May to 10 June gives 12 May days + 9 June days = 21.
			Assert.Equal(21, x.SelectNodes("/Root/Month/Day").Count);
			DataTable t = L.Mdb.xlsVacancyRpt(false, 1, May1, May1.AddDays(2)).Tables[0];
			// Here 1 to 3 May gives 3 rows, so this sheet includes the end day.
			Assert.Equal(3, t.Rows.Count);
			Assert.Equal(new[] { 1, 1, 1 }, t.Rows.Cast<DataRow>().Select(r => (int)r["Double"]));
			// The suite is taken only on 2 May.
			Assert.Equal(new[] { 1, 0, 1 }, t.Rows.Cast<DataRow>().Select(r => (int)r["Suite"]));
		}

		[Fact]
		public void KremmerMonthAndRevenuePerOrder()
		{
			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.LoadXml(L.Mdb.xmlKremmer(false, 1, 1, "K", May1, May1.AddMonths(1)));
			// The month has 4 occupied room nights, as in the statistics test.
			Assert.Equal("4", x.SelectSingleNode("/NewDataSet/Month/iMonthOcuupation").InnerText);
			// Eli (no VAT) counts as a tourist: 2 guests × 1 night. Dana: 2 adults × 3 nights = 6.
			Assert.Equal("2", x.SelectSingleNode("/NewDataSet/Month/iOverNights_Turists").InnerText);
			Assert.Equal("6", x.SelectSingleNode("/NewDataSet/Month/iOverNights_Israelies").InnerText);
			Assert.Equal("2", x.SelectSingleNode("/NewDataSet/Month/iReservations").InnerText);
			// The two active orders are counted as reservations and order 102 as a cancellation.
			Assert.Equal("1", x.SelectSingleNode("/NewDataSet/Month/iCancelations").InnerText);
			// 31 days × 3 rooms. No maintenance is seeded in this test.
			Assert.Equal("93", x.SelectSingleNode("/NewDataSet/Month/iMaxMonthRooms").InnerText);
			x.LoadXml(L.Mdb.xmlKremmer(false, 1, 1, "K", May1.AddMonths(2), May1.AddMonths(3)));
			// July has no stays, so occupancy is 0.
			Assert.Equal("0", x.SelectSingleNode("/NewDataSet/Month/iMonthOcuupation").InnerText);
			x.LoadXml(L.Mdb.xmlRptMonthStatisticsGroupByOrder(false, 1, 1, "G", May1, May1.AddMonths(1)));
			// Each order's revenue includes its extras: 100 is 300 + 40 and 101 is 500 + 25.
			Assert.Equal(340m, Convert.ToDecimal(x.SelectSingleNode("/NewDataSet/Table[iOrderId=100]/cPrice").InnerText), 2);
			Assert.Equal(525m, Convert.ToDecimal(x.SelectSingleNode("/NewDataSet/Table[iOrderId=101]/cPrice").InnerText), 2);
			x.LoadXml(L.Mdb.xmlRptMonthStatisticsGroupByOrder(false, 1, 1, "G", May1.AddMonths(2), May1.AddMonths(3)));
			// A month with no orders yields no Table node at all.
			Assert.Null(x.SelectSingleNode("/NewDataSet/Table"));
		}

		[Fact]
		public void OrdersReportNamesPaidAndSearches()
		{
			// Gives order 101 an agent reference and marks it unpaid.
			L.Mdb.ExecuteSQL("update Orders set sAgentOrderId = 'AG-7', bPaid = 0 where iOrderId = 101");
			DataSet ds = L.Mdb.dsOrdersRpt(false, 1, 0, "RptOrders", "Orders", 1, May1, May1.AddDays(30), 0, 0, 0, EZCommon.RptOrders_ByWhat_e.ByDtStart, eOrderLineType_t.Reservation, "", "");
			Assert.Equal(new[] { "Dana", "Eli" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["sFullName"].ToString()));
			// Dana's paid order 100 shows its full 340 as paid.
			Assert.Equal(340m, Convert.ToDecimal(ds.Tables[0].Rows[0]["cPaid"]));
			// Filtering by room 201 leaves only order 101.
			Assert.Equal(new List<int> { 101 }, Ints(L.Mdb.dsOrdersRpt(false, 1, 0, "RptOrders", "Orders", 1, May1, May1.AddDays(30), 0, 201, 0, EZCommon.RptOrders_ByWhat_e.ByDtStart, eOrderLineType_t.Reservation, "", ""), "iOrderId"));
			Assert.Contains("<iOrderId>101</iOrderId>", L.Mdb.xmlOrdersRpt(false, 1, 0, "RptOrders", "Orders", "101"));
			Assert.Contains("<iOrderId>101</iOrderId>", L.Mdb.xmlOrdersRpt_BysAgentOrderId(false, 1, "", "Agent", "AG-7"));
			// An agent reference that no order has gives XML with no order ids.
			Assert.DoesNotContain("<iOrderId>", L.Mdb.xmlOrdersRpt_BysAgentOrderId(false, 1, "", "Agent", "none"));
			// A price search for 340 finds order 100, whose total with extras is 340.
			Assert.Contains("<iOrderId>100</iOrderId>", L.Mdb.xmlOrdersRpt(false, 1, "", "Price", 340m));
		}

		[Fact]
		public void AgentsReportPayingAndPercentAgents()
		{
			// Agent 1 (client 11) is type 1 and agent 2 (client 10) is type 2. Both have cAgent
			// 10.
			L.Mdb.ExecuteSQL("insert into Agents (iItemId, iAgentId, iClientId, iAgentType, cAgent) values (1, 1, 11, 1, 10)");
			L.Mdb.ExecuteSQL("insert into Agents (iItemId, iAgentId, iClientId, iAgentType, cAgent) values (1, 2, 10, 2, 10)");
			L.Mdb.ExecuteSQL("update Orders set iAgentId = 1 where iOrderId = 100");
			L.Mdb.ExecuteSQL("update Orders set iAgentId = 2 where iOrderId = 101");
			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.LoadXml(L.Mdb.xmlRptAgents(false, 1, "RptAgents", "Agents", May1, May1.AddDays(30), 0));
			Assert.Equal("100", x.SelectSingleNode("/NewDataSet/PayingAgents/Agent/Table/iOrderId").InnerText);
			// Under the type 1 agent, order 100 keeps its 340 original amount and is priced at 340
			// less 10%, which is 306.
			Assert.Equal(340m, Convert.ToDecimal(x.SelectSingleNode("/NewDataSet/PayingAgents/Agent/Table/cOriginalAmount").InnerText));
			Assert.Equal(306m, Convert.ToDecimal(x.SelectSingleNode("/NewDataSet/PayingAgents/Agent/Table/cPrice").InnerText));
			Assert.Equal("101", x.SelectSingleNode("/NewDataSet/byPercentAgents/Agent/Table/iOrderId").InnerText);
			// Under the type 2 agent, 10% of order 101's 525 is 52.5.
			Assert.Equal(52.5m, Convert.ToDecimal(x.SelectSingleNode("/NewDataSet/byPercentAgents/Agent/Table/cPriceAgent").InnerText));
			// By check-out, 31 May takes neither order (they check out on 4 and 3 May).
			x.LoadXml(L.Mdb.xmlRptAgents(false, 1, "RptAgents", "Agents", May1.AddDays(30), May1.AddDays(30), eRptAgents_ByWhat_t.ByCheckOut));
			Assert.Null(x.SelectSingleNode("//Table"));
		}
	}
}

namespace LanvoVio.Tests
{
	/// <summary>
	/// An expense type with a service goes to the server, not to the local table.
	/// </summary>
	[Collection("Server")]
	public class ExpenseTypeServerTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();
		/// <summary>
		/// Provided by the "Server" collection fixture through the constructor, so the tests share
		/// one server instance.
		/// </summary>
		readonly CServer S;

		public ExpenseTypeServerTests(CServer s) { S = s; }

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void ExpenseTypeIsSentToTheServer()
		{
			// The expense type is saved through a web service built on the local token rather than
			// through L.Mdb.
			Assert.True(new CExpenseType(new CWebService(L.Token)) { iItemId = 1, sDesc = "Cleaning", cPropOwner = 40 }.InsUpd());
			// The server's recorded requests must include one naming the ExpensesTypes table and
			// the new description.
			Assert.Contains(S.Requests(), r => r.Contains("ExpensesTypes") && r.Contains("Cleaning"));
			// The local table stays empty, which shows the insert did not also go to the local
			// database.
			Assert.Empty(L.Mdb.ds("select * from ExpensesTypes").Tables[0].Rows);
		}
	}
}
