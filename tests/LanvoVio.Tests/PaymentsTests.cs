/*
 * Tests, written with xUnit, for the payment, invoice, deposit, cash-register and exchange-rate
 * reads and writes of CDBInterface and L.Mdb against a local database. CPaymentData seeds fixed
 * rows with plain SQL inserts. Order creates order 10 and Billed builds on it, so every test
 * shares the same keys and line ids. xUnit makes a new class instance for each test, so each test
 * gets its own CLocalDb, which Dispose releases. Classes in the "Server" collection share one
 * CServer fixture. They build a CDBInterface with a CWebService and check both the request strings
 * the server recorded and what was or was not written to the local tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml;
using EZCommon;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// Rows the payment, invoice and deposit tests read. Invoices are issued by the server only, so they are
	/// plain inserts here, as replication would leave them.
	/// </summary>
	static class CPaymentData
	{
		/// <summary>An invoice header of invoice item 1 for reservation item 1; type 2 is a receipt.</summary>
		public static void Header(CLocalDb L, int iKey, int iType, int iOrderId, string sCreated, decimal cAmount, string sTable = "InvoiceHeader")
		{
			// iInvoiceId and iAttribution both take iKey, and dtValue is the first ten characters
			// of sCreated. sCreated must therefore start with a full yyyy-MM-dd date, or Substring
			// throws. sTable lets the same insert fill the tmpInvoiceHeader copy. Assert.True
			// fails the test at once if ExecuteSQL reports failure.
			Assert.True(L.Mdb.ExecuteSQL(string.Format(
				"insert into {0} (iItemId, iInvoiceInternalKey, iInvoiceType, iInvoiceId, iResItemId, iOrderId, iClientId, iHPIndex, iCurrency, cExchangeRate, cAmount, dtCreated, dtValue, iAttribution) " +
				"values (1, {1}, {2}, {1}, 1, {3}, 7, 0, 0, 1, {4}, '{5}', '{6}', {1})", sTable, iKey, iType, iOrderId, EZMisc.CMisc.ToString(cAmount), sCreated, sCreated.Substring(0, 10))));
		}

		/// <summary>A line referring to a room (iRefType 1, a reservation line) or an extra (2, an Adds line).</summary>
		public static void Line(CLocalDb L, int iKey, int iLineId, int iRefType, int iRefId, decimal cAmount, string sTable = "InvoiceLines")
		{
			// iResItemId is always 1 and the base document fields are 0. iLineId is the column the
			// tests later pick lines by, so Billed keeps it unique across both invoices.
			Assert.True(L.Mdb.ExecuteSQL(string.Format(
				"insert into {0} (iItemId, iInvoiceInternalKey, iLineId, iResItemId, iRefType, iRefId, iBaseDocType, iBaseDocId, cAmount) values (1, {1}, {2}, 1, {3}, {4}, 0, 0, {5})",
				sTable, iKey, iLineId, iRefType, iRefId, EZMisc.CMisc.ToString(cAmount))));
		}

		/// <summary>
		/// Adds a tender line to invoice iKey with iDepositId 0, so it belongs to no deposit until
		/// CDepositLinesLine.Upd sets it. sDetails is placed inside single quotes without escaping,
		/// so it must hold no single quote.
		/// </summary>
		public static void Tender(CLocalDb L, int iKey, int iLineId, int iTenderId, int iCurrency, decimal cRate, decimal cAmount, string sDetails)
		{
			Assert.True(L.Mdb.ExecuteSQL(string.Format(
				"insert into InvoiceTender (iItemId, iInvoiceInternalKey, iLineId, iTenderId, iCurrency, cExchangeRate, cAmount, sDetails, iDepositId) values (1, {0}, {1}, {2}, {3}, {4}, {5}, '{6}', 0)",
				iKey, iLineId, iTenderId, iCurrency, EZMisc.CMisc.ToString(cRate), EZMisc.CMisc.ToString(cAmount), sDetails)));
		}

		/// <summary>Order 10 of client 7: rooms 101 (300) and 102 (200), an extra 201 (50).</summary>
		public static void Order(CLocalDb L)
		{
			// Order 10 of client 7, who also pays it. bPaid starts at 0 so the mark-paid and
			// unpaid-order tests can change it.
			Assert.True(L.Mdb.ExecuteSQL("insert into Orders (iItemId, iOrderId, iLineType, iStatus, iClientId, iPayClientId, iCurrency, cExchangeRate, bPaid, dtStart, dtCreated) values (1, 10, 0, 1, 7, 7, 0, 1, 0, '2024-05-01', '2024-04-20 10:00:00')"));
			// Rooms 101 and 102 carry iResLineId 1 and 2. These are the values
			// Order_iResLineId_List is expected to return.
			Assert.True(L.Mdb.ExecuteSQL("insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iResLineId, iLineStatus, dtStart, dtEnd, cPrice, bPaid) values (1, 101, 10, 0, 1, 1, '2024-05-01', '2024-05-03', 300, 0)"));
			Assert.True(L.Mdb.ExecuteSQL("insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iResLineId, iLineStatus, dtStart, dtEnd, cPrice, bPaid) values (1, 102, 10, 0, 2, 1, '2024-05-01', '2024-05-03', 200, 0)"));
			// Extra 201 has iResLineId 99, which matches neither room, and costs 50 in currency 0.
			Assert.True(L.Mdb.ExecuteSQL("insert into Adds (iItemId, iLineId, iOrderId, iLineType, iLineStatus, iResLineId, iCurrency, cAdds) values (1, 201, 10, 0, 1, 99, 0, 50)"));
		}

		/// <summary>Order 10 billed: invoice 1 (rooms 300 + 100, extra 50) and receipt 2 (room 101: 350, paid 250 + 100).</summary>
		public static void Billed(CLocalDb L)
		{
			Order(L);
			Header(L, 1, 1, 10, "2024-05-03 12:00:00", 450);
			Line(L, 1, 1, 1, 101, 300);
			Line(L, 1, 2, 1, 102, 100);
			Line(L, 1, 3, 2, 201, 50);
			Header(L, 2, 2, 10, "2024-05-04 09:00:00", 350);
			Line(L, 2, 4, 1, 101, 350);
			Tender(L, 2, 1, 1, 0, 1, 250, "");
			// The five semicolon-separated fields are what the deposit slip later splits into
			// CheckNo, Bk, Branch, Acc and idtValue.
			Tender(L, 2, 2, 2, 0, 1, 100, "123;10;5;9988;2024-06-01");
		}

		/// <summary>
		/// Convert.ToDecimal lets a column of any numeric type, or a numeric XML text, compare with
		/// decimal literals. A DBNull value throws here.
		/// </summary>
		public static decimal Dec(object o) { return Convert.ToDecimal(o); }
	}

	/// <summary>Payment status and balances of an order.</summary>
	public class PaymentsTests : IDisposable
	{
		/// <summary>
		/// Built anew for each test, because xUnit creates one instance of the class per test.
		/// </summary>
		readonly CLocalDb L = new CLocalDb();

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void PaidSoFarAndBalancesComeFromTheOrdersDocuments()
		{
			CPaymentData.Billed(L);
			// Invoices (not receipts): the order's lines, or one room's.
			Assert.Equal(450m, L.Db.cPaidSoFar(1, 10, 0));
			Assert.Equal(300m, L.Db.cPaidSoFar(1, 10, 101));
			// Per-room totals from invoice lines: 101 gets 300 and 102 gets 100. Extra 201 is not
			// a room and gets no row.
			DataTable tRooms = L.Db.dsRoomsPaid(1, 1, 10).Tables[0];
			Assert.Equal(new[] { "101:300", "102:100" }, tRooms.Rows.Cast<DataRow>().Select(r => r["iReservationsLineId"] + ":" + CPaymentData.Dec(r["cPaid"])));

			// ResLines_paid: rooms due less a 10% discount, paid per line, paid by receipts.
			Assert.Equal(450m, CPaymentData.Dec(L.Db.dsResLines_Paid("Need_Per_Order_Rooms", 1, 10, 0, 10).Tables[0].Rows[0]["cNeed"]));
			// Above, the rooms' need is 500 of prices less the 10 passed as the last argument (a
			// 10% discount), so 450. The extras' need stays 50 with the same argument.
			Assert.Equal(50m, CPaymentData.Dec(L.Db.dsResLines_Paid("Need_Per_Order_Adds", 1, 10, 0, 10).Tables[0].Rows[0]["cNeed"]));
			// Paid per room line from the invoice lines, in room order: 300 for room 101, then 100
			// for room 102.
			Assert.Equal(new[] { 300m, 100m }, L.Db.dsResLines_Paid("dsRes", 1, 10, 0, 10).Tables[0].Rows.Cast<DataRow>().Select(r => CPaymentData.Dec(r["cPaid"])));
			// The column is read as a short, which matches the short array compared.
			Assert.Equal(new short[] { 1, 2 }, L.Db.dsResLines_Paid("Order_iResLineId_List", 1, 10, 0, 0).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt16(r[0])));
			// Only receipt 2 is of the receipt type, so the receipt total is its 350.
			DataRow drReceipts = L.Db.dsResLines_Paid("Paid_Per_Order_by_Reciepts", 1, 10, 0, 0).Tables[0].Rows[0];
			Assert.Equal(350m, CPaymentData.Dec(drReceipts["cAmount_1"]));
			Assert.Equal(350m, CPaymentData.Dec(L.Db.dsResLines_Paid("PaidPerRoom_by_Reciepts", 1, 10, 0, 0).Tables[0].Rows[0]["cPaid"]));
			// The orders report reads the same file as "ResLines_Paid", as on Windows.
			Assert.Equal(L.Mdb.SQLQuery("ResLines_paid"), L.Mdb.SQLQuery("ResLines_Paid"));

			// The order's invoice lines; by room; by attribution (the invoice's own key here).
			Assert.Equal(4, L.Db.dsOrder_InvoiceLines(1, 1, 10, 0, 0, 0).Tables[0].Rows.Count);
			Assert.Equal(new[] { 1, 4 }, L.Db.dsOrder_InvoiceLines(1, 1, 10, 0, 1, 101).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).OrderBy(i => i));
			Assert.Equal(new[] { 3 }, L.Db.dsOrder_InvoiceLines(1, 1, 10, 0, 2, 201).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
			// Header sets iAttribution equal to the invoice key, so attribution 2 selects receipt
			// 2 and its only line, 4.
			Assert.Equal(new[] { 4 }, L.Db.dsOrder_InvoiceLines(1, 1, 10, 2, 0, 0).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])));
		}

		[Fact]
		public void AnOrderWithNothingBilledHasNothingPaid()
		{
			// Only the order rows exist here, with no invoice, receipt or tender.
			CPaymentData.Order(L);
			Assert.Equal(0m, L.Db.cPaidSoFar(1, 10, 0));
			// Order 99 does not exist. The expected result is still 0, not an error.
			Assert.Equal(0m, L.Db.cPaidSoFar(1, 99, 101));
			Assert.Empty(L.Db.dsRoomsPaid(1, 1, 10).Tables[0].Rows);
			// Paid_Per_Order still returns one row, with 0, when nothing is billed.
			Assert.Equal(0m, CPaymentData.Dec(L.Db.dsResLines_Paid("Paid_Per_Order", 1, 10, 0, 0).Tables[0].Rows[0]["cPaid"]));
			// A switch name the code does not know runs the whole file, which fails.
			Assert.Null(L.Db.dsResLines_Paid("NoSuchSwitch", 1, 10, 0, 0));
		}

		[Fact]
		public void MonthlyPaymentsAndUnpaidOrdersOfAClient()
		{
			CPaymentData.Billed(L);
			// A second invoice, key 3, for room 101 a month after the first, again for 300.
			CPaymentData.Header(L, 3, 1, 10, "2024-06-03 12:00:00", 300);
			CPaymentData.Line(L, 3, 5, 1, 101, 300);
			// With eInvoiceType_t.None, room 101 lists invoices 1 and 3 with their room amounts.
			// Receipt 2 is not among them.
			DataTable tInv = L.Db.dsRoomMonthlyPayments(1, 101, eInvoiceType_t.None).Tables[0];
			Assert.Equal(new[] { "1:300", "3:300" }, tInv.Rows.Cast<DataRow>().Select(r => r["iInvoiceInternalKey"] + ":" + CPaymentData.Dec(r["cAmount"])));
			// The receipt filter leaves only key 2.
			Assert.Equal(new[] { 2 }, L.Db.dsRoomMonthlyPayments(1, 101, eInvoiceType_t.InvoiceTypeReceipt).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["iInvoiceInternalKey"])));
			Assert.Equal(50m, CPaymentData.Dec(L.Db.dsRoomMonthlyPayments_ResExtras(1, 201, eInvoiceType_t.None).Tables[0].Rows[0]["cAmount"]));
			// No receipt line refers to extra 201, so the receipt filter gives no rows.
			Assert.Empty(L.Db.dsRoomMonthlyPayments_RoomExtras(1, 201, eInvoiceType_t.InvoiceTypeReceipt).Tables[0].Rows);

			// Unpaid: invoiced from the day given on (the invoice of 06-03 counts on 06-03, not after).
			DataTable tUnpaid = L.Db.dsUnPaidOrders(1, 7, new DateTime(2024, 6, 3)).Tables[0];
			// On the day of invoice 3, only its 300 falls on or after the day given. Invoice 1 is
			// earlier and receipts are not counted.
			Assert.Equal(300m, CPaymentData.Dec(tUnpaid.Rows.Cast<DataRow>().Single()["cInvoices"]));
			// The day after invoice 3, no invoice is left, so the order is not listed.
			Assert.Empty(L.Db.dsUnPaidOrders(1, 7, new DateTime(2024, 6, 4)).Tables[0].Rows);
			// Client 8 has no orders.
			Assert.Empty(L.Db.dsUnPaidOrders(1, 8, new DateTime(2024, 1, 1)).Tables[0].Rows);
			// Once the order is flagged paid, it drops out even from a date that covers all its
			// invoices. The return of ExecuteSQL is not checked here.
			L.Mdb.ExecuteSQL("update Orders set bPaid = 1");
			Assert.Empty(L.Db.dsUnPaidOrders(1, 7, new DateTime(2024, 1, 1)).Tables[0].Rows);
		}

		[Fact]
		public void MarkPaidAndOpeningCreditsLocally()
		{
			CPaymentData.Order(L);
			// BY_ARRAY marks the reservation lines given in the array, so both rooms become paid.
			Assert.True(L.Db.Res_Mark_Paid(1, "BY_ARRAY", 10, 0, new[] { 101, 102 }));
			Assert.Equal("2", L.Mdb.ExecuteScaler("select count(*) from Reservations where bPaid = 1"));
			// Zero_ROOM clears the flag of the one line given (102), so only 101 stays paid.
			Assert.True(L.Db.Res_Mark_Paid(1, "Zero_ROOM", 10, 102, null));
			Assert.Equal("101", L.Mdb.ExecuteScaler("select iLineId from Reservations where bPaid = 1"));
			// SET_PAID_RES works on the order header rather than its lines.
			Assert.True(L.Db.Res_Mark_Paid(1, "SET_PAID_RES", 10, 0, null));
			// ExecuteScaler returns text, and a bit column reads back as "True".
			Assert.Equal("True", L.Mdb.ExecuteScaler("select bPaid from Orders where iOrderId = 10"));

			// InsUpd is expected to return the new line's id, 1 for the first credit line.
			CClientOpeningCreditsLine Credit = new CClientOpeningCreditsLine { mdb = L.Mdb, iClientId = 7, iOrderId = 10, dtValue = new DateTime(2024, 1, 1), cInvoice = 100 };
			Assert.Equal(1, Credit.InsUpd(1));
			// A second line for the same client and order gets id 2. The apostrophe in sRemark
			// checks that the write quotes text.
			Credit = new CClientOpeningCreditsLine { mdb = L.Mdb, iClientId = 7, iOrderId = 10, dtValue = new DateTime(2024, 1, 2), cInvoice = 20, cReciept = 70, sRemark = "it's" };
			Assert.Equal(2, Credit.InsUpd(1));
			Credit.cReciept = 80;
			Assert.Equal(2, Credit.InsUpd(1));
			// The row sums the order's lines: cInvoice 100 + 20 = 120. cReciept is 80 because the
			// update replaced 70 and the first line has no receipt amount.
			DataRow dr = L.Db.dsOpeningCredits(1, 7, 10).Tables[0].Rows[0];
			Assert.Equal(120m, CPaymentData.Dec(dr["cInvoice"]));
			Assert.Equal(80m, CPaymentData.Dec(dr["cReciept"]));
			// A new line with no amount is not written.
			Assert.Equal(0, new CClientOpeningCreditsLine { mdb = L.Mdb, iClientId = 7 }.InsUpd(1));
			// Only the two real lines exist. The update and the empty line added nothing.
			Assert.Equal("2", L.Mdb.ExecuteScaler("select count(*) from ClientOpeningCredits"));
		}
	}

	/// <summary>Payment status through the server: the server first, then the local rows.</summary>
	[Collection("Server")]
	public class PaymentsServerTests : IDisposable
	{
		/// <summary>
		/// Given by xUnit from the shared "Server" collection fixture through the constructor.
		/// Requests() returns what it has received.
		/// </summary>
		readonly CServer S;
		readonly CLocalDb L = new CLocalDb();

		public PaymentsServerTests(CServer a_Server) { S = a_Server; }

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void MarkPaidAndOpeningCreditGoToTheServer()
		{
			// The service built from L.Token is what makes CDBInterface send writes to the server
			// rather than only to the local tables.
			CWebService Service = new CWebService(L.Token);
			CDBInterface Db = new CDBInterface(L.Mdb, Service);
			CPaymentData.Order(L);
			// Every room is set paid first, so the count of 0 below shows the local rows were also
			// cleared after the server call.
			L.Mdb.ExecuteSQL("update Reservations set bPaid = 1");
			Assert.True(Db.Res_Mark_Paid(1, "Zero_ALL_ROOMS", 10, 0, null));
			// Each recorded request starts with the method name and carries its parameters as
			// name=value text.
			Assert.Contains(S.Requests(), s => s.StartsWith("Res_Mark_Paid") && s.Contains("sWhatToDo=Zero_ALL_ROOMS") && s.Contains("iOrderId=10"));
			Assert.Equal("0", L.Mdb.ExecuteScaler("select count(*) from Reservations where bPaid = 1"));

			// With a Service set, the credit line is sent to the server.
			CClientOpeningCreditsLine Credit = new CClientOpeningCreditsLine { mdb = L.Mdb, Service = Service, iClientId = 7, iOrderId = 10, cReciept = 30 };
			Credit.InsUpd(1);
			Assert.Contains(S.Requests(), s => s.StartsWith("InsUpdClientsOpeningCredits") && s.Contains("iClientId=7"));
			// No local row is expected: with a service the credit is written only on the server.
			Assert.Equal("0", L.Mdb.ExecuteScaler("select count(*) from ClientOpeningCredits"));
		}
	}

	/// <summary>Invoice look-ups, the print flag and the tax-authority export.</summary>
	public class InvoicesTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Reads one column of the first table as ints, in row order. The query's own order is part
		/// of what the callers assert.
		/// </summary>
		static int[] Keys(DataSet ds, string sCol = "iInvoiceInternalKey")
		{
			return ds.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[sCol])).ToArray();
		}

		[Fact]
		public void HeadersLinesAndTendersByDateKeyOrderAndReference()
		{
			CPaymentData.Billed(L);
			// The receipt's value date moves to the next month, so lookups by dtCreated and by
			// dtValue give different results.
			L.Mdb.ExecuteSQL("update InvoiceHeader set dtValue = '2024-06-10' where iInvoiceInternalKey = 2");
			DateTime d1 = new DateTime(2024, 5, 1), d2 = new DateTime(2024, 5, 31);
			// By creation date, both headers fall in the month.
			Assert.Equal(new[] { 1, 2 }, Keys(L.Db.dsInvoiceHeader(1, d1, d2, 0)));
			// By value date, only invoice 1 is left in the month.
			Assert.Equal(new[] { 1 }, Keys(L.Db.dsInvoiceHeader_BydtValue(1, d1, d2, 0)));
			// The overload with a key returns only header 2.
			Assert.Equal(new[] { 2 }, Keys(L.Db.dsInvoiceHeader(1, 2, 0, 0)));
			// A last argument of 5 matches neither header.
			Assert.Empty(L.Db.dsInvoiceHeader(1, d1, d2, 5).Tables[0].Rows);
			// Lines of both documents in the month, 1 to 4.
			Assert.Equal(new[] { 1, 2, 3, 4 }, Keys(L.Db.dsInvoiceHeaderLines(1, d1, d2, 0, 0), "iLineId"));
			// Lines of invoice 1 only.
			Assert.Equal(new[] { 1, 2, 3 }, Keys(L.Db.dsInvoiceHeaderLines(1, 1, 1, 0, 0), "iLineId"));
			Assert.Equal(new[] { 4 }, Keys(L.Db.dsInvoiceHeaderLines_BydtValue(1, new DateTime(2024, 6, 1), new DateTime(2024, 6, 30), 0, 0), "iLineId"));
			Assert.Equal(new[] { 1, 4 }, Keys(L.Db.dsInvoiceHeaderLines_ByRefTypeId(1, 1, 1, 101), "iLineId").OrderBy(i => i));
			// All four lines of order 10.
			Assert.Equal(4, L.Db.dsInvoiceHeaderLines(1, 1, 10).Tables[0].Rows.Count);
			// Both tenders of receipt 2 were created in the month.
			Assert.Equal(new[] { 1, 2 }, Keys(L.Db.dsInvoiceHeaderTender(1, d1, d2), "iLineId"));
			Assert.Equal(new[] { 2 }, Keys(L.Db.dsInvoiceHeaderTender(1, 2), "iLineId"));
			// With a short second argument the overload filters by order: order 10 has the two
			// tenders, order 1 none.
			Assert.Equal(2, L.Db.dsInvoiceHeaderTender(1, (short)1, 10).Tables[0].Rows.Count);
			Assert.Empty(L.Db.dsInvoiceHeaderTender(1, (short)1, 1).Tables[0].Rows);

			// One invoice, from the kept tables or the temporary copies.
			Assert.Equal(3, L.Db.dsInvoiceLines(1, 1).Tables[0].Rows.Count);
			// False reads the kept tables, where receipt 2 has tenders 1 and 2.
			Assert.Equal(new[] { 1, 2 }, Keys(L.Db.dsInvoiceTender(1, 2, false), "iLineId"));
			// These rows go only into the temporary copies, under key 9 for an order 11.
			CPaymentData.Header(L, 9, 1, 11, "2024-05-05 10:00:00", 80, "tmpInvoiceHeader");
			CPaymentData.Line(L, 9, 1, 1, 103, 80, "tmpInvoiceLines");
			// True reads tmpInvoiceHeader, where key 9 holds 80.
			Assert.Equal(80m, CPaymentData.Dec(L.Db.dsInvoiceHeader(1, 9, true).Tables[0].Rows[0]["cAmount"]));
			Assert.Single(L.Db.dsInvoiceLines(1, 9, true).Tables[0].Rows);
			// The kept tables do not see the temporary row.
			Assert.Empty(L.Db.dsInvoiceLines(1, 9, false).Tables[0].Rows);
			// The tender total of receipt 2 is 250 + 100 = 350.
			Assert.Equal(350m, CPaymentData.Dec(L.Mdb.dsInvoiceTenderTotal(1, 2, false).Tables[0].Rows[0]["cAmount"]));
		}

		[Fact]
		public void ReportsGiveStatusLinesAndExchangeRates()
		{
			CPaymentData.Billed(L);
			// Invoice 3, for order 12, has no lines. The update gives it currency 1 at rate 3.5.
			CPaymentData.Header(L, 3, 1, 12, "2024-05-20 08:00:00", 100);
			L.Mdb.ExecuteSQL("update InvoiceHeader set iCurrency = 1, cExchangeRate = 3.5 where iInvoiceInternalKey = 3");
			// Joins receipt 2 to invoice 1 for 350, which the status report subtracts from the
			// invoice.
			L.Db.InvoiceJoin_InsUpdLine(1, 1, 1, 2, 350);
			DateTime d1 = new DateTime(2024, 5, 1), d2 = new DateTime(2024, 6, 1);
			// Balances: invoice 1 is 450 − 350 joined = 100, and invoice 3 has no join, so its
			// full 100.
			DataTable t = L.Db.dsInvoiceHeaderStatus(1, 1, d1, d2, 0, 0, 0, 1).Tables[0];
			Assert.Equal(new[] { "1:100", "3:100" }, t.Rows.Cast<DataRow>().Select(r => r["iInvoiceInternalKey"] + ":" + CPaymentData.Dec(r["cBalance"])));
			// For type 2 with client 7 and order 10, only receipt 2 is left.
			Assert.Equal(new[] { 2 }, Keys(L.Db.dsInvoiceHeaderStatus(1, 1, d1, d2, 0, 7, 10, 2)));
			Assert.Equal(new[] { 1, 2, 3 }, Keys(L.Db.dsInvoiceHeaderLinesRpt(1, 1, d1, d2, 0, 0, 10, 1), "iLineId"));
			// The test expects no lines when the window ends on the day invoice 1 was created,
			// since that invoice has a noon time.
			Assert.Empty(L.Db.dsInvoiceHeaderLinesRpt(1, 1, d1, new DateTime(2024, 5, 3), 0, 0, 0, 0).Tables[0].Rows);
			DataTable tRates = L.Db.dsInvoicesRpt_ExchangeRates(1, 1, d1, d2, 0, 0, 0).Tables[0];
			// Currency 0 has two documents, 450 + 350 = 800. Currency 1 has invoice 3, 100 × 3.5 =
			// 350 in the country currency.
			Assert.Equal(new[] { "0:2:800", "1:1:350" }, tRates.Rows.Cast<DataRow>().Select(r => r["iCurrency"] + ":" + r["iInvoices"] + ":" + CPaymentData.Dec(r["cAmount_CountryCurrency"])));

			// Only key 2 is flagged for print, and no other header.
			Assert.True(L.Db.Upd_InvoiceHeader_bPrint(1, 2));
			Assert.Equal("2", L.Mdb.ExecuteScaler("select iInvoiceInternalKey from InvoiceHeader where bPrint = 1"));
		}

		[Fact]
		public void TaxAuthorityExportAndDocumentTotals()
		{
			CPaymentData.Billed(L);
			// A third tender on receipt 2, in currency 1 at 3.5, whose sixth detail field is a
			// card number.
			CPaymentData.Tender(L, 2, 3, 3, 1, 3.5m, 10, "a;b;c;d;e;4580123412341234");
			L.Mdb.ExecuteSQL("insert into Items (iItemId, sName, iParentItemId, sHPNumber) values (1, 'Hotel', 1, '51-1')");
			// One active deposit row for the Totals section's deposit count.
			L.Mdb.ExecuteSQL("insert into Deposits (iItemId, iDepositId, iHPIndex, iLineStatus, dtDate) values (1, 1, 0, 1, '2024-05-04 10:00')");
			L.Mdb.SetParam(1, "InvoiceBusinessName", "Inn & Co");
			// The CItem gives the item whose name and HP number the export puts at the top of the
			// document.
			CItem Item = new CItem { iItemId = 1, iInvoiceItemId = 1, iParentItemId = 1 };
			DateTime d1 = new DateTime(2024, 5, 1), d2 = new DateTime(2024, 5, 31);

			XmlDocument x = new XmlDocument();
			// Section 0 ("Docs") puts the business name and item fields as top-level elements,
			// with one Table element per header.
			x.LoadXml(L.Mdb.xmlInvoicesPelet(Item, 0, 0, "Docs", d1, d2));
			Assert.Equal("Inn & Co", x.SelectSingleNode("/NewDataSet/InvoiceBusinessName").InnerText);
			Assert.Equal("51-1", x.SelectSingleNode("/NewDataSet/HPNumber").InnerText);
			Assert.Equal("Hotel", x.SelectSingleNode("/NewDataSet/sName").InnerText);
			Assert.Equal(new[] { "1", "2" }, x.SelectNodes("/NewDataSet/Table/iInvoiceInternalKey").Cast<XmlNode>().Select(n => n.InnerText));
			x.LoadXml(L.Mdb.xmlInvoicesPelet(Item, 0, 1, "Lines", d1, new DateTime(2024, 5, 3)));
			Assert.Equal(new[] { "1", "2", "3" }, x.SelectNodes("/NewDataSet/Table/iLineId").Cast<XmlNode>().Select(n => n.InnerText));
			// Tenders: the details split into elements, a card number cut to its last four digits.
			x.LoadXml(L.Mdb.xmlInvoicesPelet(Item, 0, 2, "Tender", d1, d2));
			// Each detail field becomes its own sDetail_n element, numbered from 0.
			Assert.Equal("123", x.SelectSingleNode("/NewDataSet/Table[iTenderId=2]/sDetail_0").InnerText);
			// The sixth field (sDetail_5) keeps only the card's last four digits.
			Assert.Equal("1234", x.SelectSingleNode("/NewDataSet/Table[iTenderId=3]/sDetail_5").InnerText);
			// Section 3 lists orders. The range starts a month earlier because order 10 was
			// created before its stay.
			x.LoadXml(L.Mdb.xmlInvoicesPelet(Item, 0, 3, "Orders", new DateTime(2024, 4, 1), d2));
			Assert.Equal("10", x.SelectSingleNode("/NewDataSet/Table/iOrderId").InnerText);
			x.LoadXml(L.Mdb.xmlInvoicesPelet(Item, 0, 4, "OrderLines", new DateTime(2024, 4, 1), d2));
			Assert.Equal(new[] { "101", "102" }, x.SelectNodes("/NewDataSet/Table/iLineId").Cast<XmlNode>().Select(n => n.InnerText));
			x.LoadXml(L.Mdb.xmlInvoicesPelet(Item, 0, 1, "Lines", new DateTime(2023, 1, 1), new DateTime(2023, 1, 31)));
			// A range with no documents still gives a document that loads, with no Table element.
			Assert.Null(x.SelectSingleNode("/NewDataSet/Table"));

			// Totals: the invoice (305); the receipt (400), counted once though it has tenders; deposits (420).
			x.LoadXml(L.Mdb.xmlPeletDocsTotal(1, 0, "Totals", d1, d2));
			// Turns the Table with the given iDocId into "count:total" text.
			Func<int, string> Total = i => x.SelectSingleNode("/NewDataSet/Table[iDocId=" + i + "]/iCount").InnerText + ":" + CPaymentData.Dec(x.SelectSingleNode("/NewDataSet/Table[iDocId=" + i + "]/cTotal").InnerText);
			// Document type 305 counts invoice 1 with its 450.
			Assert.Equal("1:450", Total(305));
			// The receipt counts its header amount of 350, not its tenders' 250 + 100 + 10 = 360.
			Assert.Equal("1:350", Total(400));
			// One deposit row with a total of 0: every tender still has iDepositId 0.
			Assert.Equal("1:0", Total(420));
		}

		[Fact]
		public void DocumentTotalsTakeTenderedDocumentsOtherThanReceipts()
		{
			// A type 2 receipt of 300 and a type 3 document of 250, each paid by one tender.
			CPaymentData.Header(L, 1, 2, 10, "2024-05-03 12:00:00", 300);
			CPaymentData.Header(L, 2, 3, 10, "2024-05-04 09:00:00", 250);
			CPaymentData.Tender(L, 1, 1, 1, 0, 1, 300, "");
			CPaymentData.Tender(L, 2, 2, 1, 0, 1, 250, "");
			XmlDocument x = new XmlDocument();
			x.LoadXml(L.Mdb.xmlPeletDocsTotal(1, 0, "Totals", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)));
			Assert.Equal("2", x.SelectSingleNode("/NewDataSet/Table[iDocId=400]/iCount").InnerText);
			// Both count under 400. The type 3 amount is taken off: 300 − 250 = 50.
			Assert.Equal(50m, CPaymentData.Dec(x.SelectSingleNode("/NewDataSet/Table[iDocId=400]/cTotal").InnerText));
		}
	}

	/// <summary>Invoice writes that go to the server.</summary>
	[Collection("Server")]
	public class InvoicesServerTests : IDisposable
	{
		readonly CServer S;
		readonly CLocalDb L = new CLocalDb();

		public InvoicesServerTests(CServer a_Server) { S = a_Server; }

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void PrintFlagAndJoinsGoToTheServer()
		{
			CDBInterface Db = new CDBInterface(L.Mdb, new CWebService(L.Token));
			// A local header, so the print flag can be checked on the local side too.
			CPaymentData.Header(L, 5, 1, 10, "2024-05-03 12:00:00", 450);
			Assert.True(Db.Upd_InvoiceHeader_bPrint(1, 5));
			Assert.Contains(S.Requests(), s => s.StartsWith("InvoiceSetPrint") && s.Contains("iInvoiceInternalKey=5"));
			// After the server call, the local row is flagged as well.
			Assert.Equal("True", L.Mdb.ExecuteScaler("select bPrint from InvoiceHeader where iInvoiceInternalKey = 5"));

			// The join goes only to the server, so the local join table stays empty.
			Assert.True(Db.InvoiceJoin_InsUpdLine(1, 0, 5, 6, 100));
			Assert.Contains(S.Requests(), s => s.StartsWith("InvoiceJoin_InsUpdLine") && s.Contains("iBaseInvInternalKey=5") && s.Contains("iInvInternalKey=6"));
			Assert.Empty(Db.dsInvoiceJoin(1).Tables[0].Rows);
			// With a service, cancelling an invoice or a receipt is sent to the server and
			// succeeds.
			Assert.True(Db.UpdAfterInvoiceCanceled(1, 5));
			Assert.True(Db.UpdAfterRecieptCanceled(1, 6));
			Assert.Contains(S.Requests(), s => s.StartsWith("InvoiceJoin_UpdAfterRecieptCanceled") && s.Contains("iInvInternalKey=6"));
			// The local updates are for a station without a service.
			Assert.False(Db.InvoiceJoin_UpdLine(1, 1));
			// With a service, both local join updates report false.
			Assert.False(Db.InvoiceJoin_UpdKey(1, 6));
		}
	}

	/// <summary>Receipts joined to invoices on a station without a service.</summary>
	public class InvoiceJoinTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void JoinsAreWrittenReadAndCancelledLocally()
		{
			// Base invoice 5 is joined to receipts 6 and 7, and base 8 to receipt 7.
			Assert.True(L.Db.InvoiceJoin_InsUpdLine(1, 1, 5, 6, 100));
			Assert.True(L.Db.InvoiceJoin_InsUpdLine(1, 2, 5, 7, 50.5m));
			Assert.True(L.Db.InvoiceJoin_InsUpdLine(1, 3, 8, 7, 20));
			// Active joins of base 5: 100 + 50.5 = 150.5.
			Assert.Equal(150.5m, L.Db.dsInvoiceJoin(1, 5, (short)1).Tables[0].Rows.Cast<DataRow>().Sum(r => CPaymentData.Dec(r["cInvAmount"])));
			// Receipt 7 is in two joins, from bases 5 and 8.
			Assert.Equal(2, L.Db.dsInvoiceJoin_2(1, 7).Tables[0].Rows.Count);
			Assert.Equal(3, L.Db.dsInvoiceJoin(1).Tables[0].Rows.Count);
			// The int overload with 5 and 7 gives two rows.
			Assert.Equal(2, L.Db.dsInvoiceJoin(1, 5, 7).Tables[0].Rows.Count);

			Assert.True(L.Db.InvoiceJoin_UpdLine(1, 1));
			Assert.True(L.Db.InvoiceJoin_UpdKey(1, 7));
			// Base 5 then has no active join.
			Assert.Empty(L.Db.dsInvoiceJoin(1, 5, (short)1).Tables[0].Rows);
			// Status 0 lists the two cancelled joins of base 5. Status -1 also gives those two.
			Assert.Equal(2, L.Db.dsInvoiceJoin(1, 5, (short)0).Tables[0].Rows.Count);
			Assert.Equal(2, L.Db.dsInvoiceJoin(1, 5, (short)-1).Tables[0].Rows.Count);
			// After the cancel, receipt 7 has no joins listed here.
			Assert.Empty(L.Db.dsInvoiceJoin_2(1, 7).Tables[0].Rows);
			// Cancelling a whole invoice or receipt is the server's: without one nothing is done.
			Assert.False(L.Db.UpdAfterInvoiceCanceled(1, 5));
			// Without a service, both cancels report false and change nothing.
			Assert.False(L.Db.UpdAfterRecieptCanceled(1, 6));
		}
	}

	/// <summary>Bank deposits of tenders, on a local station.</summary>
	public class DepositsTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		public DepositsTests()
		{
			// Set before each test, since xUnit runs the constructor per test: local mode writes
			// deposits to the local tables, and the invoice item is 1.
			L.Token.eAppMode = AppMode.Local;
			L.Token.iInvoiceItemId = 1;
		}

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void TendersAreDepositedListedPrintedAndCancelled()
		{
			CPaymentData.Billed(L);
			// Tender 3 is a cheque whose last detail field is not a date. Tender 4 is in currency
			// 1 at rate 3.5.
			CPaymentData.Tender(L, 2, 3, 2, 0, 1, 40, "777;12;3;555;not a date");
			CPaymentData.Tender(L, 2, 4, 2, 1, 3.5m, 20, "888;12;3;555;2024-06-02");
			// User 3 is the clerk whose full name the slip shows through the deposit's creator.
			L.Mdb.ExecuteSQL("insert into Users (iItemId, iUserId, sFullName) values (1, 3, 'Dana')");
			L.Mdb.ExecuteSQL("insert into Items (iItemId, sName, iParentItemId, iRealParentItemId) values (1, 'Hotel', 1, 1)");
			CDepositHeaderLine Deposit = new CDepositHeaderLine(L.Token, L.Mdb) { dtDate = new DateTime(2024, 6, 5, 9, 30, 0), iCreatedBy = 3, iUpdateBy = 3 };
			// InsDeposit returns the new deposit id: 1 here, then 2.
			Assert.Equal(1, Deposit.InsDeposit(1, 1, 0));
			Assert.Equal(2, new CDepositHeaderLine(L.Token, L.Mdb) { dtDate = new DateTime(2024, 6, 20) }.InsDeposit(1, 1, 0));
			// Tenders 2, 3 and 4 of receipt 2 are linked to deposit 1 by their line id.
			foreach (int iTender in new[] { 2, 3, 4 })
				Assert.True(new CDepositLinesLine(L.Token, L.Mdb) { iItemId = 1, iDepositId = 1, iInvoiceTenderLineId = iTender }.Upd());
			Assert.Equal("3", L.Mdb.ExecuteScaler("select count(*) from InvoiceTender where iDepositId = 1"));

			// The highest deposit id is 2.
			Assert.Equal(2, L.Db.dsDeposits_MaxDepositId(1));
			// Only deposit 1 falls in the date range.
			Assert.Equal(new[] { 1 }, L.Db.dsDeposits(1, new DateTime(2024, 6, 1), new DateTime(2024, 6, 10)).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["iDepositId"])));
			// Ids 1 to 2 give both deposits.
			Assert.Equal(2, L.Db.dsDeposits(1, 1, 2).Tables[0].Rows.Count);
			DataSet dsLines = L.Db.dsDepositsLines(1, 1, 1);
			Assert.Equal(new[] { 2, 3, 4 }, dsLines.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["iLineId"])));
			// A one-day range covers a deposit made in the morning of that day.
			Assert.Equal(3, L.Db.dsDepositsLines(1, new DateTime(2024, 6, 5), new DateTime(2024, 6, 5)).Tables[0].Rows.Count);
			// Deposit 2 has no tenders.
			Assert.Empty(L.Db.dsDepositsLines(1, 2, 2).Tables[0].Rows);

			// The slip: one Tender group per tender and currency, the cheque's details split out.
			XmlDocument x = new XmlDocument();
			// With report true, every line of the set is in the slip.
			x.LoadXml(CXmls.xmlDepositLines(1, L.Mdb, dsLines, true, "Slip"));
			Assert.Equal("Dana", x.SelectSingleNode("/NewDataSet/sClerkName").InnerText);
			Assert.Equal(new[] { "2:0", "2:1" }, x.SelectNodes("/NewDataSet/Tender").Cast<XmlNode>().Select(n => n["iTenderId"].InnerText + ":" + n["iCurrency"].InnerText));
			XmlNode Cheque = x.SelectSingleNode("/NewDataSet/Tender/Table[iLineId=2]");
			// The cheque fields come from the detail fields, and the date field loses its dashes.
			Assert.Equal("123|10|5|9988|20240601", Cheque["CheckNo"].InnerText + "|" + Cheque["Bk"].InnerText + "|" + Cheque["Branch"].InnerText + "|" + Cheque["Acc"].InnerText + "|" + Cheque["idtValue"].InnerText);
			Assert.Equal("777", x.SelectSingleNode("/NewDataSet/Tender/Table[iLineId=3]/CheckNo").InnerText);
			// Outside a report only recent tenders are listed: the cheque with no readable date counts as today's.
			x.LoadXml(CXmls.xmlDepositLines(1, L.Mdb, dsLines));
			Assert.Equal(new[] { "3" }, x.SelectNodes("//Table/iLineId").Cast<XmlNode>().Select(n => n.InnerText));

			// The deposit row is kept with iLineStatus 0, and its tenders are freed back to
			// iDepositId 0.
			Assert.True(Deposit.DelDeposit());
			Assert.Equal("0", L.Mdb.ExecuteScaler("select count(*) from InvoiceTender where iDepositId = 1"));
			Assert.Equal("0", L.Mdb.ExecuteScaler("select iLineStatus from Deposits where iDepositId = 1"));
		}
	}

	/// <summary>Deposits and cash on a remote station: the writes go to the server.</summary>
	[Collection("Server")]
	public class DepositsCashServerTests : IDisposable
	{
		readonly CServer S;
		readonly CLocalDb L = new CLocalDb();

		public DepositsCashServerTests(CServer a_Server) { S = a_Server; }

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void DepositCashHistoryAndBarcodeGoToTheServer()
		{
			// Remote mode sends deposit writes to the server.
			L.Token.eAppMode = AppMode.Remote;
			L.Token.iInvoiceItemId = 1;
			CWebService Service = new CWebService(L.Token);
			// The deposit carries HP index 2 in the request.
			new CDepositHeaderLine(L.Token, L.Mdb) { dtDate = new DateTime(2024, 6, 5) }.InsDeposit(1, 1, 2);
			Assert.Contains(S.Requests(), s => s.Contains("InsUpdDeposits") && s.Contains("iHPIndex=2"));
			Assert.True(new CDepositLinesLine(L.Token, L.Mdb) { iItemId = 1, iDepositId = 4, iInvoiceTenderLineId = 9 }.Upd());
			Assert.Contains(S.Requests(), s => s.Contains("UpdInvoiceTender_DepositId") && s.Contains("iDepositId=4"));
			// Neither deposit write touched the local table.
			Assert.Equal("0", L.Mdb.ExecuteScaler("select count(*) from Deposits"));

			CDBInterface Db = new CDBInterface(L.Mdb, Service);
			// The history write goes through the service and leaves no local row.
			Assert.True(Db.InsUpd_CashRegisterHistory(1, 0, 2, 5, 3, new DateTime(2024, 6, 5, 8, 0, 0), "open"));
			Assert.Contains(S.Requests(), s => s.Contains("InsUpd_CashRegisterHistory") && s.Contains("sValue=open"));
			Assert.Equal("0", L.Mdb.ExecuteScaler("select count(*) from CashRegisterHistory"));

			CItemBarcodeLineOnLine Barcode = new CItemBarcodeLineOnLine { iItemId = 1, sItemInternalCode = "2-15", sCode = "729001" };
			// The online barcode line needs a Service: without one, InsUpd returns false.
			Assert.False(Barcode.InsUpd());
			Barcode.Service = Service;
			Assert.True(Barcode.InsUpd());
			Assert.Contains(S.Requests(), s => s.Contains("tblBarcodes") && s.Contains("729001"));
		}
	}

	/// <summary>Cash register history, barcodes and the cash-box ledger accounts, locally.</summary>
	public class CashRegisterTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void HistoryAndBarcodesAreWrittenAndRead()
		{
			DateTime dt = new DateTime(2024, 6, 5, 8, 0, 0);
			Assert.True(L.Db.InsUpd_CashRegisterHistory(1, 0, 2, 5, 3, dt, "open"));
			Assert.True(L.Db.InsUpd_CashRegisterHistory(1, 0, 2, 6, 3, dt.AddHours(9), "it's closed"));
			Assert.True(L.Db.InsUpd_CashRegisterHistory(1, 0, 4, 5, 3, dt, "open"));
			// Register 2 has two lines. With action 6 only the closing line is left, and its
			// apostrophe comes back intact.
			Assert.Equal(2, L.Db.dsRegActions(1, 2).Tables[0].Rows.Count);
			Assert.Equal("it's closed", L.Db.dsRegActions(1, 2, 6).Tables[0].Rows.Cast<DataRow>().Single()["sValue"]);
			Assert.Equal(4, Convert.ToInt32(L.Db.dsRegAction(1, 3).Tables[0].Rows[0]["iCashRegisterNo"]));
			// A line that exists is not rewritten locally.
			Assert.False(L.Db.InsUpd_CashRegisterHistory(1, 2, 2, 6, 3, dt, "again"));
			Assert.Empty(L.Db.dsRegAction(1, 9).Tables[0].Rows);

			// The first barcodes for internal code 2-15. The return value is not checked.
			new CItemBarcodeLineOffLine(L.Mdb) { iItemId = 1, sItemInternalCode = "2-15", sCode = "111", sCode2 = "222" }.InsUpd();
			Assert.True(new CItemBarcodeLineOffLine(L.Mdb) { iItemId = 1, sItemInternalCode = "2-16-4", sCode = "333" }.InsUpd());
			// Writing 2-15 again replaces its code 111 with 999 rather than adding a row, so each
			// internal code keeps one row.
			Assert.True(new CItemBarcodeLineOffLine(L.Mdb) { iItemId = 1, sItemInternalCode = "2-15", sCode = "999", sCode2 = "222" }.InsUpd());
			DataTable t = L.Db.dstblBarcodes(1).Tables[0];
			Assert.Equal(new[] { "2-15:999", "2-16-4:333" }, t.Rows.Cast<DataRow>().Select(r => r["sInternalBarcode"] + ":" + r["sBarcode"]).OrderBy(s => s));
			// The test expects iRoomId 4 for the line with code 333 (internal code 2-16-4).
			Assert.Equal((short)4, Convert.ToInt16(t.Rows.Cast<DataRow>().Single(r => (string)r["sBarcode"] == "333")["iRoomId"]));
		}

		[Fact]
		public void LedgerAccountFallsBackToLowerCurrenciesAndCreditTypes()
		{
			// Account keys as the assertions below use them: tender 1 takes KupaAcc_1_{currency},
			// and tender 3 takes KupaAcc_3_{credit type}_{currency}.
			L.Mdb.SetParam(1, "KupaAcc_1_0", "1000");
			L.Mdb.SetParam(1, "KupaAcc_1_2", "1002");
			L.Mdb.SetParam(1, "KupaAcc_3_2_0", "3200");
			L.Mdb.SetParam(1, "KupaAcc_3_3_0", "3300");
			// Tender 1 in currency 2 has its own key, 1002.
			Assert.Equal("1002", L.Mdb.AccKupa(1, 1, 2, 1));
			// Currency 1 has no key, so the lookup falls back to currency 0, 1000.
			Assert.Equal("1000", L.Mdb.AccKupa(1, 1, 1, 1));
			// A regular credit card is looked up as a Shote credit type.
			Assert.Equal("3200", L.Mdb.AccKupa(1, 3, 1, 1));
			// Diners with no account of its own takes the Total account.
			Assert.Equal("3300", L.Mdb.AccKupa(1, 3, 1, 4));
			// ... the Total account of its own currency first.
			L.Mdb.SetParam(1, "KupaAcc_3_3_2", "3320");
			// With a key for currency 2, type 3 takes 3320 before falling back to currency 0.
			Assert.Equal("3320", L.Mdb.AccKupa(1, 3, 2, 4));
			// Tender 5 has no key at all, so the result is an empty string.
			Assert.Equal("", L.Mdb.AccKupa(1, 5, 2, 1));
		}
	}

	/// <summary>Exchange rates and currencies.</summary>
	public class ExchangeRatesTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void RatesAreSavedAndOrdersTakeThem()
		{
			// Four rates, for currencies 0 to 3, are saved under today's date.
			L.Mdb.SaveExchangeRates(new[] { 1m, 3.5m, 4.1m, 4.6m });
			// Asking from nine days back returns today's row first.
			DataRow dr = L.Db.dsExchangeRates(DateTime.Today.AddDays(-9)).Tables[0].Rows[0];
			Assert.Equal(DateTime.Today, dr["dtDate"]);
			Assert.Equal(new[] { 1m, 3.5m, 4.1m, 4.6m }, new[] { 0, 1, 2, 3 }.Select(i => (decimal)dr["cExchangeRate_" + i]));
			L.Mdb.SaveExchangeRates(new[] { 1m, 3.5m });
			// After saving only two rates, no row from today is returned.
			Assert.Empty(L.Db.dsExchangeRates(DateTime.Today).Tables[0].Rows);

			CPaymentData.Order(L);
			// Order 11 is in currency 1.
			L.Mdb.ExecuteSQL("insert into Orders (iItemId, iOrderId, iLineType, iCurrency, cExchangeRate) values (1, 11, 0, 1, 1)");
			// The extra of order 10 is moved to currency 2.
			L.Mdb.ExecuteSQL("update Adds set iCurrency = 2");
			Assert.True(L.Db.UpdateOrder_ExchangeRate(1, 11, 1, 3.6m));
			// Order 10 is in currency 0, but its extra uses currency 2, so its rate becomes 4.2.
			Assert.True(L.Db.UpdateOrder_ExchangeRate(1, 10, 2, 4.2m));
			// Order 10 has nothing in currency 3: its rate stays.
			Assert.True(L.Db.UpdateOrder_ExchangeRate(1, 10, 3, 9m));
			// Order 10 has 4.2 and order 11 has 3.6.
			Assert.Equal(new[] { 4.2m, 3.6m }, L.Mdb.ds("select cExchangeRate from Orders order by iOrderId").Tables[0].Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
		}

		[Fact]
		public void CurrencySymbolsAreFixedOrRead()
		{
			// Rows under item 0 for currency ids 5 and 6.
			L.Mdb.ExecuteSQL("insert into Currencies (iItemId, iCurrencyId, sShortDesc, sCurrencySymbol) values (0, 5, 'CHF', 'Fr')");
			L.Mdb.ExecuteSQL("insert into Currencies (iItemId, iCurrencyId, sShortDesc, sCurrencySymbol) values (0, 6, 'JPY', '¥')");
			// Id 0 lists every currency, and id 5 lists only its own row.
			Assert.Equal(2, L.Db.dsCurrency(0, 0).Tables[0].Rows.Count);
			Assert.Equal("CHF", L.Db.dsCurrency(0, 5).Tables[0].Rows.Cast<DataRow>().Single()["sShortDesc"]);
			// Ids 0 to 3 give fixed symbols with no table rows, 5 and 6 are read from the table,
			// and 7 has none, so an empty string.
			Assert.Equal(new[] { "₪", "$", "€", "£", "Fr", "¥", "" }, new short[] { 0, 1, 2, 3, 5, 6, 7 }.Select(i => L.Db.GetCurrencySymbol(i)));
		}

		[Fact]
		public void CurrencySymbolIsReadUnderTheInvoiceItem()
		{
			// Item 1's invoice item is 3, and the currency row exists only under item 3.
			L.Mdb.ExecuteSQL("insert into Items (iItemId, sName, iParentItemId, iRealParentItemId, iInvoiceItemId) values (1, 'Hotel', 1, 1, 3)");
			L.Mdb.ExecuteSQL("insert into SubItems (iItemId, iSubItemId, sName) values (1, 1, 'Double')");
			L.Mdb.ExecuteSQL("insert into Currencies (iItemId, iCurrencyId, sShortDesc, sCurrencySymbol) values (3, 5, 'CHF', 'Fr')");
			// The symbol is found under item 3, not under item 1.
			Assert.Equal("Fr", L.Db.GetCurrencySymbol(5));
		}
	}

	/// <summary>Exchange rates through the server: the local order first, then the server.</summary>
	[Collection("Server")]
	public class ExchangeRatesServerTests : IDisposable
	{
		readonly CServer S;
		readonly CLocalDb L = new CLocalDb();

		public ExchangeRatesServerTests(CServer a_Server) { S = a_Server; }

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void OrderRateGoesToTheServer()
		{
			CPaymentData.Order(L);
			CDBInterface Db = new CDBInterface(L.Mdb, new CWebService(L.Token));
			// The local order is updated and the change is also sent to the server.
			Assert.True(Db.UpdateOrder_ExchangeRate(1, 10, 0, 3.7m));
			Assert.Contains(S.Requests(), s => s.StartsWith("UpdReservation_cExchangeRate") && s.Contains("iOrderId=10"));
			// The local rate is 3.7 after the call.
			Assert.Equal(3.7m, (decimal)L.Mdb.ds("select cExchangeRate from Orders").Tables[0].Rows[0][0]);
		}
	}
}
