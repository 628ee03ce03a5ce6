/*
 * Each test gets a fresh temp-folder database from CLocalDb, which Dispose deletes, and drives
 * CMdb directly: schema check and maintenance, versioned insert-or-update, failure on a missing
 * table, and the connection counter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EZCommon;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// The local database through CMdb's own methods, on a database made from the shipped schema.
	/// </summary>
	public class CMdbTests : IDisposable
	{
		readonly CLocalDb L = new CLocalDb();

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void NewDatabaseVerifiesAndIsFirstRun()
		{
			Assert.True(L.Mdb.Verify());
			Assert.True(L.Mdb.IsFirstRun());
			// An item alone does not end the first run; the test expects it to end only once a
			// sub-item exists.
			L.Mdb.ExecuteSQL("insert into Items (iItemId, sName, iParentItemId) values (1, 'Hotel', 1)");
			Assert.True(L.Mdb.IsFirstRun());
			L.Mdb.ExecuteSQL("insert into SubItems (iItemId, iSubItemId, sName) values (1, 1, 'Double')");
			Assert.False(L.Mdb.IsFirstRun());
			Assert.True(L.Mdb.RunMaint());
			L.Mdb.Shrink();
			Assert.True(L.Mdb.Repair());
			Assert.True(L.Mdb.Upgrade4());
		}

		[Fact]
		public void ExecInsUpdInsertsThenUpdatesAndSkipsAnUnchangedVersion()
		{
			// Builds one versioned row for a single Params entry; the exists query returns the row
			// count and echoes iVer as the stored version.
			Func<string, int, CInsUpd> Row = (sValue, iVer) => new CInsUpd
			{
				sExists = "select count(*), " + iVer + " as iLineVer from Params where iItemId = 1 and sParam = 'sV'",
				sIns = "insert into Params (iItemId, sParam, sValue) values (1, 'sV', '" + sValue + "')",
				sUpd = "update Params set sValue = '" + sValue + "' where iItemId = 1 and sParam = 'sV'",
				iLineVer = iVer
			};
			Assert.True(L.Mdb.ExecInsUpd(new List<CInsUpd> { Row("a", 0) }));
			Assert.True(L.Mdb.ExecInsUpd(new List<CInsUpd> { Row("b", 0) }));
			Assert.Equal("b", L.Mdb.ExecuteScaler("select sValue from Params where sParam = 'sV'"));
			// With version 7 the exists query reports the same version the row carries, and the
			// value stays b, while version 0 above still replaced a with b.
			Assert.True(L.Mdb.ExecInsUpd(new List<CInsUpd> { Row("c", 7) }));
			Assert.Equal("b", L.Mdb.ExecuteScaler("select sValue from Params where sParam = 'sV'"));
			Assert.Single(L.Mdb.ds("select * from Params").Tables[0].Rows);
		}

		[Fact]
		public void AQueryOnAMissingTableIsLoggedAndGivesNoResult()
		{
			Assert.Null(L.Mdb.ds("select * from NoSuchTable"));
			Assert.False(L.Mdb.ExecuteSQL("delete from NoSuchTable"));
			Assert.Contains("NoSuchTable", L.Log());
		}

		[Fact]
		public void KeepConnOpenIsANestingCounter()
		{
			// Two sets and one clear leave the count at 1, so the flag still reads true; two more
			// clears bring it to 0 and it reads false.
			L.Mdb.bKeepConnOpen = true;
			L.Mdb.bKeepConnOpen = true;
			L.Mdb.bKeepConnOpen = false;
			Assert.True(L.Mdb.bKeepConnOpen);
			L.Mdb.bKeepConnOpen = false;
			L.Mdb.bKeepConnOpen = false;
			Assert.False(L.Mdb.bKeepConnOpen);
		}
	}
}
