using System;
using System.Data;
using System.Linq;
using Xunit;

namespace LanvoVio.Tests
{
	/// <summary>
	/// CWebService against the service stand-in: a write reaches it with the values sent, a
	/// replication read returns the rows of its data folder, the licence is refused.
	/// </summary>
	[Collection("Server")]
	public class CWebServiceTests : IDisposable
	{
		readonly CServer S;
		readonly CLocalDb L = new CLocalDb();
		readonly CWebService Service;

		public CWebServiceTests(CServer a_Server)
		{
			S = a_Server;
			Service = new CWebService(L.Token);
		}

		public void Dispose() { L.Dispose(); }

		[Fact]
		public void WriteReachesTheServerAndReplicationReadsItsRows()
		{
			Assert.True(Service.IsOnLine);
			Assert.True(Service.InsUpdItemParam(1, "sColour", "blue"));
			string sLine = S.Requests().Last(s => s.StartsWith("InsUpdItemParam"));
			Assert.Contains("sParam=sColour", sLine);
			Assert.Contains("sValue=blue", sLine);

			S.WriteTable(CTable.Make("Countries", "iCountryId, sName, dtRepl",
				new object[] { 1, "Israel", new DateTime(2024, 1, 2) },
				new object[] { 2, "France", new DateTime(2024, 3, 4) }));
			DataTable t = Service.dstblRepl("Countries", "2024-02-01 00:00", 1).Tables[0];
			Assert.Equal("France", t.Rows.Cast<DataRow>().Single()["sName"]);
		}

		[Fact]
		public void LicenceIsRefused()
		{
			DataSet ds = Service.dsClientLicense("code", "admin", "admin");
			Assert.True(ds == null || ds.Tables.Cast<DataTable>().All(t => t.Rows.Count == 0));
		}
	}
}
