/*
 * Runs client, price, availability and coupon operations against a local database and checks the
 * results, with one fixture that also sends writes through a web service. A static helper adds the
 * item row, builds client objects and inserts an order with its reservation line. Each fixture's
 * constructor calls that helper's item step first. Each fixture keeps a CLocalDb in a field and
 * disposes it in Dispose, so every test gets its own instance. The service-backed fixture reads
 * the request log of a CServer passed to its constructor, then checks which method names and
 * values were sent and that the local tables stayed empty.
 */
using System;
using System.Data;
using System.Linq;
using EZCommon;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// Seeding helpers shared by all the fixtures below. Every row they write is on item 1, which
	/// the tests then pass as their item argument.
	/// </summary>
	static class CClientData
	{
		/// <summary>
		/// Inserts item 1 as its own parent, with flag 0.
		/// </summary>
		public static void Item(CLocalDb L)
		{
			L.Mdb.ExecuteSQL("insert into Items (iItemId, sName, iParentItemId, iFlag) values (1, 'Hotel', 1, 0)");
		}

		/// <summary>
		/// Builds an unsaved client on item 1. Unused text fields are set to empty strings rather
		/// than left null. The remark holds two lines, so the XML check in the first test can see
		/// it split. The caller saves it with InsUpdClient, which assigns iClientId.
		/// </summary>
		public static CClient Client(CLocalDb L, string sName, string sTel, string sEmail)
		{
			CClient c = new CClient(L.Mdb);
			c.iItemId = 1;
			c.sFullName = sName; c.sTel1 = sTel; c.sTel2 = ""; c.sFax = ""; c.sEmailAdd = sEmail;
			c.sAddress = "Main St 1"; c.sAddress2 = ""; c.sZipCode = ""; c.sRemark = "line 1\nline 2"; c.sRemark2 = "";
			c.sID = ""; c.sCarPlateNo = "";
			return c;
		}

		/// <summary>
		/// Inserts one order and one reservation line, both on item 1, and reuses the order id as
		/// the line id. iStatus goes into both rows, while the line status and the sub-item are
		/// fixed at 1. Dates arrive as ready-made text inside quotes. The price is formatted with
		/// the invariant culture, so 250.5 is written with a dot whatever the current culture is.
		/// </summary>
		public static void Order(CLocalDb L, int iOrderId, int iStatus, int iClientId, string dtStart, string dtEnd, int iAgentId = 0, decimal cPrice = 0)
		{
			L.Mdb.ExecuteSQL(string.Format("insert into Orders (iItemId, iOrderId, iLineType, iStatus, iClientId, iAgentId, dtStart, cPrice) values (1, {0}, 0, {1}, {2}, {3}, '{4}', {5})",
				iOrderId, iStatus, iClientId, iAgentId, dtStart, cPrice.ToString(System.Globalization.CultureInfo.InvariantCulture)));
			// Only the reservation row receives dtEnd; the order row stores just dtStart.
			L.Mdb.ExecuteSQL(string.Format("insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iClientId, iStatus, iLineStatus, dtStart, dtEnd) values (1, {0}, {0}, 0, 1, {1}, {2}, 1, '{3}', '{4}')",
				iOrderId, iClientId, iStatus, dtStart, dtEnd));
		}
	}

	/// <summary>Clients saved offline, read back, looked up, merged, listed; agents report.</summary>
	public class ClientsTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so each test works on its own CLocalDb, and
		/// Dispose releases it afterwards.
		/// </summary>
		readonly CLocalDb L = new CLocalDb();

		public ClientsTests()
		{
			// Offline mode is set before any save, and the saves below pass a null service. The
			// first test's ids 1 and 2 show that such saves are written locally.
			L.Token.eAppMode = AppMode.OffLine;
			CClientData.Item(L);
		}

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void ClientSavedOfflineIsFilledWithItsStatistics()
		{
			// The first two saves have no id and receive ids 1 and 2 in order. Saving the first
			// client again, now with an id, updates the row instead of inserting one, so its id
			// stays 1.
			CClient a = CClientData.Client(L, "Dana O'Hara", "050-1111111", "dana@x.com");
			Assert.True(a.InsUpdClient(L.Token, L.Mdb, null));
			CClient b = CClientData.Client(L, "Ron Cohen", "050-2222222", "ron@x.com");
			Assert.True(b.InsUpdClient(L.Token, L.Mdb, null));
			Assert.Equal(new[] { 1, 2 }, new[] { a.iClientId, b.iClientId });
			a.sTel1 = "050-3333333";
			Assert.True(a.InsUpdClient(L.Token, L.Mdb, null));
			Assert.Equal(1, a.iClientId);

			// Client 1 gets two orders with status 1 (March and May) and one with status 2 (June);
			// client 2 gets one order. The expected statistics for client 1 are 2 reservations and
			// 1 cancelation, the status-2 order. The last reservation is the start of the May
			// order: the later June order has status 2 and does not count.
			CClientData.Order(L, 10, 1, 1, "2024-03-01", "2024-03-02");
			CClientData.Order(L, 11, 1, 1, "2024-05-01", "2024-05-03");
			CClientData.Order(L, 12, 2, 1, "2024-06-01", "2024-06-01");
			CClientData.Order(L, 13, 1, 2, "2024-07-01", "2024-07-01");

			CClient c = new CClient(L.Mdb);
			// Fill takes the item id, then the client id. It reloads the saved fields, including
			// the changed telephone, and computes the counters from the orders.
			Assert.True(c.Fill(L.Db, 1, 1));
			Assert.Equal("Dana O'Hara", c.sFullName);
			Assert.Equal("050-3333333", c.sTel1);
			Assert.Equal(2, c.iPrevReservations);
			Assert.Equal(1, c.iPrevCancelations);
			Assert.Equal(new DateTime(2024, 5, 1), c.dtLastReservation);
			// Each field is written as an element named after it. The two-line remark comes out as
			// separate sLine elements inside Remark; the second one is checked here.
			string sXml = c.sXML(L.Token, L.Mdb);
			Assert.Contains("<sFullName>Dana O'Hara</sFullName>", sXml);
			Assert.Contains("<Remark><sLine>line 2</sLine></Remark>", sXml);
			// Booleans are written as 1 or 0. The assertion also fixes the order: bVIP comes
			// directly before bBlackList.
			c.bVIP = true;
			Assert.Contains("<bVIP>1</bVIP><bBlackList>0</bBlackList>", c.sXML(L.Token, L.Mdb));

			// A client with no orders: the statistics row has no last date, so all three reset.
			L.Mdb.ExecuteSQL("delete from Orders");
			// Client 2's only order was deleted as well, so the counter reads 0 and the last date
			// falls back to the default checked below.
			Assert.True(c.Fill(L.Db, 1, 2));
			Assert.Equal(0, c.iPrevReservations);
			Assert.Equal(new DateTime(1900, 1, 1), c.dtLastReservation);
			// An unknown client id makes Fill return false instead of throwing.
			Assert.False(new CClient(L.Mdb).Fill(L.Db, 1, 99));
		}

		[Fact]
		public void ClientsAreFoundByNameTelAndEmail()
		{
			CClientData.Client(L, "Dana Levi", "050-1111111", "dana@x.com").InsUpdClient(L.Token, L.Mdb, null);
			CClientData.Client(L, "Ron Levi", "050-2222222", "ron@x.com").InsUpdClient(L.Token, L.Mdb, null);
			CClientData.Client(L, "Tal Mor", "050-3333333", "tal@x.com").InsUpdClient(L.Token, L.Mdb, null);

			// The fragment matches name and email regardless of case: 'levi' finds clients 1 and
			// 2, and 'tal@' finds client 3. FindNextClient takes the previous hit and returns the
			// next matching id, or 0 once none is left.
			Assert.Equal(1, L.Mdb.FindFirstClient(1, "levi"));
			Assert.Equal(2, L.Mdb.FindNextClient(1, "levi", 1));
			Assert.Equal(0, L.Mdb.FindNextClient(1, "levi", 2));
			Assert.Equal(3, L.Mdb.FindFirstClient(1, "tal@"));
			// The email lookup ignores case, so 'RON@' matches client 2. An empty email returns 0.
			Assert.Equal(2, L.Mdb.ClientIdByEmailAdd(1, "RON@x.com"));
			Assert.Equal(0, L.Mdb.ClientIdByEmailAdd(1, ""));
			Assert.Equal(3, L.Mdb.ClientIdByTel(1, "050-3333333"));
			// sClientName returns an empty string for id 0. The merge test shows it returns null
			// for a client that has been removed.
			Assert.Equal("Ron Levi", L.Mdb.sClientName(1, 2));
			Assert.Equal("", L.Mdb.sClientName(1, 0));
			// Matching rows come back in id order and carry an sFullName column.
			Assert.Equal(new[] { "Dana Levi", "Ron Levi" }, L.Mdb.dsClientList(1, "levi").Tables[0].Rows.Cast<DataRow>().Select(r => r["sFullName"].ToString()));
			Assert.Equal("Tal Mor", L.Db.dsClientLight(1, 3).Tables[0].Rows[0]["sFullName"]);

			// Fill takes the item and client ids and the database, in that order.
			CClientDetailsLight Light = new CClientDetailsLight();
			Light.Fill(1, 2, L.Mdb);
			Assert.Equal("ron@x.com", Light.sEMailAdd);
		}

		[Fact]
		public void MergeMovesOrdersOnlyWhenTheTelsMatch()
		{
			// Clients 1 and 2 share a telephone and client 3 shares it with no one. Order 10
			// belongs to client 2 and order 11 to client 3.
			CClientData.Client(L, "Dana Levi", "050-1111111", "dana@x.com").InsUpdClient(L.Token, L.Mdb, null);
			CClientData.Client(L, "D. Levi", "050-1111111", "").InsUpdClient(L.Token, L.Mdb, null);
			CClientData.Client(L, "Tal Mor", "050-3333333", "").InsUpdClient(L.Token, L.Mdb, null);
			CClientData.Order(L, 10, 1, 2, "2024-03-01", "2024-03-02");
			CClientData.Order(L, 11, 1, 3, "2024-03-01", "2024-03-02");

			// Merging client 2 moves both its order row and its reservation row to client 1, the
			// other client with that telephone. Client 2 is then removed, so its name lookup
			// returns null.
			Assert.True(L.Mdb.MergeClients(1, 2));
			Assert.Equal("1", L.Mdb.ExecuteScaler("select iClientId from Orders where iOrderId = 10"));
			Assert.Equal("1", L.Mdb.ExecuteScaler("select iClientId from Reservations where iOrderId = 10"));
			Assert.Null(L.Mdb.sClientName(1, 2));

			// Client 3 has no telephone match. The merge still returns true, but order 11 and the
			// client stay as they were.
			Assert.True(L.Mdb.MergeClients(1, 3));
			Assert.Equal("3", L.Mdb.ExecuteScaler("select iClientId from Orders where iOrderId = 11"));
			Assert.Equal("Tal Mor", L.Mdb.sClientName(1, 3));

			// A step that fails stops the merge, and it is reported as failed.
			CClientData.Client(L, "Dana L.", "050-1111111", "").InsUpdClient(L.Token, L.Mdb, null);
			// The new client 4 matches client 1 by telephone, so the merge proceeds. Without
			// tblJoins, the step that uses it fails, and MergeClients returns false.
			L.Mdb.ExecuteSQL("drop table tblJoins");
			Assert.False(L.Mdb.MergeClients(1, 4));
		}

		[Fact]
		public void InHouseListAndAgentsReportComeFromTheOrders()
		{
			CClientData.Client(L, "Dana Levi", "050-1", "").InsUpdClient(L.Token, L.Mdb, null);
			CClientData.Client(L, "Ron Cohen", "050-2", "").InsUpdClient(L.Token, L.Mdb, null);
			CClientData.Client(L, "Travel Ltd", "03-1", "").InsUpdClient(L.Token, L.Mdb, null);
			// Agents 5 and 6 both point to client 3, with type 1 and cAgent values of 10 and 12.
			L.Mdb.ExecuteSQL("insert into Agents (iItemId, iAgentId, iClientId, iAgentType, cAgent) values (1, 5, 3, 1, 10)");
			L.Mdb.ExecuteSQL("insert into Agents (iItemId, iAgentId, iClientId, iAgentType, cAgent) values (1, 6, 3, 1, 12)");
			// Orders 10 and 11 have status 1 and go through agent 5, at 100 and 250.5. Order 12
			// has status 0 and costs 999. The totals below leave it out: 2 orders and 100 + 250.5
			// = 350.5.
			CClientData.Order(L, 10, 1, 1, "2024-03-01", "2024-03-03", 5, 100m);
			CClientData.Order(L, 11, 1, 2, "2024-03-02", "2024-03-09", 5, 250.5m);
			CClientData.Order(L, 12, 0, 2, "2024-03-02", "2024-03-02", 5, 999m);

			// On the 3rd, order 10 (1st to 3rd) and order 11 (2nd to 9th) both cover the date, so
			// both guests are listed. On the 4th, order 10's range has ended and its client drops
			// out.
			string sXml = L.Mdb.xmlClientList(new DateTime(2024, 3, 3));
			Assert.Contains("<sFullName>Dana Levi</sFullName>", sXml);
			Assert.Contains("<sFullName>Ron Cohen</sFullName>", sXml);
			// Splitting on the opening tag gives one more piece than there are occurrences, hence
			// the minus one.
			Assert.Equal(17, sXml.Split(new[] { "<Table>" }, StringSplitOptions.None).Length - 1);
			Assert.DoesNotContain("Dana Levi", L.Mdb.xmlClientList(new DateTime(2024, 3, 4)));

			// Fourth argument 0 with last argument 0 lists the qualifying orders, 10 then 11, with
			// the agent's client name in sAgentName. Setting the last argument to 1 collapses them
			// into one row holding an order count and a summed amount.
			DataTable tDetail = L.Db.dsRptAgents(1, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), 0, 0).Tables[0];
			Assert.Equal(new[] { 10, 11 }, tDetail.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["iOrderId"])));
			Assert.Equal("Travel Ltd", tDetail.Rows[0]["sAgentName"]);
			DataRow drTotal = L.Db.dsRptAgents(1, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), 0, 1).Tables[0].Rows.Cast<DataRow>().Single();
			Assert.Equal(2, Convert.ToInt32(drTotal["iOrders"]));
			Assert.Equal(350.5m, Convert.ToDecimal(drTotal["cAmount"]));
			// By check-out (the day after the last night): only order 10 leaves by 2024-03-05.
			Assert.Single(L.Db.dsRptAgents(1, new DateTime(2024, 3, 1), new DateTime(2024, 3, 5), 1, 0).Tables[0].Rows);

			// Agent id 0 returns every agent of item 1, here 2. A given id returns that agent's
			// row only, as the cAgent of 12 for agent 6 shows below.
			Assert.Equal(2, L.Db.dsAgents(1, 0).Tables[0].Rows.Count);
			L.Mdb.ExecuteSQL("insert into Advertisers (iItemId, iAdvertiserId) values (1, 1)");
			L.Mdb.ExecuteSQL("insert into Advertisers (iItemId, iAdvertiserId) values (1, 2)");
			// Advertisers follow the same rule: 0 returns all of them, an id returns one.
			Assert.Equal(2, L.Db.dsAdvertisers(1, 0).Tables[0].Rows.Count);
			Assert.Single(L.Db.dsAdvertisers(1, 2).Tables[0].Rows);
			L.Mdb.ExecuteSQL("insert into MarketingHeader (iItemId, iLineId, iClientId) values (1, 4, 1)");
			L.Mdb.ExecuteSQL("insert into MarketingHeader (iItemId, iLineId, iClientId) values (1, 5, 2)");
			Assert.Equal(2, Convert.ToInt32(L.Db.MarketingHeader(1, 5)[0]["iClientId"]));
			Assert.Equal(12m, Convert.ToDecimal(L.Db.dsAgents(1, 6).Tables[0].Rows[0]["cAgent"]));
		}
	}

	/// <summary>Clients, prices and coupons with a service: the writes go to the server (the stand-in logs them).</summary>
	[Collection("Server")]
	public class ClientsPricesServerTests : IDisposable
	{
		/// <summary>
		/// Tests write tables and answers into this server and read back the requests it logged.
		/// Each logged request starts with the method name and a tab.
		/// </summary>
		readonly CServer S;
		readonly CLocalDb L = new CLocalDb();

		public ClientsPricesServerTests(CServer a_Server)
		{
			S = a_Server;
			CClientData.Item(L);
		}

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void OnlineSaveIsSentUnlessLocalClientsAreAhead()
		{
			// The server reports 5 as the highest client id, and item 1 holds client 3 locally.
			// The local id is below the server's, so the online save goes through and is logged as
			// InsUpdClient with the client's name.
			S.WriteTable(CTable.Make("iMaxClient", "iClientId", new object[] { 5 }));
			L.Mdb.ExecuteSQL("insert into Clients (iItemId, iClientId, sFullName) values (1, 3, 'Old')");
			CWebService Service = new CWebService(L.Token);
			CClient c = CClientData.Client(L, "Online Guest", "050-9", "g@x.com");
			Assert.True(c.InsUpdClient(L.Token, L.Mdb, Service));
			Assert.Contains(S.Requests(), s => s.StartsWith("InsUpdClient\t") && s.Contains("Online Guest"));

			// Local client 7 is now above the server's maximum of 5. The save returns false and
			// sends nothing, which the unchanged log length shows. The log keeps earlier requests,
			// so the test compares counts rather than expecting it to be empty.
			L.Mdb.ExecuteSQL("insert into Clients (iItemId, iClientId, sFullName) values (1, 7, 'Local only')");
			int iSent = S.Requests().Length;
			Assert.False(CClientData.Client(L, "Second", "050-8", "").InsUpdClient(L.Token, L.Mdb, Service));
			Assert.Equal(iSent, S.Requests().Length);
		}

		[Fact]
		public void OverBookingHolidaysExtrasAndCouponsGoToTheServer()
		{
			CWebService Service = new CWebService(L.Token);
			CDBInterface Db = new CDBInterface(L.Mdb, Service);
			// Returns the latest logged request for a method. The match includes the tab after the
			// name, so a method whose name starts with another method's name is not picked up by
			// mistake.
			Func<string, string> Sent = sMethod => S.Requests().Last(s => s.StartsWith(sMethod + "\t"));

			// With a service attached, overbooking status 1 for the 10th is sent as a request that
			// contains iStatus=1.
			Assert.True(Db.InsUpdItemOverBooking(1, new DateTime(2024, 5, 10), 1));
			Assert.Contains("iStatus=1", Sent("InsUpdItemOverBooking"));
			// A holiday with a service and a description is sent as InsUpdHoliday210. A holiday
			// with an empty description returns 0.
			new CHolidayLine { Service = Service, sDesc = "Harvest", dtStart = new DateTime(2024, 10, 1), dtEnd = new DateTime(2024, 10, 2) }.InsUpd(1);
			Assert.Contains("Harvest", Sent("InsUpdHoliday210"));
			Assert.Equal(0, new CHolidayLine { Service = Service, sDesc = "" }.InsUpd(1));
			Db.InsUpdExtra(new BCExtra { iItemId = 1, sDesc = "Late check-out", cBasePrice = 90m, bActive = true });
			Assert.Contains(S.Requests(), s => s.Contains("Late check-out"));

			// A coupon type whose form type is BCoupon is sent as InsUpdCouponTypes305. The next
			// type leaves the form type at its default and goes to InsUpdVoucherTypes instead.
			CCouponType Coupon = new CCouponType { iItemId = 1, sDesc = "Club card", bActive = true, eFrmType = eFormCouponTypes_t.BCoupon, sCouponCode = "", sBenefitId = "" };
			Db.InsUpd_CouponType(Coupon);
			Assert.Contains("Club card", Sent("InsUpdCouponTypes305"));
			Db.InsUpd_CouponType(new CCouponType { iItemId = 1, sDesc = "Gift voucher", bActive = true });
			Assert.Contains("Gift voucher", Sent("InsUpdVoucherTypes"));
			Assert.True(Db.UpdResLinesLines_iCouponInvoiceId(1, 1, 11, 1, 500));
			Assert.Contains("iInvoiceInternalKey=500", Sent("UpdResLinesLines_iCouponInvoiceId"));
			// Online mode is switched on for the CCouponInvoiceLine update, which is sent as
			// UpdAdds_iCouponInvoiceId with key 502.
			L.Token.eAppMode = AppMode.OnLine;
			Assert.True(new LanvoVio.CCouponInvoiceLine(L.Token, L.Mdb, Service) { iItemId = 1, iCouponType = 2, iTblLineId = 21, iInvoiceInternalKey = 502 }.Upd());
			Assert.Contains("iInvoiceInternalKey=502", Sent("UpdAdds_iCouponInvoiceId"));
			// Nothing of this was written locally: the rows come back by replication.
			Assert.Equal("0", L.Mdb.ExecuteScaler("select count(*) from ItemOverBooking"));
			Assert.Equal("0", L.Mdb.ExecuteScaler("select count(*) from CouponTypes"));
		}

		[Fact]
		public void InternetPriceIsTheServersTotalAndDayPrices()
		{
			// The prepared answer holds a total of 650 and two day prices, 300 and 350. The call
			// returns true and fills the ref price and the ref day array from that answer.
			S.WriteAnswer("GetSIInternetPrice2", new solribex.wsSIPrice_Response { cPrice = 650m, sErrDesc = "", acDayPrice = new[] { 300m, 350m } });
			decimal cPrice = 0;
			string sDesc = null;
			decimal[] arrDays = new decimal[2];
			Assert.True(new CWebService(L.Token).GetSIInternetPrice(1, 1, 2, 0, 0, 0, new DateTime(2024, 5, 10), 2, 1, ref cPrice, ref sDesc, ref arrDays));
			Assert.Equal(650m, cPrice);
			Assert.Equal(new[] { 300m, 350m }, arrDays);
		}
	}
	/// <summary>Month calendar with vacancy and holidays, daily occupancy, overbooking, holidays.</summary>
	public class AvailabilityTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		public AvailabilityTests()
		{
			CClientData.Item(L);
			// The item is also registered on the token, as its own parent.
			L.Token.AddItem(new CItem { iItemId = 1, iParentItemId = 1, sName = "Hotel" });
			// Three doubles and two suites, neither a dorm, give 5 rooms before the dorm that one
			// test adds.
			L.Mdb.ExecuteSQL("insert into SubItems (iItemId, iSubItemId, sName, iQty, bDorm) values (1, 1, 'Double', 3, 0)");
			L.Mdb.ExecuteSQL("insert into SubItems (iItemId, iSubItemId, sName, iQty, bDorm) values (1, 2, 'Suite', 2, 0)");
		}

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Inserts a reservation line whose id is also its order id, with the given number of
		/// adults, no children, and dtRepl set to the current time as sortable text. iLineStatus
		/// defaults to 1. The calendar test passes 0 and shows that such a line is not counted.
		/// </summary>
		void Line(int iLineId, int iSubItemId, string dtStart, string dtEnd, int iAdults = 2, int iLineStatus = 1)
		{
			L.Mdb.ExecuteSQL(string.Format("insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iStatus, iLineStatus, iAdults, iChilds, dtStart, dtEnd, dtRepl) values (1, {0}, {0}, 0, {1}, 1, {2}, {3}, 0, '{4}', '{5}', '{6}')",
				iLineId, iSubItemId, iLineStatus, iAdults, dtStart, dtEnd, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
		}

		[Fact]
		public void MonthCalendarCountsVacancyDormsAndHolidays()
		{
			L.Mdb.ExecuteSQL("insert into SubItems (iItemId, iSubItemId, sName, iQty, bDorm) values (1, 3, 'Dorm', 4, 1)");
			Line(1, 1, "2024-05-09", "2024-05-11");
			Line(2, 2, "2024-05-10", "2024-05-10");
			Line(3, 3, "2024-05-10", "2024-05-10", 3);
			// If this status-0 line were counted, the 10th would have 3 rooms taken and a vacancy
			// of 2 instead of 3.
			Line(4, 1, "2024-05-10", "2024-05-10", 2, 0);
			// Saved locally through mdb without a service, for the 14th only.
			new CHolidayLine { mdb = L.Mdb, sDesc = "Independence Day", dtStart = new DateTime(2024, 5, 14), dtEnd = new DateTime(2024, 5, 14) }.InsUpd(1);

			// The final 0 covers all sub-items. The 2 in fourth place matches the two guests that
			// the comment below measures the dorm against.
			DataTable t = L.Mdb.dsItemCalendar(false, 1, new DateTime(2024, 5, 20), 2, 1, 0, 0).Tables[0];
			// From Sunday 2024-04-28 (the week of the 1st) to 2024-05-31.
			Assert.Equal(34, t.Rows.Count);
			// Rows start at the Sunday of the week holding the 1st, the 28th of the month before,
			// and run to the month's last day: 3 + 31 = 34 rows.
			Assert.Equal(new DateTime(2024, 4, 28), Convert.ToDateTime(t.Rows[0]["dt"]));
			Func<int, DataRow> Day = d => t.Rows.Cast<DataRow>().Single(r => Convert.ToDateTime(r["dt"]) == new DateTime(2024, 5, d));
			// 3 + 2 rooms and 1 dorm; on the 10th two rooms are taken and the dorm has 1 bed for 2 guests.
			Assert.Equal(6, Convert.ToInt32(Day(8)["iVacancy"]));
			Assert.Equal(5, Convert.ToInt32(Day(9)["iVacancy"]));
			Assert.Equal(3, Convert.ToInt32(Day(10)["iVacancy"]));
			Assert.Equal("Independence Day", Day(14)["sHoliday"]);
			Assert.Equal(1, Convert.ToInt32(Day(14)["bHoliday"]));

			// Sub-item 2 limits the count to the two suites. One suite is booked on the 10th,
			// leaving a vacancy of 1.
			DataTable tSuite = L.Mdb.dsItemCalendar(false, 1, new DateTime(2024, 5, 20), 1, 1, 0, 2).Tables[0];
			Assert.Equal(1, Convert.ToInt32(tSuite.Rows.Cast<DataRow>().Single(r => Convert.ToDateTime(r["dt"]) == new DateTime(2024, 5, 10))["iVacancy"]));
			Assert.Contains("<Month>7</Month>", L.Mdb.xmlItemCalendarMonths(new DateTime(2024, 8, 1)));
		}

		[Fact]
		public void DailyOccupancyIsWrittenToTheCalendarTable()
		{
			// D(n) is today plus n days, formatted as the text stored in the reservation and
			// calendar tables.
			Func<int, string> D = n => DateTime.Today.AddDays(n).ToString("yyyy-MM-dd");
			Line(1, 1, D(9), D(11));
			Line(2, 2, D(10), D(10));
			Assert.True(L.Mdb.Upd_tblCalendar());
			Func<int, string> Occ = n => L.Mdb.ExecuteScaler("select iOcc from tblCalendar where iItemId = 1 and dtDate = '" + D(n) + "'");
			Assert.Equal(new[] { "1", "2", "1" }, new[] { Occ(9), Occ(10), Occ(11) });

			// Adding a suite on day 11 and recomputing just that date raises its count from 1 to
			// 2.
			Line(3, 2, D(11), D(11));
			Assert.True(L.Mdb.Upd_tblCalendar_ByDate(DateTime.Today.AddDays(11)));
			Assert.Equal("2", Occ(11));
			// A day whose lines are all gone is reset.
			L.Mdb.ExecuteSQL("delete from Reservations");
			// With no lines left, recomputing the date writes 0 instead of leaving the old 2.
			Assert.True(L.Mdb.Upd_tblCalendar_ByDate(DateTime.Today.AddDays(11)));
			Assert.Equal("0", Occ(11));
		}

		[Fact]
		public void OverBookingAndHolidaysAreKeptPerDay()
		{
			// Only the doubles, sub-item 1, allow overbooking.
			L.Mdb.ExecuteSQL("update SubItems set bAllowOverBooking = 1 where iSubItemId = 1");
			// Days 10 and 11 get auto-approval. The later write for day 11 replaces that day's
			// status rather than adding a row, so the count stays at 2.
			Assert.True(L.Db.InsUpdItemOverBooking(1, new DateTime(2024, 5, 10), (short)eOverBooking_t.AutoApproval));
			Assert.True(L.Db.InsUpdItemOverBooking(1, new DateTime(2024, 5, 11), (short)eOverBooking_t.AutoApproval));
			Assert.Equal(2, L.Db.dsItemOverBooking(1, new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)).Tables[0].Rows.Count);
			// The arguments are item, sub-item, arrival and departure. Both days 10 and 11 have
			// auto-approval rows, and the result is AutoApproval.
			Assert.Equal(eOverBooking_t.AutoApproval, L.Mdb.GeteOverBookingStatus(1, 1, new DateTime(2024, 5, 10), new DateTime(2024, 5, 12), true));
			// A night with no row (the 12th) is None when overbooking is not allowed by default.
			Assert.Equal(eOverBooking_t.None, L.Mdb.GeteOverBookingStatus(1, 1, new DateTime(2024, 5, 10), new DateTime(2024, 5, 13)));
			// Once day 11 is BelowMinimum, the mixed range reports BelowMinimum rather than
			// AutoApproval.
			Assert.True(L.Db.InsUpdItemOverBooking(1, new DateTime(2024, 5, 11), (short)eOverBooking_t.BelowMinimum));
			Assert.Equal(2, L.Db.dsItemOverBooking(1, new DateTime(2024, 5, 1), new DateTime(2024, 5, 31)).Tables[0].Rows.Count);
			Assert.Equal(eOverBooking_t.BelowMinimum, L.Mdb.GeteOverBookingStatus(1, 1, new DateTime(2024, 5, 10), new DateTime(2024, 5, 12), true));
			// Auto-approval also needs the sub-item to allow overbooking.
			Assert.Equal(eOverBooking_t.None, L.Mdb.GeteOverBookingStatus(1, 2, new DateTime(2024, 5, 10), new DateTime(2024, 5, 11), true));

			// Holidays receive ids in insert order: this one 1 and the next 2. An empty
			// description returns 0. Saving this one again under a new name keeps id 1.
			CHolidayLine h = new CHolidayLine { mdb = L.Mdb, sDesc = "Spring", dtStart = new DateTime(2024, 4, 20), dtEnd = new DateTime(2024, 4, 27) };
			Assert.Equal(1, h.InsUpd(1));
			Assert.Equal(2, new CHolidayLine { mdb = L.Mdb, sDesc = "Festival", dtStart = new DateTime(2024, 4, 25), dtEnd = new DateTime(2024, 4, 25) }.InsUpd(1));
			Assert.Equal(0, new CHolidayLine { mdb = L.Mdb, sDesc = "" }.InsUpd(1));
			h.sDesc = "Spring break";
			Assert.Equal(1, h.InsUpd(1));
			// The 25th lies inside both holidays, so their names are joined with a slash. A day
			// with no holiday gives an empty string.
			Assert.Equal("Spring break/Festival", L.Mdb.HolidayName(false, 1, new DateTime(2024, 4, 25)));
			Assert.Equal("", L.Mdb.HolidayName(false, 1, new DateTime(2024, 4, 28)));
			// With a range, both holidays return. With a single date, only the holidays covering
			// it return: the 21st lies in the first holiday alone.
			Assert.Equal(2, L.Db.dsHolidays(1, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30)).Tables[0].Rows.Count);
			Assert.Single(L.Db.dsHolidays(1, new DateTime(2024, 4, 21)).Tables[0].Rows);
			Assert.Equal(2, L.Mdb.dvHolidays(L.Token, 1, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30)).Count);
		}
	}
	/// <summary>Extras price list, departments, packages, price tables.</summary>
	public class PriceListsTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		public PriceListsTests()
		{
			CClientData.Item(L);
		}

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void ExtrasAreSavedPricedDeactivatedAndGroupedByDepartment()
		{
			BCExtra Breakfast = new BCExtra { iItemId = 1, sDesc = "Breakfast", cBasePrice = 50m, cBaseChildPrice = 25m, bActive = true, eExtraType = (short)eDepts_t.Meals };
			// Extras receive ids in insert order: this one 1 and the next 2.
			Assert.Equal(1, L.Db.InsUpdExtra(Breakfast));
			Assert.Equal(2, L.Db.InsUpdExtra(new BCExtra { iItemId = 1, sDesc = "Massage", cBasePrice = 300m, bActive = true, eExtraType = (short)eDepts_t.Spa }));
			// A save with an id updates the row. The empty description keeps the old one and the
			// price becomes 55.5. The child price of 25 is kept, as the read-back below shows.
			Assert.Equal(1, L.Db.InsUpdExtra(new BCExtra { iItemId = 1, iExtraId = 1, sDesc = "", cBasePrice = 55.5m, bActive = true }));
			// Saving extra 2 as inactive keeps its row but clears bActive. A new extra saved as
			// inactive is not created and returns 0.
			Assert.Equal(2, L.Db.InsUpdExtra(new BCExtra { iItemId = 1, iExtraId = 2, bActive = false }));
			Assert.Equal(0, L.Db.InsUpdExtra(new BCExtra { iItemId = 1, sDesc = "Never", bActive = false }));
			// The department, the remark (apostrophe included) and the coupon-only flag are
			// stored. The read-back joins the department and remark with the SQL || operator.
			Assert.Equal(1, L.Db.InsUpdExtra(new BCExtra { iItemId = 1, iExtraId = 1, bActive = true, iDeptId = 10, sRemark = "Bar's", bByCouponOnly = true }));
			Assert.Equal("10 Bar's", L.Mdb.ExecuteScaler("select iDeptId || ' ' || sRemark from ItemExtrasPriceList where iExtraId = 1"));

			// With just the item, both extras return, the inactive one included. With an id, one
			// row returns, with the price in cPrice and the child price in cChildPrice.
			DataTable t = L.Db.dsItemExtrasPriceList(1).Tables[0];
			Assert.Equal(2, t.Rows.Count);
			DataRow drBreakfast = L.Db.dsItemExtrasPriceList(1, 1).Tables[0].Rows[0];
			Assert.Equal("Breakfast", drBreakfast["sDesc"]);
			Assert.Equal(55.5m, Convert.ToDecimal(drBreakfast["cPrice"]));
			Assert.Equal(25m, Convert.ToDecimal(drBreakfast["cChildPrice"]));
			Assert.False(Convert.ToBoolean(L.Db.dsItemExtrasPriceList(1, 2).Tables[0].Rows[0]["bActive"]));
			// A date far in the past returns rows and one an hour ahead returns none. The extras
			// saved a moment ago fall between those two limits.
			Assert.Equal("Massage", L.Db.dsExtraInfo(1, 2, new DateTime(1999, 1, 1)).Tables[0].Rows.Cast<DataRow>().Single()["sDesc"]);
			Assert.Equal(2, L.Db.dsExtraInfo(1, 0, DateTime.Now.AddHours(-1)).Tables[0].Rows.Count);
			Assert.Empty(L.Db.dsExtraInfo(1, 0, DateTime.Now.AddHours(1)).Tables[0].Rows);

			// Departments 10 and 11 are active and 12 is not.
			L.Mdb.ExecuteSQL("insert into ExtrasDepartments (iItemId, iDeptId, bActive, sDesc) values (1, 10, 1, 'Bar')");
			L.Mdb.ExecuteSQL("insert into ExtrasDepartments (iItemId, iDeptId, bActive, sDesc) values (1, 11, 1, 'X')");
			L.Mdb.ExecuteSQL("insert into ExtrasDepartments (iItemId, iDeptId, bActive, sDesc) values (1, 12, 0, 'Old bar')");
			CDeptsList Depts = new CDeptsList(L.Mdb, 1, 1, eLang_t.English, L.Token);
			// Meals and Spa are found and Restaurant is not. Department 10 is found by its row, 11
			// is not, and 12 is found with bActive false.
			Assert.Equal("Meals", Depts.GetDept_ByDeptId((short)eDepts_t.Meals).sDesc);
			Assert.NotNull(Depts.GetDept_ByDeptId((short)eDepts_t.Spa));
			Assert.Null(Depts.GetDept_ByDeptId((short)eDepts_t.Restaurant));
			Assert.Equal("Bar", Depts.GetDept_ByDeptId(10).sDesc);
			Assert.Null(Depts.GetDept_ByDeptId(11));
			Assert.False(Depts.GetDept_ByDeptId(12).bActive);
			// With 0, the inactive department 12 is left out. Sorting makes the check independent
			// of row order.
			Assert.Equal(new[] { 10, 11 }, L.Db.dsExtrasDepartments(1, 0).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["iDeptId"])).OrderBy(i => i));
		}

		[Fact]
		public void PackagesAndPriceTablesAreReadPerItem()
		{
			// Package 7 has two active lines priced 40 and 60 and one inactive line priced 99;
			// package 8 is virtual. The price rows tie sub-items 1 and 2 to package 7 and sub-item
			// 3 to package 8.
			L.Mdb.ExecuteSQL("insert into PackageHeader (iItemId, iPackageId, bVirtual) values (1, 7, 0)");
			L.Mdb.ExecuteSQL("insert into PackageHeader (iItemId, iPackageId, bVirtual) values (1, 8, 1)");
			L.Mdb.ExecuteSQL("insert into PackageLines (iItemId, iPackageId, iIndex, iExtraId, iQty, cPrice, bActive) values (1, 7, 1, 1, 2, 40, 1)");
			L.Mdb.ExecuteSQL("insert into PackageLines (iItemId, iPackageId, iIndex, iExtraId, iQty, cPrice, bActive) values (1, 7, 2, 2, 1, 60, 1)");
			L.Mdb.ExecuteSQL("insert into PackageLines (iItemId, iPackageId, iIndex, iExtraId, iQty, cPrice, bActive) values (1, 7, 3, 3, 1, 99, 0)");
			L.Mdb.ExecuteSQL("insert into ItemPrice (iItemId, iLineId, iSubItemId, iPackageId) values (1, 1, 1, 7)");
			L.Mdb.ExecuteSQL("insert into ItemPrice (iItemId, iLineId, iSubItemId, iPackageId) values (1, 2, 1, 7)");
			L.Mdb.ExecuteSQL("insert into ItemPrice (iItemId, iLineId, iSubItemId, iPackageId) values (1, 3, 2, 7)");
			L.Mdb.ExecuteSQL("insert into ItemPrice (iItemId, iLineId, iSubItemId, iPackageId) values (1, 4, 3, 8)");

			Assert.Equal(2, L.Db.dsPackageHeader(1, 0).Tables[0].Rows.Count);
			Assert.Single(L.Db.dsPackageHeader(1, 8).Tables[0].Rows);
			// Only active lines return, so 99 is absent.
			Assert.Equal(new[] { 40m, 60m }, L.Db.dsPackageLines(1, 7).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["cPrice"])).OrderBy(c => c));
			// The map is keyed by sub-item id, so sub-item 1 appears once even though two price
			// rows name it. An unknown package gives an empty map.
			Assert.Equal(new[] { 1, 2 }, L.Mdb.dicPackageRooms(1, 7).Keys.OrderBy(i => i));
			Assert.Equal(new[] { 3 }, L.Mdb.dicPackageRooms(1, 8).Keys);
			Assert.Empty(L.Mdb.dicPackageRooms(1, 9));
			Assert.Equal(4, L.Db.dsItemPrice(1, 0).Tables[0].Rows.Count);
			Assert.Equal(2, Convert.ToInt32(L.Db.dsItemPrice(1, 3).Tables[0].Rows.Cast<DataRow>().Single()["iSubItemId"]));

			L.Mdb.ExecuteSQL("insert into ResTerms (iItemId, iLineId) values (1, 1)");
			L.Mdb.ExecuteSQL("insert into ResTerms (iItemId, iLineId) values (1, 2)");
			// dsSwitch reads the named table for the item. A null array returns every row, and
			// each name and value pair in the array narrows the result.
			Assert.Equal(2, L.Db.dsSwitch(1, "ResTerms", null).Tables[0].Rows.Count);
			Assert.Single(L.Db.dsSwitch(1, "ResTerms", new[] { "iLineId", "2" }).Tables[0].Rows);
			Assert.Single(L.Db.dsSwitch(1, "ResTerms", new[] { "iLineId", "2", "iItemId", "1" }).Tables[0].Rows);
			L.Mdb.ExecuteSQL("insert into TaxSettings (iItemId, iLineId, sDesc) values (1, 1, 'VAT')");
			L.Mdb.ExecuteSQL("insert into TaxSettings (iItemId, iLineId, sDesc) values (1, 2, 'City tax')");
			Assert.Equal("City tax", L.Db.dsTaxSettings(1, 2).Tables[0].Rows[0]["sDesc"]);
			L.Mdb.ExecuteSQL("insert into PriceLevels (iItemId, iPriceLevel, bVirtual) values (1, 1, 0)");
			L.Mdb.ExecuteSQL("insert into PriceLevels (iItemId, iPriceLevel, bVirtual) values (1, 2, 1)");
			Assert.Equal(2, L.Db.dsPriceLevels(1).Tables[0].Rows.Count);
			Assert.True(Convert.ToBoolean(L.Db.dsPriceLevels(1, 2).Tables[0].Rows[0]["bVirtual"]));
			L.Mdb.ExecuteSQL("insert into ItemSalePrice (iItemId) values (1)");
			L.Mdb.ExecuteSQL("insert into ItemSalePrice (iItemId) values (2)");
			// Item 1 matches one row, while item 0 returns the rows of every item, here 2.
			Assert.Single(L.Db.dsSales(1).Tables[0].Rows);
			Assert.Equal(2, L.Db.dsSales(0).Tables[0].Rows.Count);
		}

		[Fact]
		public void PackageLinesAreSummedForThePackageAsked()
		{
			L.Mdb.ExecuteSQL("insert into PackageLines (iItemId, iPackageId, iIndex, iExtraId, iQty, cPrice, bActive) values (1, 5, 1, 1, 1, 300, 1)");
			L.Mdb.ExecuteSQL("insert into PackageLines (iItemId, iPackageId, iIndex, iExtraId, iQty, cPrice, bActive) values (1, 5, 2, 2, 1, 91, 1)");
			L.Mdb.ExecuteSQL("insert into PackageLines (iItemId, iPackageId, iIndex, iExtraId, iQty, cPrice, bActive) values (1, 6, 1, 1, 1, 40, 1)");
			// Only package 5's lines are summed: 300 + 91 = 391, and package 6's 40 is left out.
			Assert.Equal(391m, Convert.ToDecimal(L.Db.dsSwitch(1, "Sum_PackageLines", new[] { "iPackageId", "5" }).Tables[0].Rows[0][0]));
		}
	}
	/// <summary>Coupon types, coupons used on room lines and extras, invoice links, reports.</summary>
	public class CouponsTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		public CouponsTests()
		{
			CClientData.Item(L);
			// Desktop mode is set here, and the invoice-line update in the first test passes no
			// service.
			L.Token.eAppMode = AppMode.Desktop;
			// Orders 10 and 11 use coupon 1 no. A1 on a room line; order 12 uses it on an extra.
			CClientData.Order(L, 10, 1, 1, "2024-05-10", "2024-05-11");
			CClientData.Order(L, 11, 1, 2, "2024-05-20", "2024-05-21");
			// Every reservation line is marked as using a coupon.
			L.Mdb.ExecuteSQL("update Reservations set bCoupon = 1");
			RoomCoupon(10, 1, "A1");
			RoomCoupon(11, 1, "A1");
			AddsCoupon(20, 12, 1, "A1", "2024-05-15");
			AddsCoupon(21, 13, 2, "B7", "2024-05-16");
		}

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Adds a room-line coupon as a ResLinesLines row of type 1. The row holds the coupon id as
		/// its value, the number as its text, and a link to the reservation line.
		/// </summary>
		void RoomCoupon(int iLineId, int iCouponId, string sNo)
		{
			L.Mdb.ExecuteSQL(string.Format("insert into ResLinesLines (iItemId, iLineId, iReservationLineId, iLineType, iValue, sValue) values (1, 1, {0}, 1, {1}, '{2}')", iLineId, iCouponId, sNo));
		}

		/// <summary>
		/// Adds one unit of extra 1 on the given order, with its coupon id, coupon number and date
		/// of use.
		/// </summary>
		void AddsCoupon(int iLineId, int iOrderId, int iCouponId, string sNo, string dtValue)
		{
			L.Mdb.ExecuteSQL(string.Format("insert into Adds (iItemId, iLineId, iOrderId, iLineType, iLineStatus, iExtraId, iQty, iCouponId, sCouponNo, dtValue) values (1, {0}, {1}, 0, 1, 1, 1, {2}, '{3}', '{4}')", iLineId, iOrderId, iCouponId, sNo, dtValue));
		}

		/// <summary>
		/// An active coupon type on item 1, valid for the whole year, with an empty code and
		/// benefit id.
		/// </summary>
		static CCouponType Type(string sDesc, decimal cValue)
		{
			return new CCouponType { iItemId = 1, sDesc = sDesc, cCouponValue = cValue, bActive = true, sCouponCode = "", sBenefitId = "", dtStart = new DateTime(2024, 1, 1), dtEnd = new DateTime(2024, 12, 31) };
		}

		[Fact]
		public void CouponTypesAreSavedAndCouponsTracedToOrdersAndInvoices()
		{
			// Types receive ids 1 and 2 in insert order. Saving with id 1 updates its description
			// and value, so the count stays at 2.
			Assert.Equal(1, L.Db.InsUpd_CouponType(Type("Spa voucher", 200m)));
			Assert.Equal(2, L.Db.InsUpd_CouponType(Type("Dinner", 80m)));
			CCouponType Spa = Type("Spa voucher 2024", 250m);
			Spa.iCouponId = 1;
			Assert.Equal(1, L.Db.InsUpd_CouponType(Spa));
			Assert.Equal(2, L.Db.dsCouponTypes(1).Tables[0].Rows.Count);
			DataRow drSpa = L.Db.dsCouponTypes(1, 1).Tables[0].Rows.Cast<DataRow>().Single();
			Assert.Equal("Spa voucher 2024", drSpa["sDesc"]);
			Assert.Equal(250m, Convert.ToDecimal(drSpa["cCouponValue"]));
			// The dictionary key is the item id, an underscore, then the coupon id.
			Assert.Equal("Dinner", L.Mdb.dicCouponTypes(false, 1)["1_2"].sDesc);

			L.Mdb.ExecuteSQL("insert into CouponHeader (iItemId, iCouponId, iSeriesId, bDynamicSeries) values (1, 1, 3, 1)");
			// The series description joins the type's current description with the series number.
			CCouponSeries Series = new CCouponSeries();
			Series.Fill(L.Token, 1, 3, L.Mdb);
			Assert.Equal("Spa voucher 2024 - SeriesNo. 3", Series.sDesc);
			Assert.True(Series.bDynamicSeries);
			Assert.Single(L.Db.dsCouponHeader(1, 1).Tables[0].Rows);

			// Used by the other order, not by the order that asks.
			Assert.Equal(11, L.Db.CouponUsed(1, 10, 1, "a1"));
			// The lookup ignores case ('a1' found A1). Each of the two orders sees the other, and
			// an unused number gives 0.
			Assert.Equal(10, L.Db.CouponUsed(1, 11, 1, "A1"));
			Assert.Equal(0, L.Db.CouponUsed(1, 10, 1, "Z9"));
			Assert.Equal(new[] { 12 }, L.Db.dsAddsFormCoupon(1, 1, "A1").Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["iOrderId"])));
			Assert.Equal(2, L.Db.dsAddsFormCoupon(1, 0, "").Tables[0].Rows.Count);

			Assert.True(L.Db.UpdResLinesLines_iCouponInvoiceId(1, 1, 11, 1, 500));
			Assert.True(L.Db.UpdResLinesLines_iCouponInvoiceId(1, 2, 20, 0, 501));
			var Line = new LanvoVio.CCouponInvoiceLine(L.Token, L.Mdb, null) { iItemId = 1, iCouponType = 2, iTblLineId = 21, iInvoiceInternalKey = 502 };
			Assert.True(Line.Upd());
			Assert.Equal("500", L.Mdb.ExecuteScaler("select iCouponInvoiceId from ResLinesLines where iReservationLineId = 11"));
			Assert.Equal("", L.Mdb.ExecuteScaler("select iCouponInvoiceId from ResLinesLines where iReservationLineId = 10"));
			Assert.Equal("501", L.Mdb.ExecuteScaler("select iCouponInvoiceId from Adds where iLineId = 20"));
			Assert.Equal("502", L.Mdb.ExecuteScaler("select iCouponInvoiceId from Adds where iLineId = 21"));

			// Each coupon line records an issued coupon under an internal key. Key 2 is given one
			// sub-line.
			L.Mdb.ExecuteSQL("insert into CouponLines (iItemId, iCouponInternalKey, iCouponId, sCouponNo, iClientId, iAddsLineId) values (1, 1, 1, 'A1', 1, 20)");
			L.Mdb.ExecuteSQL("insert into CouponLines (iItemId, iCouponInternalKey, iCouponId, sCouponNo, iClientId, iAddsLineId) values (1, 2, 2, 'B7', 2, 21)");
			L.Mdb.ExecuteSQL("insert into CouponLinesLines (iItemId, iCouponInternalKey) values (1, 2)");
			// The number lookup ignores case. With both a coupon id and a number, both must match,
			// so coupon 1 with B7 returns nothing. Coupon 1 alone has one line.
			Assert.Equal(2, Convert.ToInt32(L.Db.dsCouponLines(1, "b7").Tables[0].Rows[0]["iCouponInternalKey"]));
			Assert.Empty(L.Db.dsCouponLines(1, 1, "B7").Tables[0].Rows);
			Assert.Single(L.Db.dsCouponLines(1, 1).Tables[0].Rows);
			Assert.Single(L.Db.dsCouponLinesLines(1, 2).Tables[0].Rows);
			Assert.Equal("A1", L.Db.dsCouponLines_By_AddsLineId(1, 20).Tables[0].Rows[0]["sCouponNo"]);

			// Each line turns into text, and the list joins lines with '~'. Parsing the joined
			// text gives two entries, and writing them back gives the same string.
			CCouponInvoiceList List = new CCouponInvoiceList(L.Token, L.Mdb, null);
			List.FromString(Line.ToString() + "~" + Line.ToString());
			Assert.Equal(2, List.lst.Count);
			Assert.Equal(Line.ToString() + "~" + Line.ToString(), List.ToString());
		}

		[Fact]
		public void CouponReportsSplitRoomsExtrasAndCashRegister()
		{
			// Types 1 and 2 are worth 200 and 80. Invoices 500 and 501 are created on the 2nd and
			// 3rd of June with no cash register; 502 is created on the 4th at register 2.
			L.Db.InsUpd_CouponType(Type("Spa voucher", 200m));
			L.Db.InsUpd_CouponType(Type("Dinner", 80m));
			L.Mdb.ExecuteSQL("insert into InvoiceHeader (iItemId, iInvoiceInternalKey, iInvoiceId, dtCreated, iCashRegistrNo) values (1, 500, 1, '2024-06-02 10:00:00', 0)");
			L.Mdb.ExecuteSQL("insert into InvoiceHeader (iItemId, iInvoiceInternalKey, iInvoiceId, dtCreated, iCashRegistrNo) values (1, 501, 2, '2024-06-03 10:00:00', 0)");
			L.Mdb.ExecuteSQL("insert into InvoiceHeader (iItemId, iInvoiceInternalKey, iInvoiceId, dtCreated, iCashRegistrNo) values (1, 502, 3, '2024-06-04 10:00:00', 2)");
			L.Db.UpdResLinesLines_iCouponInvoiceId(1, 1, 11, 1, 500);
			L.Db.UpdResLinesLines_iCouponInvoiceId(1, 2, 20, 0, 501);
			L.Db.UpdResLinesLines_iCouponInvoiceId(1, 2, 21, 0, 502);
			DateTime d1 = new DateTime(2024, 5, 1), d2 = new DateTime(2024, 6, 30);

			// By invoice date (the default): only invoiced coupons.
			DataRow drRoom = L.Db.dsRptCoupons_Rooms(1, 1, d1, d2).Tables[0].Rows.Cast<DataRow>().Single();
			Assert.Equal(11, Convert.ToInt32(drRoom["iOrderId"]));
			Assert.Equal(200m, Convert.ToDecimal(drRoom["cCouponValue"]));
			Assert.Equal(new[] { 20 }, L.Db.dsRptCoupons_Adds(1, 1, d1, d2).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["iLineId"])));
			DataRow drCash = L.Db.dsRptCoupons_CashRegistr(1, 1, d1, d2).Tables[0].Rows.Cast<DataRow>().Single();
			Assert.Equal("B7", drCash["sCouponNo"]);
			Assert.Equal(80m, Convert.ToDecimal(drCash["cCouponValue"]));
			// A range ending on the 1st leaves out invoice 500, which was created on the 2nd.
			Assert.Empty(L.Db.dsRptCoupons_Rooms(1, 1, d1, new DateTime(2024, 6, 1)).Tables[0].Rows);

			// By reservation date: every room coupon in the range, invoiced or not.
			L.Db.SetParam(1, "RptCoupons_bValByRes", true.ToString());
			// Order 10 now appears although it was never invoiced. A range ending on the 15th
			// drops order 11, which starts on the 20th.
			Assert.Equal(new[] { 10, 11 }, L.Db.dsRptCoupons_Rooms(1, 1, d1, d2).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["iOrderId"])));
			Assert.Equal(new[] { 10 }, L.Db.dsRptCoupons_Rooms(1, 1, d1, new DateTime(2024, 5, 15)).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["iOrderId"])));

			// Invoices 500 and 501 each have a line that refers to 10 with base document type 100.
			// Invoice 502's line has type 200.
			L.Mdb.ExecuteSQL("insert into InvoiceLines (iItemId, iInvoiceInternalKey, iLineId, iRefId, iBaseDocType) values (1, 500, 1, 10, 100)");
			L.Mdb.ExecuteSQL("insert into InvoiceLines (iItemId, iInvoiceInternalKey, iLineId, iRefId, iBaseDocType) values (1, 501, 1, 10, 100)");
			L.Mdb.ExecuteSQL("insert into InvoiceLines (iItemId, iInvoiceInternalKey, iLineId, iRefId, iBaseDocType) values (1, 502, 1, 11, 200)");
			// With a date before both invoices, a single row returns, on invoice 501, the later of
			// the two type-100 lines that refer to 10. With the 4th, after both were created,
			// nothing returns.
			DataRow drLast = L.Db.dsInvoiceLines_By_iBaseDocType_dtCreated(1, 100, new DateTime(2024, 6, 1)).Tables[0].Rows.Cast<DataRow>().Single();
			Assert.Equal(10, Convert.ToInt32(drLast["iRefId"]));
			Assert.Equal(501, Convert.ToInt32(drLast["iInvoiceInternalKey"]));
			Assert.Empty(L.Db.dsInvoiceLines_By_iBaseDocType_dtCreated(1, 100, new DateTime(2024, 6, 4)).Tables[0].Rows);
		}
	}
}
