/*
 * Checks that order, invoice and offline-upload writes made through CWebService reach the shared
 * CServer with the values they were built with. Each test notes the length of the server's request
 * log before it acts, and CRequests reads only the lines after that mark. Each line is split on
 * tabs into a method name and name=value arguments, and object arguments are parsed as XML to pick
 * out element values in document order. The server classes share the "Server" collection, so xUnit
 * does not run them in parallel, and every log line after the mark comes from the current test.
 * PreUpsertModelTests and the counting half of UploadTests seed a fresh CLocalDb with SQL and read
 * it back through its own methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using EZCommon;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// What a write sent to the stand-in: the arguments of its request-log lines, and the values of
	/// the elements of an object argument (serialised as XML).
	/// </summary>
	static class CRequests
	{
		/// <summary>The arguments of the requests of one method, logged after iSkip lines.</summary>
		public static List<Dictionary<string, string>> Of(CServer S, int iSkip, string sMethod)
		{
			// Skips the first iSkip log lines, splits each remaining line on tabs and keeps the
			// lines whose first field equals sMethod. Every later field must contain '=': the key
			// is the text before the first '=' and the value is the rest, so a value that itself
			// contains '=' stays whole. Results keep log order, so for two calls lstOrders[0] is
			// the first call.
			return S.Requests().Skip(iSkip).Select(s => s.Split('\t')).Where(a => a[0] == sMethod)
				.Select(a => a.Skip(1).ToDictionary(s => s.Substring(0, s.IndexOf('=')), s => s.Substring(s.IndexOf('=') + 1))).ToList();
		}

		/// <summary>
		/// Used as an assertion: Single throws unless the method was logged exactly once after the
		/// mark, so calling the same write twice in one test would fail here.
		/// </summary>
		public static Dictionary<string, string> One(CServer S, int iSkip, string sMethod)
		{
			return Of(S, iSkip, sMethod).Single();
		}

		/// <summary>The values of the named elements, in document order.</summary>
		public static string[] Xml(string sXml, string sElement)
		{
			// Matches on LocalName, so any XML namespace on the serialised object is ignored.
			// Descendants walks in document order and flattens nesting, which is why a header
			// value comes out before the values of the lines inside it.
			return XDocument.Parse(sXml).Descendants().Where(e => e.Name.LocalName == sElement).Select(e => e.Value).ToArray();
		}
	}

	/// <summary>Saving, editing and cancelling a whole order through the server.</summary>
	[Collection("Server")]
	public class OrderTests : IDisposable
	{
		/// <summary>
		/// The server comes from the collection fixture and is shared by every test in the
		/// collection, so its log only grows; tests read it from a recorded offset.
		/// </summary>
		readonly CServer S;
		/// <summary>
		/// xUnit creates a new instance of the class for each test, so each test gets its own local
		/// database, disposed in Dispose.
		/// </summary>
		readonly CLocalDb L = new CLocalDb();
		/// <summary>
		/// Built with the local database's token, so calls go to the shared server on behalf of
		/// this test's database.
		/// </summary>
		readonly CWebService W;

		public OrderTests(CServer a_Server)
		{
			S = a_Server;
			W = new CWebService(L.Token);
		}

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Builds a fresh order on every call, so a test may change it (as the Flags test does)
		/// without affecting other tests. The header carries a price of 900 and two room lines
		/// priced 600 and 300. Only the first room has night prices (280 and 320), and there is one
		/// extra of 150. The expected XML sequences in WholeOrderReachesTheServerAsBuilt follow
		/// this layout.
		/// </summary>
		static wsCalrarexClientReservation Order()
		{
			return new wsCalrarexClientReservation
			{
				Header = new wsRes_Header { iItemId = 1, iStatus = 1, iRooms = 2, cPrice = 900m, sRemark = "Family", Flags = new ExtFlags { NotRefundable = true } },
				aLines = new[]
				{
					new wsRes_Room { iSubItemId = 3, iRoomId = 101, dtStart = new DateTime(2025, 5, 1), dtEnd = new DateTime(2025, 5, 3), cPrice = 600m, iAdults = 2,
						aNightPrices = new[] { new wsRes_NightPrice { iIndex = 0, cPrice = 280m }, new wsRes_NightPrice { iIndex = 1, cPrice = 320m } } },
					new wsRes_Room { iSubItemId = 4, iRoomId = 102, dtStart = new DateTime(2025, 5, 1), dtEnd = new DateTime(2025, 5, 2), cPrice = 300m, iAdults = 1 },
				},
				aLinesGroupBy = new wsRes_RoomGroupBy[0],
				aResExtras = new[] { new wsRes_Extra { iExtraId = 7, sDesc = "Breakfast", iQty = 3, cPrice = 150m } },
			};
		}

		[Fact]
		public void WholeOrderReachesTheServerAsBuilt()
		{
			// Marks the log length so that requests logged by earlier tests on the shared server
			// are ignored.
			int iSkip = S.Requests().Length;
			wsInsUpdRes_response r = W.InsUpdRes_NewWay(Order(), false, false, false);

			Assert.Equal(eUpdResError_t.Success, r.eUpdResError);
			string sRes = CRequests.One(S, iSkip, "InsUpdRes2_MutexProtected")["Res"];
			Assert.Equal(new[] { "Family" }, CRequests.Xml(sRes, "sRemark"));
			Assert.Equal(new[] { "true" }, CRequests.Xml(sRes, "NotRefundable"));
			// The two room lines give 3 and 4. A third iSubItemId element, not set in Order(), is
			// serialised as 0.
			Assert.Equal(new[] { "3", "4", "0" }, CRequests.Xml(sRes, "iSubItemId"));
			Assert.Equal(new[] { "2025-05-03T00:00:00", "2025-05-02T00:00:00" }, CRequests.Xml(sRes, "dtEnd"));
			// The nesting explains the order: header 900, first room 600, its nights 280 and 320,
			// second room 300, then the extra 150.
			Assert.Equal(new[] { "900", "600", "280", "320", "300", "150" }, CRequests.Xml(sRes, "cPrice"));
			Assert.Equal(new[] { "Breakfast" }, CRequests.Xml(sRes, "sDesc"));
		}

		[Fact]
		public void OrderWithoutFlagsIsAnUnknownErrorAndIsNotSent()
		{
			int iSkip = S.Requests().Length;
			wsCalrarexClientReservation Res = Order();
			// With Flags removed, the expected result is UnknownError with order id 0 and no
			// InsUpdRes2_MutexProtected request, so the failure happens before anything is sent.
			Res.Header.Flags = null;

			wsInsUpdRes_response r = W.InsUpdRes_NewWay(Res, false, false, false);

			Assert.Equal(eUpdResError_t.UnknownError, r.eUpdResError);
			Assert.Equal(0, r.iOrderId);
			Assert.Empty(CRequests.Of(S, iSkip, "InsUpdRes2_MutexProtected"));
		}

		[Fact]
		public void EditsOfAnOrderReachTheServer()
		{
			int iSkip = S.Requests().Length;
			W.UpdResHeader(2, 1, new solribex.wsRes_Header_2 { iOrderId = 20, sRemark = "Late arrival", Flags = new solribex.ExtFlags() });
			// Sends the two room lines of Order(). They reach the server as an aRooms XML argument
			// whose iRoomId values are checked below.
			Assert.NotNull(W.UpdResLines(2, 1, true, new[] { 20 }, eOrderLineType_t.Reservation, 1, Order().aLines, false));
			W.UpdResLine(2, 1, 0, true, 20, eOrderLineType_t.Reservation, 1, 3, 10, new DateTime(2025, 5, 1), new DateTime(2025, 5, 4), 2, 1, 0, 900m, 0m, false, 1, 0, 300m, 0m, "", 101, 0, "", "", false, "");
			W.InsUpdResExtra(2, 1, 0, true, 20, eOrderLineType_t.Reservation, 1, 10, 7, 0, "Dinner", 240m, 0m, 2, 120m, 0m, 1, 0, 0m, 0, 0m, 0, 1, new DateTime(2025, 5, 1), "", false, 0, 0, "");
			W.DelResExtra(1, 20, 11, true);
			W.InsUpd_ResLinesLines(1, 10, 20, 1, 1, 1, 0, 9, "C-9", true, "");
			W.InsUpd_AddsLinesLines(1, 11, 1, 1, 9, "V-9", 0);
			W.UpdResColumn(1, 20, 0, "sRemark", "VIP");
			W.ReCalcOrderPrice(1, 20, 0);
			Assert.True(W.CancelReservation(1, 20, eOrderLineType_t.Reservation, 2, true));
			Assert.True(W.RevivedReservation(1, 20, eOrderLineType_t.Reservation, 2, true));
			Assert.Equal(0, W.GetiReservationsLineId(1, 20, 0, 1));  // a read: the stand-in knows no line

			// Each check uses One, so every edit above must have produced exactly one request of
			// its method name since the mark.
			Assert.Equal(new[] { "Late arrival" }, CRequests.Xml(CRequests.One(S, iSkip, "UpdResHeader")["Header"], "sRemark"));
			Assert.Equal(new[] { "101", "102" }, CRequests.Xml(CRequests.One(S, iSkip, "UpdResLine215")["aRooms"], "iRoomId"));
			Assert.Equal("2025-05-04T00:00:00", CRequests.One(S, iSkip, "UpdResLine214")["dtEnd"]);
			Assert.Equal("240", CRequests.One(S, iSkip, "InsUpdResExtra307")["cAdds"]);
			Assert.Equal("11", CRequests.One(S, iSkip, "DelResExtra210")["iLineId"]);
			Assert.Equal("C-9", CRequests.One(S, iSkip, "InsUpd_ResLinesLines212")["sValue"]);
			Assert.Equal("V-9", CRequests.One(S, iSkip, "InsUpd_AddsLinesLines")["sValue"]);
			Assert.Equal("VIP", CRequests.One(S, iSkip, "UpdResColumn")["sValue"]);
			Assert.Equal("20", CRequests.One(S, iSkip, "ReCalcOrderPrice")["iOrderId"]);
			Assert.Equal("2", CRequests.One(S, iSkip, "CancelReservation211")["iUpdateby"]);
			Assert.Equal("20", CRequests.One(S, iSkip, "RevivedReservation")["iOrderId"]);
		}
	}

	/// <summary>The look-ups PreUpsertModel gives the upsert validator, from the local database.</summary>
	public class PreUpsertModelTests : IDisposable
	{
		/// <summary>
		/// One local database per test, seeded by Model() and disposed after the test.
		/// </summary>
		readonly CLocalDb L = new CLocalDb();

		public void Dispose() { L.Dispose(); }

		EzApi.Iface.IPreUpsertModel Model(int? iClientId)
		{
			foreach (string s in new[]
			{
				"insert into tblSIRoomsNames (iItemId, iSubItemId, iRoomId, sRoomName, iSort) values (1, 3, 101, 'Sea 101', 1), (1, 4, 102, 'Garden 102', 2), (2, 3, 201, 'Other', 1)",
				"insert into ItemPrice (iItemId, iLineId, iSubItemId, iPackageId) values (1, 1, 3, 5), (1, 2, 4, 5), (1, 3, 3, 6), (1, 4, 4, 0), (2, 5, 4, 6)",
				"insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId) values (1, 10, 20, 0, 3), (1, 11, 21, 0, 4)",
				"insert into RoomingList (iItemId, iReservationsLineId, sClientName) values (1, 10, 'Dana')",
				"insert into tblJoins (iItemId, iJoinType, iLeftId, iRightId, bActive, sText) values (1, 2, 7, 1, 1, '12'), (1, 2, 7, 2, 1, '')",
				"insert into CouponTypes (iItemId, iCouponId, sDesc, iCouponCompanyId) values (1, 9, 'Club', 44)",
				"insert into Dictionary (sKey, iLang, sTranslation) values ('Room', 1, 'Chambre')",
				"insert into Msgs (iLineId, iLang, sBody) values (3, 1, 'Fully booked')",
				"insert into Params (iItemId, sParam, sValue) values (1, 'CustField_bMandatory_1', 'True')",
				"insert into Items (iItemId, sName, iParentItemId) values (1, 'Hotel', 1)",
				"insert into Clients (iItemId, iClientId, sFullName, sTel1, sEmailAdd, iCountryId, sID) values (1, 33, 'Dana', '050-1', 'dana@example.org', 7, '123'), (1, 34, 'Avi', '050-2', 'avi@example.org', 8, '456')",
			})
				Assert.True(L.Mdb.ExecuteSQL(s), s);
			EzModel.Data.Entity.Order Order = new EzModel.Data.Entity.Order
			{
				ItemId = 1, OrderId = 20, LineType = 0, ClientId = iClientId,
				Rooms = new List<OrderRoom> { new OrderRoom { LineId = 10, Extras = new List<Extra> { new Extra { LineId = 1 } } }, new OrderRoom { LineId = 12 } },
				Extras = new List<Extra> { new Extra { LineId = 2 } },
			};
			return new PreUpsertModel(L.Mdb) { Request = new UpsertOrderRequest { ItemId = 1, Order = Order }, Order = Order, Token = L.Token };
		}

		[Fact]
		public void ModelReadsItsLookUpsFromTheLocalDb()
		{
			EzApi.Iface.IPreUpsertModel M = Model(33);

			// Only the item 1 rooms are listed; the item 2 row "Other" is left out.
			Assert.Equal(new[] { "Sea 101", "Garden 102" }, M.RoomNames.Tables[0].Rows.Cast<DataRow>().Select(r => r["sRoomName"].ToString()));
			// Package keys come from the ItemPrice rows of item 1: packages 5 and 6. The row with
			// package 0 does not add a key, and item 2's package 6 row for sub-item 4 is not
			// included in package 6.
			Assert.Equal(new[] { 5, 6 }, M.PackageRooms.Keys.OrderBy(i => i));
			Assert.Equal(new[] { 3, 4 }, M.PackageRooms[5].Keys.OrderBy(i => i));
			Assert.Equal(new[] { 3 }, M.PackageRooms[6].Keys);
			Assert.True(M.HasRomingList);
			// Read from the tblJoins row with left id 7 and right id 1, whose text '12' is
			// returned as the number 12.
			Assert.Equal(12, M.Inventory(7, 1));
			Assert.Equal(44, M.CouponCompany(9));
			Assert.Equal("Chambre", M.Translate("Room", 1));
			Assert.Equal("Fully booked", M.Translate(3, 1));
			// Comes from the Params row CustField_bMandatory_1 whose text value is 'True'.
			Assert.True(M.MandatoryCustField_1);
			// The keys are the line ids of the order's rooms (10 and 12), including 12, which has
			// no Reservations row.
			Assert.Equal(new[] { 10, 12 }, M.Rooms.Keys);
			Assert.Equal(new[] { 1, 2 }, M.Extras.Keys);
			// Contact details come from client 33, the order's client; client 34 is seeded as
			// well, so a wrong client would change these values.
			Assert.Equal("dana@example.org", M.EMail);
			Assert.Equal("050-1", M.Tel);
			Assert.Equal(7, M.Country);
			Assert.Equal("123", M.ID);
		}

		[Fact]
		public void MissingDataTakesTheModelsOwnBranches()
		{
			// A client id of 0 on the order exercises the empty paths checked below.
			EzApi.Iface.IPreUpsertModel M = Model(0);

			Assert.Null(M.Client);                        // no client on the order
			Assert.Equal(0, M.Inventory(7, 2));           // a join row with an empty text
			Assert.Null(M.Inventory(7, 3));               // no join row for that many days
			Assert.Equal("Lobby", M.Translate("Lobby", 1)); // no translation: the key itself
			Assert.Equal("Msg_4", M.Translate(4, 1));     // no message
			Assert.Equal(0, M.CouponCompany(8));          // no such coupon type
			Assert.False(M.MandatoryCustField_0);         // no such parameter
			Assert.Empty(M.SeatSettings);
		}
	}

	/// <summary>Issuing invoices and receipts through the server.</summary>
	[Collection("Server")]
	public class OrderInvoiceTests : IDisposable
	{
		/// <summary>
		/// Shared server from the collection fixture; requests are read from a recorded offset.
		/// </summary>
		readonly CServer S;
		/// <summary>
		/// A fresh local database per test, which supplies the token used by W.
		/// </summary>
		readonly CLocalDb L = new CLocalDb();
		readonly CWebService W;

		public OrderInvoiceTests(CServer a_Server)
		{
			S = a_Server;
			W = new CWebService(L.Token);
		}

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Builds a consistent invoice. The header amount 750 equals the line amounts 600 + 150 and
		/// also the tender amounts 500 + 250. Both lines point to base document 20, the header's
		/// order.
		/// </summary>
		static CDBLinkInvoice Invoice()
		{
			CDBLinkInvoice Inv = new CDBLinkInvoice();
			Inv.Header.iItemId = 1;
			Inv.Header.iResItemId = 1;
			Inv.Header.iInvoiceType = 1;
			Inv.Header.iClientId = 33;
			Inv.Header.iOrderId = 20;
			Inv.Header.cAmount = 750m;
			Inv.Header.sRemark = "Stay 1-3 May";
			Inv.lstLines.Add(new CDBLinkInvoiceLines { iLineId = 1, sDesc = "Room 101", iQty = 2, cUnitPrice = 300m, cAmount = 600m, iBaseDocType = 100, iBaseDocId = 20 });
			Inv.lstLines.Add(new CDBLinkInvoiceLines { iLineId = 2, sDesc = "Breakfast", iQty = 3, cUnitPrice = 50m, cAmount = 150m, iBaseDocType = 100, iBaseDocId = 20 });
			Inv.lstTender.Add(new CDBLinkInvoiceTender { iLineId = 1, iTenderId = 1, cAmount = 500m, sDetails = "cash" });
			Inv.lstTender.Add(new CDBLinkInvoiceTender { iLineId = 2, iTenderId = 3, cAmount = 250m, sDetails = ";;;;4580" });
			return Inv;
		}

		[Fact]
		public void InvoiceReachesTheServerWithItsLinesAndTenders()
		{
			int iSkip = S.Requests().Length;

			// The second argument picks the request: with 1 the test expects
			// InsInvoice_ReturnDS_for_Insert_1, with 0 InsInvoice_NewWay2, each logged once. The
			// third argument, 7, arrives as iClientVersion.
			Assert.NotNull(W.InsInvoice_NewWay(Invoice(), 1, 7));
			Assert.NotNull(W.InsInvoice_NewWay(Invoice(), 0, 7));

			Dictionary<string, string> Ins = CRequests.One(S, iSkip, "InsInvoice_ReturnDS_for_Insert_1");
			Assert.Equal("7", Ins["iClientVersion"]);
			string sInv = Ins["Invoice"];
			Assert.Equal(new[] { "Stay 1-3 May" }, CRequests.Xml(sInv, "sRemark"));
			Assert.Equal(new[] { "33" }, CRequests.Xml(sInv, "iClientId"));
			Assert.Equal(new[] { "Room 101", "Breakfast" }, CRequests.Xml(sInv, "sDesc"));
			// Document order gives the header amount first, then the two lines, then the two
			// tenders.
			Assert.Equal(new[] { "750", "600", "150", "500", "250" }, CRequests.Xml(sInv, "cAmount"));
			Assert.Equal(new[] { "cash", ";;;;4580" }, CRequests.Xml(sInv, "sDetails"));
			Assert.Equal(new[] { "Room 101", "Breakfast" }, CRequests.Xml(CRequests.One(S, iSkip, "InsInvoice_NewWay2")["Invoice"], "sDesc"));
		}

		[Fact]
		public void InvoicePartsAndLinksReachTheServer()
		{
			int iSkip = S.Requests().Length;
			CDBLinkInvoice Inv = Invoice();
			// The internal key identifies the existing invoice that
			// InsInvoice_AddLinesToExistingInvoice adds lines to.
			Inv.Header.iInvoiceInternalKey = 400;

			Assert.True(W.InsInvoice_AddLinesToExistingInvoice(Inv));
			// The id returned here is the key the following calls for lines, tender and InsInvoice
			// are given, so the header must be inserted first.
			int iIHLineId = W.InsInvoiceHeader(1, 1, 0, 1, 33, 750m, 0m, 0m, 0m, 20, 101, "Header only", 1, 1m, 1, false, new DateTime(2025, 5, 3, 10, 0, 0), false, false, 0m, new DateTime(2025, 5, 3), new DateTime(2025, 5, 3), "", 10, 1, 0);
			Assert.True(W.InsInvoiceLines(1, 1, iIHLineId, 1, "Room 101", 600m, 2, 300m, 0m, 10, 0, 1, 100, 20, 0, 101, 0, 1, 1m, 0m));
			Assert.True(W.InsInvoiceTender(1, iIHLineId, 1, 1, 600m, "cash", 1, 1m));
			W.InsInvoice(2, 1, 1, iIHLineId, 1, 1);
			W.InsInvoice_OffLineToOnLine(1, 1, 9, 400, true, false, iIHLineId, 1, 1);
			Assert.True(W.InsInvoice_UpdIHRemark(1, 400, 9, "Corrected"));
			W.JoinInvoiceToReservation(1, 1, 20, 400, 1);
			Assert.Equal(0, W.InvoiceCount(1));  // a read: the stand-in holds no invoice

			// The header carries 400. Four more iInvoiceInternalKey elements, which Invoice()
			// leaves unset, are serialised as 0.
			Assert.Equal(new[] { "400", "0", "0", "0", "0" }, CRequests.Xml(CRequests.One(S, iSkip, "InsInvoice_AddLinesToExistingInvoice")["Invoice"], "iInvoiceInternalKey"));
			// The creation time goes as a plain "yyyy-MM-dd HH:mm:ss" string argument, unlike the
			// XML dates, which use the ISO form with a 'T'.
			Assert.Equal("2025-05-03 10:00:00", CRequests.One(S, iSkip, "InsInvoiceHeader218")["sdtCreated"]);
			Assert.Equal("Room 101", CRequests.One(S, iSkip, "InsInvoiceLines211")["sDesc"]);
			Assert.Equal(iIHLineId.ToString(), CRequests.One(S, iSkip, "InsInvoiceTender210")["iIHLineId"]);
			Assert.Equal(iIHLineId.ToString(), CRequests.One(S, iSkip, "InsInvoice211")["iIHLineId_OnTemp"]);
			Assert.Equal("9", CRequests.One(S, iSkip, "InsInvoice_OffLineToOnLine")["iInvoiceId"]);
			Assert.Equal("Corrected", CRequests.One(S, iSkip, "InsInvoice_UpdIHRemark")["sRemark"]);
			Assert.Equal("400", CRequests.One(S, iSkip, "JoinInvoiceToReservation2")["iInvoiceInternalKey"]);
		}

		[Fact]
		public void InvoiceWithoutLinesIsNotSent()
		{
			int iSkip = S.Requests().Length;
			CDBLinkInvoice Inv = Invoice();
			// With no line list, InsInvoice_NewWay returns null and nothing is logged.
			Inv.lstLines = null;

			Assert.Null(W.InsInvoice_NewWay(Inv, 1, 7));
			Assert.Empty(CRequests.Of(S, iSkip, "InsInvoice_ReturnDS_for_Insert_1"));
		}
	}

	/// <summary>Counting the reservations made offline and uploading them.</summary>
	[Collection("Server")]
	public class UploadTests : IDisposable
	{
		/// <summary>
		/// Shared server from the collection fixture; requests are read from a recorded offset.
		/// </summary>
		readonly CServer S;
		readonly CLocalDb L = new CLocalDb();
		readonly CWebService W;
		/// <summary>
		/// A fixed day, so which seeded lines count as future does not depend on the machine clock.
		/// </summary>
		static readonly DateTime Today = new DateTime(2025, 5, 10);

		public UploadTests(CServer a_Server)
		{
			S = a_Server;
			W = new CWebService(L.Token);
			foreach (string s in new[]
			{
				// Local (bForceOffLine) lines of orders 7 and 9 of item 1, one ended before today, one
				// cancelled, one from the server; and a local one of item 2.
				"insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iStatus, iSubItemId, iRoomId, iLineStatus, dtStart, dtEnd, cPrice, bForceOffLine) values "
					+ "(1, 1, 7, 0, 1, 3, 101, 1, '2025-05-10', '2025-05-12', 600, 1), (1, 2, 7, 0, 1, 4, 102, 1, '2025-05-10', '2025-05-11', 300, 1), "
					+ "(1, 3, 9, 0, 1, 3, 103, 1, '2025-06-01', '2025-06-03', 640, 1), (1, 4, 5, 0, 1, 3, 104, 1, '2025-05-01', '2025-05-09', 900, 1), "
					+ "(1, 5, 8, 0, 1, 3, 105, 0, '2025-05-20', '2025-05-22', 500, 1), (1, 6, 6, 0, 1, 3, 106, 1, '2025-05-20', '2025-05-22', 500, 0), "
					+ "(2, 1, 4, 0, 1, 3, 201, 1, '2025-05-20', '2025-05-22', 500, 1)",
				"insert into Clients (iItemId, iClientId, sFullName, sTel1, sEmailAdd) values (1, 33, ' Dana Levi ', '050-1', 'dana@example.org'), (1, 34, 'Avi Cohen', '050-2', 'avi@example.org')",
			})
				Assert.True(L.Mdb.ExecuteSQL(s), s);
			// Only orders 7 and 9 get Orders rows, so the join in
			// LocalReservationsAreCountedAndUploaded returns exactly these two.
			InsOrder(7, 33, 900m);
			InsOrder(9, 34, 640m);
		}

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Every column named in arrZero is written as 0 rather than left null, because
		/// ReplByLocal_Orders reads these columns from the row. A DBNull in one of them throws
		/// InvalidCastException, as the bad-row test shows.
		/// </summary>
		void InsOrder(int iOrderId, int iClientId, decimal cPrice)
		{
			string[] arrZero = { "iUpdateBy", "iLineType", "cVat", "cCommission", "cDiscount", "iPriceLevel", "iAgentId", "iClerkId", "cAgent", "iPayClientId", "iResMode", "iCurrency", "cExchangeRate", "bPriceWithNoVat", "iAdvertiserId", "bMonthly", "iAgentContact", "iOTH_HU", "iTariffType", "iActiveDays", "iContactId", "cTax_0", "cTax_1", "cTax_2", "iMarketingLineId", "iSelfCustFld_0", "iSelfCustFld_1", "iSelfCustFld_2", "iSalesSegment", "iBoardBase", "cPropertyOwnerFixed", "cAgentFixed", "iCallCntr_ItemId", "iCallCntr_ClientId", "iCallCntr_ClerkId" };
			Assert.True(L.Mdb.ExecuteSQL(string.Format("insert into Orders (iItemId, iOrderId, iStatus, iClientId, cPrice, dtStart, dtCreated, sRemark, sPrivateRemark, {0}) values (1, {1}, 1, {2}, {3}, '2025-05-10', '2025-05-02 09:30:00', 'made offline', '', {4})",
				string.Join(", ", arrZero), iOrderId, iClientId, cPrice, string.Join(", ", arrZero.Select(s => "0")))));
		}

		[Fact]
		public void LocalReservationsAreCountedAndUploaded()
		{
			int iSkip = S.Requests().Length;

			Assert.True(L.Mdb.HasFutureLocalReservations(Today));
			Assert.Equal(3, L.Mdb.FutureLocalReservationsCount(Today));   // orders 7 and 9 of item 1, order 4 of item 2
			// Counts orders, not lines: order 7 has two qualifying lines and order 9 one, giving
			// 2. Likewise the total of 3 would be 4 if lines were counted.
			Assert.Equal(2, L.Mdb.CountLocalReservation(1, Today));
			// The lowest qualifying order id of item 1 is 7; order 5 is lower, but its line ended
			// before Today.
			Assert.Equal(7, L.Mdb.MinLocalReservation(1, Today));

			// The client's current name, phone and e-mail are joined in under the sCurr aliases
			// that ReplByLocal_Orders reads alongside the order columns.
			foreach (DataRow dr in L.Mdb.ds("select O.*, C.sFullName as sCurrFullName, C.sTel1 as sCurrTel1, C.sEmailAdd as sCurrEMailAdd from Orders as O inner join Clients as C on C.iItemId = O.iItemId and C.iClientId = O.iClientId order by O.iOrderId").Tables[0].Rows)
				W.ReplByLocal_Orders(dr);
			// Uploads the two lines of order 7 in line-id order; each call must return a positive
			// value.
			foreach (DataRow dr in L.Mdb.ds("select * from Reservations where iItemId = 1 and iOrderId = 7 order by iLineId").Tables[0].Rows)
				Assert.True(W.ReplByLocal_Reservations(1, Convert.ToInt32(dr["iLineId"]), 7, 0, 1, Convert.ToInt32(dr["iSubItemId"]), Convert.ToDateTime(dr["dtStart"]), Convert.ToDateTime(dr["dtEnd"]),
					2, 0, 0, Convert.ToDecimal(dr["cPrice"]), 0m, false, 1, 33, 0m, 0m, "", Convert.ToInt16(dr["iRoomId"]), 0, 2, 1, new DateTime(2025, 5, 2), "", "") > 0);

			List<Dictionary<string, string>> lstOrders = CRequests.Of(S, iSkip, "ReplByLocal_Orders5");
			Assert.Equal(new[] { "7", "9" }, lstOrders.Select(d => d["iOrderId"]));
			Assert.Equal(new[] { "900", "640" }, lstOrders.Select(d => d["cPrice"]));
			// Client 33's full name is stored with surrounding spaces and arrives trimmed in
			// sChkSum_FullName.
			Assert.Equal(new[] { "Dana Levi", "Avi Cohen" }, lstOrders.Select(d => d["sChkSum_FullName"]));
			Assert.Equal("2025-05-02T09:30:00", lstOrders[0]["dtCreated"]);
			List<Dictionary<string, string>> lstLines = CRequests.Of(S, iSkip, "ReplByLocal_Reservations2");
			Assert.Equal(new[] { "101", "102" }, lstLines.Select(d => d["iRoomId"]));
			Assert.Equal(new[] { "2025-05-12T00:00:00", "2025-05-11T00:00:00" }, lstLines.Select(d => d["dtEnd"]));
		}

		[Fact]
		public void NoLocalReservationsAndABadRowTakeTheirBranches()
		{
			int iSkip = S.Requests().Length;
			// A day after every seeded line's end, so nothing counts as future.
			DateTime dtLater = new DateTime(2025, 7, 1);

			Assert.False(L.Mdb.HasFutureLocalReservations(dtLater));
			Assert.Equal(0, L.Mdb.FutureLocalReservationsCount(dtLater));
			Assert.Equal(0, L.Mdb.CountLocalReservation(1, dtLater));
			Assert.Equal(0, L.Mdb.MinLocalReservation(1, dtLater));   // no row: the empty scalar gives 0
			Assert.Equal(0, L.Mdb.MinLocalReservation(3, Today));    // an item that does not exist

			// A row with an empty value fails before anything is sent.
			DataRow dr = L.Mdb.ds("select O.*, C.sFullName as sCurrFullName, C.sTel1 as sCurrTel1, C.sEmailAdd as sCurrEMailAdd from Orders as O inner join Clients as C on C.iItemId = O.iItemId and C.iClientId = O.iClientId where O.iOrderId = 7").Tables[0].Rows[0];
			dr["iAgentId"] = DBNull.Value;
			// The exception is raised before the request is logged, so no ReplByLocal_Orders5 line
			// appears.
			Assert.Throws<InvalidCastException>(() => W.ReplByLocal_Orders(dr));
			Assert.Empty(CRequests.Of(S, iSkip, "ReplByLocal_Orders5"));
		}

		[Fact]
		public void OtherOfflineDataIsUploaded()
		{
			int iSkip = S.Requests().Length;

			// Each upload below is checked by One, so each must be logged exactly once after the
			// mark.
			W.ReplByLocal_ResLinesLines(1, 1, 1, 1, 1, 9, "C-9", true, 2, new DateTime(2025, 5, 10), 0, "");
			W.ReplByLocal_Extras(1, 7, 0, 1, 1, 7, 3, "Breakfast", 150m, 0m, 3, 50m, 0m, 1, 0, 0m, 0, 0m, 0, 1, new DateTime(2025, 5, 11), "", 2, false, 0, "", 0);
			W.ReplByLocal_Activity(1, 3, 0, 1, 4, new DateTime(2025, 5, 11, 10, 0, 0), new DateTime(2025, 5, 11, 11, 0, 0), 1, 1, 0, 5, 0);
			W.ReplByLocalCleaningsLines(1, 8, 0, false, 101, 1, new DateTime(2025, 5, 11), 2, 5, 1);
			Assert.False(W.IsOtherTblsAlreadyExists(1));  // the stand-in has no other tables: 0

			Assert.Equal("C-9", CRequests.One(S, iSkip, "ReplByLocal_ResLineslines2")["sValue"]);
			Assert.Equal("150", CRequests.One(S, iSkip, "ReplByLocal_Extras2")["cAdds"]);
			Assert.Equal("2025-05-11T11:00:00", CRequests.One(S, iSkip, "ReplByLocal_Activity_4")["dtEnd"]);
			Assert.Equal("101", CRequests.One(S, iSkip, "ReplByLocalCleaningsLines")["iRoomId"]);
		}
	}
}
