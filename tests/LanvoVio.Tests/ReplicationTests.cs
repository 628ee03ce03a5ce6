/*
 * Runs CDoRepl replication end to end against the CServer. Each test serves rows with WriteTable,
 * calls one of CDoRepl's entry points with the CLocalDb's token, and then compares the local
 * tables, flattened to text by Rows. Serve builds its rows from the local table's own schema, so
 * every column the upsert needs is present. Tests that write CTable.Make tables directly cover
 * missing columns and delete lists. The constructor deletes the served *.xml files and sets the
 * token version to 1; the last test shows that with version 0 nothing is fetched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using EZCommon;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// Replication from the service stand-in into the local database through CDoRepl, as the
	/// example runs it: the rows the server serves arrive through the InsUpd&lt;Table&gt;.sql files.
	/// </summary>
	[Collection("Server")]
	public class ReplicationTests : IDisposable
	{
		/// <summary>
		/// Injected by xUnit as the "Server" collection fixture, so it is shared with every class
		/// in that collection. Classes in one collection run one after another, so the file cleanup
		/// below cannot race another test.
		/// </summary>
		readonly CServer S;
		readonly CLocalDb L = new CLocalDb();
		/// <summary>
		/// Static, so it is fixed once for the class and every row served by every test carries the
		/// same dtRepl value.
		/// </summary>
		static readonly DateTime dtSoon = DateTime.Now.AddHours(1);

		public ReplicationTests(CServer a_Server)
		{
			S = a_Server;
			// Turns off the Expect: 100-continue handshake, so a web request is sent whole without
			// first waiting for an interim reply.
			System.Net.ServicePointManager.Expect100Continue = false;
			// Removes every table served by an earlier test, so a replication only sees what the
			// current test serves.
			foreach (string sFile in Directory.GetFiles(S.sDataDir, "*.xml"))
				File.Delete(sFile);
			// Replication with version 0 brings nothing, as the last test checks, so every test
			// starts from version 1.
			L.Token.iVer = 1;
		}

		/// <summary>
		/// xUnit creates a new instance for each test, so each test has its own CLocalDb and
		/// disposes it here.
		/// </summary>
		public void Dispose() { L.Dispose(); }

		/// <summary>
		/// The server's rows of a local table: every column of the shipped schema, the values given
		/// as name/value pairs, dtRepl an hour ahead (newer than any sync) and 0, "", false or
		/// 2001-01-01 for the others.
		/// </summary>
		void Serve(string sTable, params object[][] aRows)
		{
			// A where 1 = 0 query returns no rows but the full column list, and Clone copies that
			// schema without data, so the served table matches the local one column for column.
			DataTable t = L.Mdb.ds("select * from " + sTable + " where 1 = 0").Tables[0].Clone();
			// WriteTable receives only the DataTable, so the local table's name is carried on it.
			t.TableName = sTable;
			foreach (object[] a in aRows)
			{
				DataRow r = t.NewRow();
				foreach (DataColumn c in t.Columns)
					r[c] = c.DataType == typeof(string) ? "" : c.ColumnName == "dtRepl" ? dtSoon : c.DataType == typeof(DateTime) ? new DateTime(2001, 1, 1) : Convert.ChangeType(0, c.DataType);
				// Even positions hold column names and odd positions hold values. An odd-length
				// array throws IndexOutOfRangeException at a[i + 1], and an unknown column name
				// throws from the DataRow indexer.
				for (int i = 0; i < a.Length; i += 2)
					r[(string)a[i]] = a[i + 1];
				t.Rows.Add(r);
			}
			S.WriteTable(t);
		}

		string Rows(string sSQL)
		{
			// Each row's values are joined with commas and the rows with semicolons, using each
			// value's ToString. For example, rows (1, Hotel One) and (2, Hotel Two) give "1,Hotel
			// One;2,Hotel Two", and no rows give "".
			return string.Join(";", L.Mdb.ds(sSQL).Tables[0].Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
		}

		[Fact]
		public void ReplicationBringsTheItemsSubItemsAndRoomsTheServerServes()
		{
			Serve("Items", new object[] { "iItemId", 1, "sName", "Hotel One", "iRealParentItemId", 1 },
				new object[] { "iItemId", 2, "sName", "Hotel Two", "iRealParentItemId", 1 });
			Serve("SubItems", new object[] { "iItemId", 1, "iSubItemId", 10, "sName", "Double", "sName_1", "Double room", "iQty", 2 },
				new object[] { "iItemId", 1, "iSubItemId", 11, "sName", "Suite", "sName_1", "Big suite", "iQty", 1, "cPropertyOwnerPercent", 12.5m });
			Serve("tblSIRoomsNames", new object[] { "iItemId", 1, "iSubItemId", 10, "iRoomId", 101, "sRoomName", "Room 101" },
				new object[] { "iItemId", 1, "iSubItemId", 10, "iRoomId", 102, "sRoomName", "Room 102" },
				new object[] { "iItemId", 1, "iSubItemId", 11, "iRoomId", 201, "sRoomName", "O'Neil suite" });
			List<bool> lstEvents = new List<bool>();
			// Records the connecting flag of each raise; the test expects the first raise to be
			// true and the last to be false.
			L.Token.DisplayConnectToServer_Event.DisplayConnectToServer += (bConnecting, b) => lstEvents.Add(bConnecting);
			// Set before the run so the assertion afterwards can show that replication clears it.
			L.Token.Cache.SubItems.bTrustCache = true;
			L.Token.iLicenseType = 1;

			// A full replication of all tables, run through CDoRepl's thread entry point; true
			// means it succeeded.
			Assert.True(CDoRepl.ReplOnDiferentThread(L.Token));

			Assert.Equal("1,Hotel One;2,Hotel Two", Rows("select iItemId, sName from Items order by iItemId"));
			Assert.Equal("10,Double,Double room,2,0;11,Suite,Big suite,1,12.5", Rows("select iSubItemId, sName, sName_1, iQty, cPropertyOwnerPercent from SubItems order by iSubItemId"));
			Assert.Equal("10,101,Room 101;10,102,Room 102;11,201,O'Neil suite", Rows("select iSubItemId, iRoomId, sRoomName from tblSIRoomsNames order by iRoomId"));
			Assert.True(lstEvents.First());
			Assert.False(lstEvents.Last());
			Assert.True(L.Token.bReplEnabled);
			Assert.False(L.Token.Cache.SubItems.bTrustCache);
			// No licence is served: the item's licence is worked out as none.
			Assert.Equal("0", L.Mdb.GetParam("iItemLicense_Changed"));
			// The replicator must have stored a last-replication time within the last five
			// minutes.
			Assert.True(new CReplicator(L.Token).Get_dtLastRepl(1, eStationMode_t.PMS, 0) > DateTime.Now.AddMinutes(-5));
		}

		[Fact]
		public void ASecondReplicationUpdatesChangedRowsAndSkipsAnUnchangedLineVersion()
		{
			Serve("Items", new object[] { "iItemId", 1, "sName", "Hotel One", "iRealParentItemId", 1 });
			// Bob sets no addresses, so Serve's "" defaults come back as the empty fields in
			// "6,Bob,,".
			Serve("Clients", new object[] { "iItemId", 1, "iClientId", 5, "sFullName", "Ann", "sAddress", "1 Road", "sAddress2", "Flat 2", "iLineVer", 1 },
				new object[] { "iItemId", 1, "iClientId", 6, "sFullName", "Bob", "iLineVer", 1 });
			Assert.True(CDoRepl.ReplOnDiferentThread(L.Token));
			Assert.Equal("5,Ann,1 Road,Flat 2;6,Bob,,", Rows("select iClientId, sFullName, sAddress, sAddress2 from Clients order by iClientId"));

			// The client fills the token's items at login; the last sync is now recent, so the
			// second run asks for the changes in bulk.
			L.Mdb.RefreshTokenItemsList(L.Token);
			// Ann moves to line version 2 with a new name. Bob keeps version 1 but his name
			// changes too.
			Serve("Clients", new object[] { "iItemId", 1, "iClientId", 5, "sFullName", "Ann Lee", "iLineVer", 2 },
				new object[] { "iItemId", 1, "iClientId", 6, "sFullName", "Bob Roe", "iLineVer", 1 });
			Assert.True(CDoRepl.ReplOnDiferentThread(L.Token));
			// Only Ann changes, so a row whose iLineVer equals the stored one is skipped even when
			// its other columns differ.
			Assert.Equal("5,Ann Lee,2;6,Bob,1", Rows("select iClientId, sFullName, iLineVer from Clients order by iClientId"));
		}

		[Fact]
		public void OneTableByOrderIdRangeByDateAndWithRowCount()
		{
			Serve("Orders", new object[] { "iItemId", 1, "iOrderId", 5, "cPrice", 100.5m, "dtStart", new DateTime(2024, 5, 1) },
				new object[] { "iItemId", 1, "iOrderId", 6, "cPrice", 200m, "dtStart", new DateTime(2024, 5, 2) },
				new object[] { "iItemId", 1, "iOrderId", 9, "cPrice", 300m, "dtStart", new DateTime(2024, 5, 3) });

			// Only orders 5 to 6 are asked for, so order 9 stays out.
			Assert.True(CDoRepl.ReplOneTbl_OnDiferentThread(L.Token, "Orders", 5, 6));
			// strftime is SQLite's date formatter, used so the comparison does not depend on how
			// dates are stored.
			Assert.Equal("5,100.5,2024-05-01;6,200,2024-05-02", Rows("select iOrderId, cPrice, strftime('%Y-%m-%d', dtStart) from Orders order by iOrderId"));

			// From 2001 every served row is newer, so all 3 rows are counted, including order 9
			// added now.
			Assert.Equal(3, CDoRepl.ReplOneTbl_OnDiferentThread_WithRowCount(L.Token, "Orders", new DateTime(2001, 1, 1)));
			Assert.Equal("5;6;9", Rows("select iOrderId from Orders order by iOrderId"));

			// Two hours ahead is later than every served dtRepl, which is one hour ahead, so no
			// row qualifies and the count is 0.
			Assert.Equal(0, CDoRepl.ReplOneTbl_OnDiferentThread_WithRowCount_WithPKEntity(L.Token, "Orders", DateTime.Now.AddHours(2), 0, 9));
			// A run that finds nothing newer still reports success.
			Assert.True(CDoRepl.ReplOneTbl_OnDiferentThread(L.Token, "Orders", DateTime.Now.AddHours(2)));
		}

		[Fact]
		public void DeletedEntitiesAreDeletedLocally()
		{
			Serve("Clients", new object[] { "iItemId", 1, "iClientId", 5, "sFullName", "Ann" },
				new object[] { "iItemId", 1, "iClientId", 6, "sFullName", "Bob" });
			Serve("Orders", new object[] { "iItemId", 1, "iOrderId", 7 }, new object[] { "iItemId", 1, "iOrderId", 8 });
			Serve("Reservations", new object[] { "iItemId", 1, "iLineId", 70, "iOrderId", 7, "dtStart", new DateTime(2024, 6, 1), "dtEnd", new DateTime(2024, 6, 3) },
				new object[] { "iItemId", 1, "iLineId", 80, "iOrderId", 8, "dtStart", new DateTime(2024, 7, 1), "dtEnd", new DateTime(2024, 7, 2) });
			// Each table is replicated from 2001, so all served rows arrive before the delete list
			// is applied.
			foreach (string sTbl in new[] { "Clients", "Orders", "Reservations" })
				Assert.True(CDoRepl.ReplOneTbl_OnDiferentThread(L.Token, sTbl, new DateTime(2001, 1, 1)));

			S.WriteTable(CTable.Make("DeleteRows", "iItemId, iEntityType, iEntityId, iEntityId2",
				new object[] { 1, 2, 5, 0 }, new object[] { 1, 1, 7, 0 }));
			// The date passed here is the dtRepl that the deleted line is recorded with in
			// tmpDeletedReservationLines.
			Assert.True(CDoRepl.ReplOneTbl_OnDiferentThread(L.Token, "DeleteRows", new DateTime(2024, 8, 1)));

			Assert.Equal("6", Rows("select iClientId from Clients"));
			Assert.Equal("8", Rows("select iOrderId from Orders"));
			Assert.Equal("80", Rows("select iLineId from Reservations"));
			Assert.Equal("1,2024-06-01,2024-06-03,2024-08-01", Rows("select iItemId, strftime('%Y-%m-%d', dtStart), strftime('%Y-%m-%d', dtEnd), strftime('%Y-%m-%d', dtRepl) from tmpDeletedReservationLines"));

			// An entry with no order id deletes nothing, and nothing failed.
			S.WriteTable(CTable.Make("DeleteRows", "iItemId, iEntityType, iEntityId, iEntityId2", new object[] { 1, 1, 0, 0 }));
			Assert.True(CDoRepl.ReplOneTbl_OnDiferentThread(L.Token, "DeleteRows", new DateTime(2024, 8, 2)));
		}

		[Fact]
		public void ReservationsReplicatedToAPmsStationRebuildTheCalendar()
		{
			// Ten days after today, so the checked calendar range lies in the future.
			DateTime dt = DateTime.Today.AddDays(10);
			Serve("Items", new object[] { "iItemId", 1, "sName", "Hotel One", "iRealParentItemId", 1 });
			Assert.True(CDoRepl.ReplOneTbl_OnDiferentThread(L.Token, "Items", new DateTime(2001, 1, 1)));
			// Loads item 1 into the token, as the client does at login, before the full run.
			L.Mdb.RefreshTokenItemsList(L.Token);
			// With Items.xml removed, the full run below serves no Items table.
			File.Delete(Path.Combine(S.sDataDir, "Items.xml"));
			Serve("SubItems", new object[] { "iItemId", 1, "iSubItemId", 10, "sName", "Double", "iQty", 2 });
			Serve("Orders", new object[] { "iItemId", 1, "iOrderId", 7, "iStatus", 1, "dtStart", dt });
			Serve("Reservations", new object[] { "iItemId", 1, "iLineId", 70, "iOrderId", 7, "iSubItemId", 10, "iStatus", 1, "iLineStatus", 1, "dtStart", dt, "dtEnd", dt.AddDays(2) },
				new object[] { "iItemId", 1, "iLineId", 71, "iOrderId", 7, "iSubItemId", 10, "iStatus", 1, "iLineStatus", 1, "dtStart", dt.AddDays(1), "dtEnd", dt.AddDays(1) });

			Assert.True(CDoRepl.ReplOnDiferentThread(L.Token));

			Assert.Equal("70;71", Rows("select iLineId from Reservations order by iLineId"));
			// The expected occupancies are 1 on dt, 2 on dt+1 where both lines overlap, and 1 on
			// dt+2. A line's end day is therefore counted.
			Assert.Equal("1;2;1", Rows("select iOcc from tblCalendar where iItemId = 1 and dtDate between '" + dt.ToString("yyyy-MM-dd") + "' and '" + dt.AddDays(2).ToString("yyyy-MM-dd") + "' order by dtDate"));
		}

		[Fact]
		public void SystemTablesAreReplicatedForTheTokensItem()
		{
			// Item 1 is written straight into the local database so that RefreshTokenItemsList can
			// find it.
			L.Mdb.ExecuteSQL("insert into Items (iItemId, sName, iRealParentItemId) values (1, 'Hotel One', 1)");
			L.Mdb.RefreshTokenItemsList(L.Token);
			Serve("Params", new object[] { "iItemId", 1, "sParam", "sColour", "sValue", "blue" },
				new object[] { "iItemId", 1, "sParam", "sSize", "sValue", "big" });
			Serve("Dictionary", new object[] { "sKey", "Hello", "iLang", 1, "sTranslation", "Hi" },
				new object[] { "sKey", "Bye", "iLang", 1, "sTranslation", "See you" });

			// System tables are replicated for the token's item; Dictionary rows carry no item id.
			Assert.True(CDoRepl.ReplSysTblsOnDiferentThread(L.Token));

			Assert.Equal("sColour,blue;sSize,big", Rows("select sParam, sValue from Params where iItemId = 1 order by sParam"));
			Assert.Equal("Bye,See you;Hello,Hi", Rows("select sKey, sTranslation from Dictionary order by sKey"));
			// A successful run stores its time in the dtLastSysTblsRepl parameter.
			Assert.True(L.Mdb.GetdtParam("dtLastSysTblsRepl") > DateTime.Now.AddMinutes(-5));

			// A login item the database does not hold leaves the token's items as they were.
			L.Token.iLoginItemId = 9;
			L.Mdb.RefreshTokenItemsList(L.Token);
			Assert.Equal(1, L.Token.Item.iItemId);
		}

		[Fact]
		public void InsUpdLocalTblUpsertsTheRowsGiven()
		{
			DataTable t = CTable.Make("Dictionary", "sKey, iLang, sTranslation",
				new object[] { "Hello", 1, "Hi" }, new object[] { "Bye", 1, "See you" });
			// Nothing is served here: the DataTable is upserted straight into the local table.
			Assert.True(CDoRepl.InsUpdLocalTbl(L.Token, "Dictionary", t));
			t.Rows[0]["sTranslation"] = "Hey";
			// The same keys sent again with one changed translation update in place, so the
			// read-back still has two rows.
			Assert.True(CDoRepl.InsUpdLocalTbl(L.Token, "Dictionary", t));
			Assert.Equal("Bye,See you;Hello,Hey", Rows("select sKey, sTranslation from Dictionary order by sKey"));
		}

		[Fact]
		public void ATableWithNoUpsertFileOrAMissingColumnFailsAndNoVersionBringsNothing()
		{
			S.WriteTable(CTable.Make("NoSuchTbl", "iItemId, sName", new object[] { 1, "x" }));
			// No InsUpd file exists for this table name, so the run fails.
			Assert.False(CDoRepl.ReplOneTbl_OnDiferentThread(L.Token, "NoSuchTbl", new DateTime(2001, 1, 1)));

			// The server's Items rows lack iParentItemId and the other numbers the upsert file sets.
			S.WriteTable(CTable.Make("Items", "iItemId, sName", new object[] { 1, "Hotel One" }));
			Assert.False(CDoRepl.ReplOneTbl_OnDiferentThread(L.Token, "Items", new DateTime(2001, 1, 1)));
			// The failed upsert leaves Items empty.
			Assert.Equal("", Rows("select sName from Items"));

			// A client with no version asks for nothing.
			Serve("Params", new object[] { "iItemId", 1, "sParam", "sColour", "sValue", "blue" });
			L.Token.iVer = 0;
			Assert.True(CDoRepl.ReplOneTbl_OnDiferentThread(L.Token, "Params", new DateTime(2001, 1, 1)));
			// Params stays empty even though a row was served.
			Assert.Equal("", Rows("select sValue from Params where sParam = 'sColour'"));
		}
	}
}
