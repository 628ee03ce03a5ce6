/*
 * Tests the local database layer through CDBInterface (L.Db), the lower-level L.Mdb and helper
 * classes for rooms, room-info lines, users and the item cache, each on a fresh CLocalDb seeded
 * with SQL. Sql() runs the inserts, and Property() and Reservations() build shared fixtures that a
 * test must call before reading. PropertyServerTests builds a CDBInterface over the same local
 * database plus a CWebService bound to the shared CServer. It reads the server's request log from
 * an offset to tell which writes reach the server, which also land locally, and which stay on one
 * side. The expected counts and orderings are worked out from the seeded rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EZCommon;
using EzModel.Data.Types;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// The property and its rooms, room and reception status,
	/// parameters, dictionary and messages, users, each through CDBInterface and
	/// the classes named, on a database made from the shipped schema.
	/// </summary>
	public class PropertyTests : IDisposable
	{
		/// <summary>
		/// A new local database for each test, disposed after it, so seeded rows never leak between
		/// tests.
		/// </summary>
		readonly CLocalDb L = new CLocalDb();

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Asserts each statement and passes the SQL text as the failure message, so a failing
		/// insert names itself.
		/// </summary>
		void Sql(params string[] arrSql)
		{
			foreach (string s in arrSql)
				Assert.True(L.Mdb.ExecuteSQL(s), s);
		}

		/// <summary>
		/// Item 1 is its own parent; item 2 hangs under item 1 and invoices through item 3. Item 1
		/// has branches 1 and 2. Its sub-items are 10 (branch 1, English name "Double"), 11 (branch
		/// 2) and 12 (branch 1, quantity 0); item 2 has sub-item 20. Only item 1 and sub-item 11
		/// get ItemsLang and SubItemsLang rows.
		/// </summary>
		void Property()
		{
			Sql("insert into Items (iItemId, sName, iParentItemId, iRealParentItemId, iChainStatus, iInvoiceItemId) values (1, 'Hotel', 1, 1, 0, 1)",
				"insert into Items (iItemId, sName, iParentItemId, iRealParentItemId, iChainStatus, iInvoiceItemId) values (2, 'Annex', 1, 1, 0, 3)",
				"insert into ItemsLang (iItemId, iLang, sName) values (1, 1, 'Hotel EN')",
				"insert into ItemBranches (iItemId, iItemBranchId, sName) values (1, 1, 'North')",
				"insert into ItemBranches (iItemId, iItemBranchId, sName) values (1, 2, 'South')",
				"insert into SubItems (iItemId, iSubItemId, iItemBranchId, sName, sName_1, iQty, bDorm, iMaxPersons, iSort) values (1, 10, 1, 'Zugi', 'Double', 2, 0, 2, 1)",
				"insert into SubItems (iItemId, iSubItemId, iItemBranchId, sName, iQty, bDorm, iMaxPersons, iSort) values (1, 11, 2, 'Suite', 1, 0, 4, 2)",
				"insert into SubItems (iItemId, iSubItemId, iItemBranchId, sName, iQty, bDorm, iSort) values (1, 12, 1, 'Closed', 0, 0, 3)",
				"insert into SubItems (iItemId, iSubItemId, iItemBranchId, sName, iQty, bDorm) values (2, 20, 0, 'Annex room', 1, 0)",
				"insert into SubItemsLang (iItemId, iSubItemId, iLang, sName) values (1, 11, 1, 'Suite EN')");
		}

		// Who am I, the items, branches, sub-items with their names, countries.
		[Fact]
		public void PropertyItemsAndSubItems()
		{
			Property();
			Sql("insert into Countries (iCountryId, iLang, sName) values (1, 1, 'Israel')",
				"insert into Countries (iCountryId, iLang, sName) values (2, 1, 'France')",
				"insert into Countries (iCountryId, iLang, sName) values (2, 0, 'Tsarfat')");

			CWhoAmI W = L.Db.dsWhoAmI(2);
			Assert.Equal(2, W.iItemId);
			Assert.Equal(1, W.iParentItemId);
			Assert.Equal(3, W.iInvoiceItemId);
			// Item 2, whose parent is item 1, reads as a slave, while item 1, its own parent,
			// reads as head office.
			Assert.True(W.bSlave);
			Assert.True(L.Db.dsWhoAmI(1).bHeadOffice);
			Assert.Equal("Annex", L.Db.dsItem(2).Tables[0].Rows[0]["sName"]);
			// Both items have parent 1, so both are listed for item 1.
			Assert.Equal(2, L.Db.dsItems(1).Tables[0].Rows.Count);
			Assert.Equal(new[] { "North", "South" }, L.Db.dsItemBranches(1, 0).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["sName"]).OrderBy(s => s));
			Assert.Equal("Hotel EN", L.Db.ItemName(1, eLang_t.English));
			// Item 2 has no ItemsLang row, so its English name falls back to sName.
			Assert.Equal("Annex", L.Db.ItemName(2, eLang_t.English));
			Assert.Equal("Hotel", L.Db.ItemName(1, eLang_t.Hebrew));

			// Three sub-items of item 1 (10, 11, 12), two of them in branch 1 (10, 12). With item
			// 0 all four sub-items, including item 2's, are returned.
			Assert.Equal(3, L.Db.dsSubItems(1, 0, 0).Tables[0].Rows.Count);
			Assert.Equal(2, L.Db.dsSubItems(1, 1, 0).Tables[0].Rows.Count);
			Assert.Equal("Suite", L.Db.dsSubItems(1, 0, 11).Tables[0].Rows[0]["sName"]);
			Assert.Equal(4, L.Db.dsSubItems(0, 0, 0).Tables[0].Rows.Count);
			Assert.Equal("Suite EN", L.Db.SubItemName(1, 11, eLang_t.English));
			// Sub-item 10 has no SubItemsLang row, so English uses its sName_1 column, while
			// Hebrew returns sName.
			Assert.Equal("Double", L.Db.SubItemName(1, 10, eLang_t.English));
			Assert.Equal("Zugi", L.Db.SubItemName(1, 10, eLang_t.Hebrew));
			// An unknown sub-item gives an empty string, not null.
			Assert.Equal("", L.Db.SubItemName(1, 99, eLang_t.Hebrew));

			// Branch 1 of item 1 gives 10 and 12; sub-item 12 is included although its quantity is
			// 0.
			Dictionary<int, CSubItemDetails> dic = L.Mdb.dicSubItemList(false, 1, 1);
			Assert.Equal(new[] { 10, 12 }, dic.Keys.OrderBy(i => i));
			Assert.Equal("Double", dic[10].sName_1);
			Assert.Equal(2, dic[10].iMaxPersons);
			Assert.Equal(4, L.Mdb.dicSubItemList(true, 1, 0).Count);

			Assert.Equal(new[] { "France", "Israel" }, L.Db.dsCountries(1, 0).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["sName"]).OrderBy(s => s));
			// Country 2 has rows in two languages; the language argument 0 selects the one row in
			// that language.
			Assert.Equal("Tsarfat", L.Db.dsCountries(0, 2).Tables[0].Rows.Cast<DataRow>().Single()["sName"]);
		}

		// A local Upsert_SubItem updates the sub-item's details; an item that does not exist
		// has no row to read, so WhoAmI throws.
		[Fact]
		public void UpsertSubItemLocallyAndAnUnknownItem()
		{
			Property();
			CSubItemDetails SI = new CSubItemDetails { iItemId = 1, iSubItemId = 11, sName_1 = "Big suite", sResFormName = "S", sColor = "red", iMaxPersons = 5, iMaxAdults = 3, iSort = 7, bAllowOverBooking = true, iItemBranchId = 2 };
			// The local upsert returns 1 and writes straight to SubItems, as the read-back below
			// shows.
			Assert.Equal(1, L.Db.Upsert_SubItem(SI));
			DataRow r = L.Db.dsSubItems(1, 0, 11).Tables[0].Rows[0];
			Assert.Equal("Big suite", r["sName_1"]);
			// The column reads back as a short, so the expected value is cast to short to compare
			// equal.
			Assert.Equal((short)5, r["iMaxPersons"]);
			Assert.True((bool)r["bAllowOverBooking"]);

			Assert.ThrowsAny<Exception>(() => L.Db.dsWhoAmI(9));
		}

		// The item cache reads the item and, on RefreshExtrasList, its extras; an item that
		// does not exist cannot be cached.
		[Fact]
		public void CashRipoRefreshesTheItemExtras()
		{
			Property();
			Sql("insert into ItemExtrasPriceList (iItemId, iExtraId, iExtraType, iSubDeptId, sDesc, cPrice) values (1, 1, 3, 0, 'Breakfast', 50)",
				"insert into ItemExtrasPriceList (iItemId, iExtraId, iExtraType, iSubDeptId, sDesc, cPrice) values (1, 2, 4, 9, 'Spa', 200)",
				"insert into ItemExtrasPriceList (iItemId, iExtraId, iExtraType, sDesc) values (2, 1, 3, 'Other item')",
				"insert into CleanTypes (iItemId, iCleanId, sDesc, sShortDesc) values (1, 1, 'Daily', 'D')",
				"insert into CleanTypes (iItemId, iCleanId, sDesc, sShortDesc) values (1, 2, 'Full', 'F')");
			CCashRipo Ripo = new CCashRipo(L.Token, L.Mdb, eLang_t.English);
			// The indexer caches per item: a second read returns the same instance.
			CItemCashRepo Item = (CItemCashRepo)Ripo[1];
			Assert.Same(Item, Ripo[1]);
			// Extras are not loaded when the item is cached; they appear only after
			// RefreshExtrasList.
			Assert.Empty(Item.ExtrasList.dicExtras);
			Ripo.RefreshExtrasList();
			// Only item 1's extras are loaded, keyed by iExtraId as short; item 2's row is left
			// out.
			Assert.Equal(new short[] { 1, 2 }, Item.ExtrasList.dicExtras.Keys.OrderBy(i => i));
			// iDeptId is filled from the iExtraType column (4) and iSubDeptId from its own column
			// (9).
			Assert.Equal(4, Item.ExtrasList.dicExtras[2].iDeptId);
			Assert.Equal(9, Item.ExtrasList.dicExtras[2].iSubDeptId);
			// Indexed with 2, the list returns the CleanTypes row whose iCleanId is 2.
			Assert.Equal("Full", Item.lstCleanings[2].sDesc);

			Assert.ThrowsAny<Exception>(() => Ripo[9]);
		}

		// Rooms added and updated through CSIRoomOffLine, read by dsRooms, dsRoomNames,
		// dstblSIRoomsNames and CSIRoomsList (which leaves out sub-items of no quantity).
		[Fact]
		public void RoomsSetUp()
		{
			Property();
			// Rooms are built against the local database only, so InsUpd writes locally.
			CSIRoomOffLine R1 = new CSIRoomOffLine(L.Mdb) { iSubItemId = 10, sRoomName = "101", iSort = 2 };
			CSIRoomOffLine R2 = new CSIRoomOffLine(L.Mdb) { iSubItemId = 10, sRoomName = "102", iSort = 1 };
			CSIRoomOffLine R3 = new CSIRoomOffLine(L.Mdb) { iSubItemId = 11, sRoomName = "Suite's", iSort = 3 };
			Assert.True(R1.InsUpd(1));
			Assert.True(R2.InsUpd(1));
			Assert.True(R3.InsUpd(1));
			// New room ids are handed out in insertion order within item 1 (1, 2, 3), whatever the
			// sub-item. Updating R1 keeps its id.
			Assert.Equal(new short[] { 1, 2, 3 }, new[] { R1.iRoomId, R2.iRoomId, R3.iRoomId });
			R1.sRoomName = "101A";
			Assert.True(R1.InsUpd(1));
			R1.iCategories = 6;
			Assert.True(R1.UpdCategories(1));

			DataTable t = L.Db.dsRooms(1, 0, 0, 0).Tables[0];
			Assert.Equal(3, t.Rows.Count);
			Assert.Equal(2, L.Db.dsRooms(1, 0, 10, 0).Tables[0].Rows.Count);
			// The second argument is a branch: branch 2 holds only sub-item 11, so one room.
			Assert.Equal(1, L.Db.dsRooms(1, 2, 0, 0).Tables[0].Rows.Count);
			DataRow r1 = L.Db.dstblSIRoomsNames(1, 1).Tables[0].Rows.Cast<DataRow>().Single();
			Assert.Equal("101A", r1["sRoomName"]);
			Assert.Equal((short)6, r1["iCategories"]);
			// Names come back in iSort order (102 has iSort 1), and a name containing an
			// apostrophe is stored and read back unchanged.
			Assert.Equal(new[] { "102", "101A", "Suite's" }, L.Db.dsRoomNames(1, 0).Tables[0].Rows.Cast<DataRow>().Select(r => r["sRoomName"].ToString()));

			CSIRoomsList List = new CSIRoomsList(L.Mdb);
			List.LoadFromDB(false, L.Mdb, 1);
			CSIRooms[] arr = List.lstSIsRooms.Cast<CSIRooms>().ToArray();
			// Sub-item 12, with quantity 0, is left out; the rooms inside each sub-item also
			// follow iSort.
			Assert.Equal(new[] { 10, 11 }, arr.Select(s => s.iSubItemId));
			Assert.Equal(new[] { "102", "101A" }, arr[0].lstRooms.Cast<CSIRoom>().Select(x => x.sRoomName));
		}

		[Fact]
		public void RoomWrittenOfflineIsListedWithNoCategories()
		{
			Property();
			Assert.True(new CSIRoomOffLine(L.Mdb) { iSubItemId = 10, sRoomName = "101" }.InsUpd(1));
			// A room written with no categories reads back with iCategories 0.
			Assert.Equal(0, L.Mdb.dicRoomsList(true, 1, 0).Values.Single().iCategories);
		}

		// Room-info lines: new lines get the next ids, an empty value marks an existing line
		// deleted, and a new line with no value is not written.
		[Fact]
		public void RoomInfoLines()
		{
			// Room-info lines without a database id take the next id on insert, and the returned
			// value is that id.
			CRoomInfoLine A = new CRoomInfoLine { mdb = L.Mdb, iItemId = 1, iRoomId = 5, iLineType = 1, sValue = "Sea view" };
			CRoomInfoLine B = new CRoomInfoLine { mdb = L.Mdb, iItemId = 1, iRoomId = 5, iLineType = 2, sValue = "Cot", bBold = true };
			Assert.Equal(1, A.InsUpd());
			Assert.Equal(2, B.InsUpd());
			A.sValue = "Garden view";
			Assert.Equal(1, A.InsUpd());
			B.sValue = "";
			// An empty value on an existing line still returns its id; the row is kept and marked
			// deleted, keeping its bBold flag.
			Assert.Equal(2, B.InsUpd());
			// A new line with an empty value returns 0 and writes no row, so the table ends with
			// two rows.
			Assert.Equal(0, new CRoomInfoLine { mdb = L.Mdb, iItemId = 1, iRoomId = 5, sValue = "" }.InsUpd());

			DataTable t = L.Mdb.ds("select * from RoomInfo order by iLineId").Tables[0];
			Assert.Equal(2, t.Rows.Count);
			Assert.Equal("Garden view", t.Rows[0]["sValue"]);
			Assert.True((bool)t.Rows[1]["bDeleted"]);
			Assert.True((bool)t.Rows[1]["bBold"]);
		}

		void Reservations()
		{
			string sToday = DateTime.Today.ToString("yyyy-MM-dd");
			Sql("insert into Orders (iItemId, iOrderId, iLineType, iStatus, iResMode, iRoomStatus) values (1, 100, 0, 1, 7, 0)",
				"insert into Orders (iItemId, iOrderId, iLineType, iStatus, iResMode, iRoomStatus) values (1, 101, 0, 1, 1, 0)",
				"insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iRoomId, iStatus, iLineStatus, iRoomStatus, dtStart, dtEnd) values (1, 1, 100, 0, 10, 1, 1, 1, 0, '" + sToday + "', '" + DateTime.Today.AddDays(2).ToString("yyyy-MM-dd") + "')",
				"insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iRoomId, iStatus, iLineStatus, iRoomStatus, dtStart, dtEnd) values (1, 2, 100, 0, 10, 2, 1, 1, 0, '" + DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd") + "', '" + sToday + "')",
				"insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iRoomId, iStatus, iLineStatus, iRoomStatus, dtStart, dtEnd) values (1, 3, 101, 0, 11, 3, 1, 1, 0, '" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + "', '" + DateTime.Today.AddDays(4).ToString("yyyy-MM-dd") + "')",
				"insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iRoomId, iStatus, iLineStatus, iRoomStatus, dtStart, dtEnd) values (1, 4, 101, 0, 11, 3, 1, 0, 0, '" + sToday + "', '" + sToday + "')");
		}

		// A line's room status, an order's (a line id of 0, only iResMode 7), the reception
		// status of rooms, the status names and today's reservations.
		[Fact]
		public void RoomAndReceptionStatus()
		{
			Reservations();
			Sql("insert into RoomStatus (iItemId, iStatusId, sDesc) values (1, 2, 'Dirty')",
				"insert into RoomStatus (iItemId, iStatusId, sDesc) values (1, 1, null)");
			Assert.True(L.Db.UpdReservation_iRoomStatus(1, 2, eOrderLineType_t.Res, 100, 0, 3, false, 1));
			Assert.Equal("3", L.Mdb.ExecuteScaler("select iRoomStatus from Reservations where iLineId = 2"));
			Assert.Equal("0", L.Mdb.ExecuteScaler("select iRoomStatus from Reservations where iLineId = 1"));
			// With line id 0 the order row is updated. Only order 100, with iResMode 7, takes the
			// status, while order 101 stays 0 although both calls return true.
			Assert.True(L.Db.UpdReservation_iRoomStatus(1, 0, eOrderLineType_t.Res, 100, 0, 4, false, 1));
			Assert.True(L.Db.UpdReservation_iRoomStatus(1, 0, eOrderLineType_t.Res, 101, 0, 4, false, 1));
			Assert.Equal("4", L.Mdb.ExecuteScaler("select iRoomStatus from Orders where iOrderId = 100"));
			Assert.Equal("0", L.Mdb.ExecuteScaler("select iRoomStatus from Orders where iOrderId = 101"));

			DateTime dtNow = new DateTime(2024, 5, 1, 14, 30, 0);
			Assert.True(L.Db.SetRoomReceptionStatus(1, 1, 1, eRoomReceptionStatus_t.Rooming_InHouse, dtNow));
			Assert.True(L.Db.SetRoomReceptionStatus(1, 3, 3, eRoomReceptionStatus_t.Rec_RoomReception, dtNow));
			// A later check-out for the same room updates the row made at check-in, so room 1
			// keeps both times.
			Assert.True(L.Db.SetRoomReceptionStatus(1, 1, 1, eRoomReceptionStatus_t.Rooming_CheckOut, dtNow.AddHours(1)));
			Assert.True(L.Db.SetRoomReceptionStatus(1, 3, 3, eRoomReceptionStatus_t.HK_RoomCleaned, dtNow));
			// Rooms 1 and 3 each have one reception row, giving two.
			Assert.Equal(2, L.Db.dsReceptionStatus(1, 0).Tables[0].Rows.Count);
			DataRow r1 = L.Db.dsRoomReceptionInfo(1, 1).Tables[0].Rows.Cast<DataRow>().Single();
			Assert.Equal(dtNow, r1["dtCheckIn"]);
			Assert.Equal(dtNow.AddHours(1), r1["dtCheckOut"]);
			Assert.Equal(2, Convert.ToInt32(r1["iLastAction"]) + 1);
			DataRow r3 = L.Db.dsRoomReceptionInfo(1).Tables[0].Rows.Cast<DataRow>().Single(r => (short)r["iRoomId"] == 3);
			Assert.Equal(dtNow, r3["dtMarkReception"]);
			Assert.Equal(new DateTime(2001, 1, 1), r3["dtMarkClean"]);

			DataTable tStatus = L.Db.dsRoomStatus(1).Tables[0];
			// A null sDesc reads back as an empty string, and the rows come in iStatusId order.
			Assert.Equal(new[] { "", "Dirty" }, tStatus.Rows.Cast<DataRow>().Select(r => (string)r["sDesc"]));
			Assert.Equal(new[] { 1, 2 }, L.Db.dsReservationsToday(1, DateTime.Today).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["iRoomId"])).OrderBy(i => i));
		}

		// Parameters by item, item 0 reading the largest value of that name; long values in
		// chunks per language; a missing name gives null.
		[Fact]
		public void Parameters()
		{
			L.Db.SetParam(1, "sColour", "blue");
			L.Db.SetParam(2, "sColour", "red");
			// Setting an existing name overwrites the value, and a value with an apostrophe is
			// stored intact.
			L.Db.SetParam(1, "sColour", "it's green");
			// The name is matched regardless of case.
			Assert.Equal("it's green", L.Mdb.GetParam(1, "SCOLOUR"));
			// Worked from the rule in the comment above: item 1 holds "it's green" and item 2
			// "red", and "red" is the larger string.
			Assert.Equal("red", L.Db.GetParam("sColour"));
			Assert.Equal("it's green", L.Db.dsParams(1, "sColour").Tables[0].Rows.Cast<DataRow>().Single()["sValue"]);
			// "white" is larger than "red", so once item 0 holds it, the item-less read returns
			// it.
			L.Db.SetParam(0, "sColour", "white");
			Assert.Equal("white", L.Db.GetParam("sColour"));
			Assert.Null(L.Db.GetParam("sNone"));

			// A 1200-character value of repeating letters, long enough to be stored in several
			// ParamsLong rows.
			string sLong = string.Concat(Enumerable.Range(0, 1200).Select(i => (char)('a' + i % 26)));
			L.Db.SetParamLong(1, 1, "sTerms", sLong);
			L.Db.SetParamLong(1, 0, "sTerms", "short");
			Assert.Equal(sLong, L.Db.GetParamLong(1, 1, "sTerms"));
			// The overload without a language returns the value stored for language 0 here.
			Assert.Equal("short", L.Db.GetParamLong(1, "sTerms"));
			// The long English value takes three rows; the short language-0 value is stored under
			// iLang 0 and is not counted.
			Assert.Equal("3", L.Mdb.ExecuteScaler("select count(*) from ParamsLong where iLang = 1"));
			Assert.Null(L.Db.GetParamLong(2, 1, "sTerms"));
		}

		// The dictionary, messages with their fall-backs, system messages and month names.
		[Fact]
		public void DictionaryAndMessages()
		{
			Sql("insert into Dictionary (sKey, iLang, sTranslation) values ('Meals', 1, 'Meals EN')",
				"insert into Dictionary (sKey, iLang, sTranslation) values ('Rooms', 1, 'Rooms EN')",
				"insert into Dictionary (sKey, iLang, sTranslation) values ('Meals', 0, 'Arukhot')",
				"insert into Dictionary (sKey, iLang, sTranslation) values ('Month_3', 1, 'March')",
				"insert into Msgs (iLineId, iLang, sBody) values (7, 1, 'Saved')",
				"insert into Msgs (iLineId, iLang, sBody) values (8, 0, 'Nishmar')",
				"insert into Msgs (iLineId, iLang, sBody) values (9, 1, 'Only English')",
				"insert into SysMessages (iMsgId, sBody, bRead) values (1, 'New version', 0)",
				"insert into SysMessages (iMsgId, sBody, bRead) values (2, 'Maintenance', 0)");
			Assert.Equal(new[] { "March", "Meals EN", "Rooms EN" }, L.Db.dsTranslate(1).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["sTranslation"]).OrderBy(s => s));
			// Keys are matched regardless of case.
			Assert.Equal("Meals EN", L.Db._Translate("meals", 1));
			Assert.Equal("Arukhot", L.Db._Translate("Meals", 0));
			Assert.Equal("Nothing", L.Db._Translate("Nothing", 1));
			// "Rooms" has no row in language 0, so the key itself is returned.
			Assert.Equal("Rooms", L.Mdb.Translate("Rooms", eLang_t.Hebrew));
			// Language 2 has no rows; with false as the first argument the English row is
			// returned.
			Assert.Equal("Rooms EN", L.Mdb.Translate(false, "Rooms", (eLang_t)2));

			Assert.Equal("Saved", L.Db._Msg(7, 1));
			// Message 8 exists only in language 0, so the English request returns that body
			// prefixed with its id in parentheses.
			Assert.Equal("(8) Nishmar", L.Db._Msg(8, 1));
			// Language 2 falls back to the English body, prefixed with the id in the same way.
			Assert.Equal("(9) Only English", L.Mdb.Msg(9, (eLang_t)2));
			Assert.Equal("Msg_10", L.Mdb.Msg(10, eLang_t.English));

			Assert.Equal("Maintenance", L.Mdb.SysMsg(2));
			Assert.Null(L.Mdb.SysMsg(3));
			Assert.True(L.Mdb.SetSysMsgRead(2));
			Assert.True(L.Mdb.SetSysMsg_dtLastShow(2));
			Assert.Equal("True", L.Mdb.ExecuteScaler("select bRead from SysMessages where iMsgId = 2"));
			Assert.Equal("False", L.Mdb.ExecuteScaler("select bRead from SysMessages where iMsgId = 1"));
			// Marking a message as last shown stores tomorrow's date in dtLastShow.
			Assert.Equal(DateTime.Today.AddDays(1), Convert.ToDateTime(L.Mdb.ExecuteScaler("select dtLastShow from SysMessages where iMsgId = 2")).Date);
			// The month name is read from the Dictionary key Month_3.
			Assert.Equal("March", L.Mdb.sMonthName(3));
		}

		// Users added and updated through CUsersLine, read by dsUsers and UserName; a user
		// with no name is not written; permissions compare by level.
		[Fact]
		public void Users()
		{
			// CUsersLine with a local database writes locally. A has a branch item and B does not;
			// ids are assigned 1 and 2 in insert order.
			CUsersLine A = new CUsersLine { mdb = L.Mdb, sFullName = "Dana Levi", sUserName = "dana", sUserPwd = "p1", ePermission = (eUserPermission_t)2, iBranchItemId = 1 };
			CUsersLine B = new CUsersLine { mdb = L.Mdb, sFullName = "Avi O'Neil", sUserName = "avi", sUserPwd = "p2", ePermission = (eUserPermission_t)5 };
			Assert.Equal(1, A.InsUpd(1));
			Assert.Equal(2, B.InsUpd(1));
			A.sFullName = "Dana Cohen";
			A.bActive = false;
			Assert.Equal(1, A.InsUpd(1));
			// A user with an empty full name returns 0 and writes nothing, so dsUsers below finds
			// two rows.
			Assert.Equal(0, new CUsersLine { mdb = L.Mdb, sFullName = "", sUserName = "x", sUserPwd = "y" }.InsUpd(1));

			DataTable t = L.Db.dsUsers(1, 0).Tables[0];
			Assert.Equal(2, t.Rows.Count);
			DataRow r1 = L.Db.dsUsers(1, 1).Tables[0].Rows.Cast<DataRow>().Single();
			Assert.Equal("Dana Cohen", r1["sFullName"]);
			Assert.False(Convert.ToBoolean(r1["bActive"]));
			Assert.Equal(1, Convert.ToInt32(r1["iBranchItemId"]));
			// B was written without a branch and reads back 0.
			Assert.Equal(0, Convert.ToInt32(L.Db.dsUsers(1, 2).Tables[0].Rows[0]["iBranchItemId"]));
			Assert.Equal("Avi O'Neil", L.Mdb.UserName(1, 2));
			// The channel-manager user id has no Users row and still yields a fixed name.
			Assert.Equal("Channel Manager", L.Mdb.UserName(1, (short)eUserId_t.ChannelManager));
			// An unknown user id gives null.
			Assert.Null(L.Mdb.UserName(1, 9));

			// The check accepts the level as a string or a number. The test expects "2" to meet
			// level 2, 3 not to meet it, and "none" to meet level 0.
			Assert.True(L.Mdb.HasMinPermission("2", (eUserPermission_t)2));
			Assert.False(L.Mdb.HasMinPermission(3, (eUserPermission_t)2));
			Assert.True(L.Mdb.HasMinPermission("none", (eUserPermission_t)0));
		}
	}

	/// <summary>
	/// The property jobs that go through the server (against the service stand-in): sub-items,
	/// rooms and room-info lines, room status, parameters, and login, licence,
	/// connectivity, versions, Spy and users.
	/// </summary>
	[Collection("Server")]
	public class PropertyServerTests : IDisposable
	{
		/// <summary>
		/// Shared server from the collection fixture; requests are read from a recorded offset.
		/// </summary>
		readonly CServer S;
		readonly CLocalDb L = new CLocalDb();
		readonly CWebService Service;
		readonly CDBInterface Db;

		public PropertyServerTests(CServer a_Server)
		{
			S = a_Server;
			Service = new CWebService(L.Token);
			// Passing the service makes CDBInterface route writes through the server rather than
			// writing the local database alone.
			Db = new CDBInterface(L.Mdb, Service);
		}

		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// Matching on the name followed by a tab keeps a method whose name is a prefix of another
		/// from being counted with it.
		/// </summary>
		string[] Sent(string sMethod, int iFrom)
		{
			return S.Requests().Skip(iFrom).Where(s => s.StartsWith(sMethod + "\t")).ToArray();
		}

		// With a service the sub-item, the room (under the item it was made for) and the
		// room-info line go to the server only; a sub-item with no id is not sent. DeleteRoom
		// deletes locally as well in local mode only.
		[Fact]
		public void SubItemsAndRoomsGoToTheServer()
		{
			int iFrom = S.Requests().Length;
			L.Mdb.ExecuteSQL("insert into SubItems (iItemId, iSubItemId, sName, sName_1) values (1, 11, 'Suite', 'Suite')");
			Db.Upsert_SubItem(new CSubItemDetails { iItemId = 1, iSubItemId = 11, sName_1 = "Big suite", iMaxPersons = 5 });
			// A sub-item with id 0 returns 0 and is not sent; the Single below sees only the id-11
			// request.
			Assert.Equal(0, Db.Upsert_SubItem(new CSubItemDetails { iItemId = 1, iSubItemId = 0, sName_1 = "No id" }));
			string sSubItem = Sent("InsUpd_SubItems_Details221", iFrom).Single();
			Assert.Contains("\tiSubItemId=11\t", sSubItem);
			Assert.Contains("\tsName_1=Big suite\t", sSubItem);
			// With a service the upsert goes to the server only, so the local sName_1 keeps its
			// seeded value.
			Assert.Equal("Suite", L.Mdb.ExecuteScaler("select sName_1 from SubItems where iSubItemId = 11"));

			Assert.True(new CSIRoomOnLine(Service, 1) { iSubItemId = 11, sRoomName = "201" }.InsUpd(5));
			new CRoomInfoLine { Service = Service, iItemId = 1, iRoomId = 3, sValue = "Sea view" }.InsUpd();
			Assert.Equal(0, new CRoomInfoLine { Service = Service, iItemId = 1, iRoomId = 3, sValue = "" }.InsUpd());
			// The item given to CSIRoomOnLine's constructor is sent as iResItemId.
			Assert.Contains("\tiResItemId=1\tiSubItemId=11\t", Sent("InsUpdtblSIRoomsNames215", iFrom).Single());
			Assert.Contains("\tsValue=Sea view\t", Sent("InsUpdRoomInfo210", iFrom).Single());
			// The room went to the server only; no local row was made.
			Assert.Equal("0", L.Mdb.ExecuteScaler("select count(*) from tblSIRoomsNames"));

			L.Mdb.ExecuteSQL("insert into tblSIRoomsNames (iItemId, iSubItemId, iRoomId, sRoomName) values (1, 11, 3, '103')");
			L.Mdb.ExecuteSQL("insert into tblSIRoomsNames (iItemId, iSubItemId, iRoomId, sRoomName) values (1, 11, 4, '104')");
			L.Mdb.ExecuteSQL("insert into Reservations (iItemId, iLineId, iSubItemId, iRoomId) values (1, 1, 11, 3)");
			// In the default mode, DeleteRoom sends the request but leaves both local rows.
			Assert.True(new CMngRooms(L.Token, L.Mdb) { iSubItemId = 11, iRoomId = 4 }.DeleteRoom());
			Assert.Equal("2", L.Mdb.ExecuteScaler("select count(*) from tblSIRoomsNames"));
			// After switching to local mode, the delete also removes room 3 locally and clears
			// that room from the reservation line that used it. Both deletes are logged, giving 2
			// requests.
			L.Token.eAppMode = AppMode.Local;
			Assert.True(new CMngRooms(L.Token, L.Mdb) { iSubItemId = 11, iRoomId = 3 }.DeleteRoom());
			Assert.Equal("104", L.Mdb.ExecuteScaler("select sRoomName from tblSIRoomsNames"));
			Assert.Equal("0", L.Mdb.ExecuteScaler("select iRoomId from Reservations where iLineId = 1"));
			Assert.Equal(2, Sent("CalrarexClient_DelRoom210", iFrom).Length);
		}

		// The status updates and parameters are written to the server, then locally; translations go
		// to the server.
		[Fact]
		public void StatusParametersAndTranslationsWriteThroughTheServer()
		{
			int iFrom = S.Requests().Length;
			L.Mdb.ExecuteSQL("insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iRoomStatus) values (1, 1, 100, 0, 0)");
			L.Mdb.ExecuteSQL("insert into Reservations (iItemId, iLineId, iOrderId, iLineType, iRoomStatus) values (1, 2, 100, 0, 0)");
			// The status is sent to the server and also written locally, as the read-back shows.
			Assert.True(Db.UpdReservation_iRoomStatus(1, 2, eOrderLineType_t.Res, 100, 0, 3, true, 1));
			Assert.Equal("3", L.Mdb.ExecuteScaler("select iRoomStatus from Reservations where iLineId = 2"));
			Assert.Contains("\tiRoomStatus=3\t", Sent("UpdReservation_iRoomStatus212", iFrom).Single());
			Assert.True(Db.SetRoomReceptionStatus(1, 2, 7, eRoomReceptionStatus_t.Rooming_InHouse, new DateTime(2024, 5, 1, 14, 0, 0)));
			Assert.Contains("\tiRoomId=7\t", Sent("SetRoomReceptionStatus2", iFrom).Single());
			// The reception status also lands locally, with the line id stored as
			// iReservationsLineId.
			Assert.Equal("2", L.Mdb.ExecuteScaler("select iReservationsLineId from RoomReceptionInfo where iRoomId = 7"));

			Db.SetParam(1, "sColour", "blue");
			Db.SetParamLong(1, 1, "sTerms", "terms");
			// Both parameters read back through Db after being sent.
			Assert.Equal("blue", Db.GetParam("sColour"));
			Assert.Equal("terms", Db.GetParamLong(1, 1, "sTerms"));
			Assert.Contains("\tsParam=sColour\tsValue=blue", Sent("InsUpdItemParam210", iFrom).Single());
			Assert.Contains("\tiLang=1\tsParam=sTerms\tsValue=terms", Sent("InsUpdItemParamLong210", iFrom).Single());

			// Translations go straight through the service.
			Service.Translate_Dictionary(1, 1, "Rooms", "Chambres");
			Service.Translate_Msg(1, 1, "Msg_3", "Complet");
			Assert.Contains("\tiLang=1\tsKey=Rooms\tsTranslation=Chambres", Sent("Translate_Dictionary", iFrom).Single());
			Assert.Contains("\tsKey=Msg_3\tsTranslation=Complet", Sent("Translate_Msg", iFrom).Single());
		}

		// Connectivity, time and versions, Spy (the local counts sent to the server), users
		// written through the server; the stand-in refuses the licence, so none is reported; a
		// server that does not answer is reported offline.
		[Fact]
		public void LoginLicenceConnectivityAndUsers()
		{
			int iFrom = S.Requests().Length;
			Assert.True(Service.IsOnLine);
			DateTime dt = DateTime.MinValue;
			Assert.True(Service.Now(ref dt));
			// The server's clock is accepted within five minutes either way.
			Assert.InRange(dt, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
			Assert.Equal("", Service.HelloWorldServerPath());
			Service.SetVer(501);
			Assert.Contains("\tiVer=501", Sent("SetVer", iFrom).Single());

			Assert.Equal("", Service.ClientDetails("code", "admin", "admin"));
			DataSet dsLicence = Service.dsClientLicense("code", "admin", "admin");
			// With the licence refused, the call may return null or a set with no rows.
			Assert.True(dsLicence == null || dsLicence.Tables.Cast<DataTable>().All(t => t.Rows.Count == 0));

			L.Mdb.ExecuteSQL("insert into Orders (iItemId, iOrderId, iLineType) values (1, 1, 0)");
			L.Mdb.ExecuteSQL("insert into Orders (iItemId, iOrderId, iLineType) values (1, 2, 0)");
			L.Mdb.ExecuteSQL("insert into Reservations (iItemId, iLineId, iOrderId) values (1, 1, 1)");
			// Built from the two Orders rows and one Reservations row inserted above, after which
			// the string starts "2;1".
			string sSpy = L.Mdb.Spy(1);
			Assert.StartsWith("2;1;0;0;", sSpy);
			Assert.True(Service.Spy(sSpy));
			Assert.Contains("\tsValue=" + sSpy, Sent("Spy", iFrom).Single());

			new CUsersLine { Service = Service, sFullName = "Dana", sUserName = "dana", sUserPwd = "p" }.InsUpd(1);
			// A user with an empty user name returns 0 and is not sent.
			Assert.Equal(0, new CUsersLine { Service = Service, sFullName = "Dana", sUserName = "", sUserPwd = "p" }.InsUpd(1));
			Assert.Contains("\tsUserName=dana\t", Sent("InsUpdUsers213", iFrom).Single());
			// Users written through the server do not appear locally.
			Assert.Equal(0, Db.dsUsers(1, 0).Tables[0].Rows.Count);

			// Binding to port 0 makes the system pick a free port; stopping the listener leaves
			// nothing answering on it.
			System.Net.Sockets.TcpListener Free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			Free.Start();
			int iPort = ((System.Net.IPEndPoint)Free.LocalEndpoint).Port;
			Free.Stop();
			// Switches the service URL only while Dead is constructed. The finally block restores
			// the shared server's URL, so later tests in the collection still reach it even if
			// construction throws.
			Example.Program.UseService("http://127.0.0.1:" + iPort + "/Service.asmx");
			CWebService Dead;
			try { Dead = new CWebService(L.Token); }
			finally { Example.Program.UseService(S.sUrl); }
			// Against a port with no listener, each call returns its offline value: false, an
			// empty string or null.
			Assert.False(Dead.IsOnLine);
			Assert.False(Dead.Now(ref dt));
			Assert.Equal("", Dead.ClientDetails("code", "admin", "admin"));
			Assert.Null(Dead.dsClientLicense("code", "admin", "admin"));
			Assert.False(Dead.Spy(sSpy));
		}
	}
}
