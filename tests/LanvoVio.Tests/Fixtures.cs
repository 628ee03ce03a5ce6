using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using EZCommon;
using EZMisc;
using Xunit;

// The logger's file is process-wide and each test database points it at its own: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanvoVio.Tests
{
	/// <summary>
	/// The example's setup in a temp folder: the token, a database made from the shipped schema,
	/// CMdb and CDBInterface (local only).
	/// </summary>
	public class CLocalDb : IDisposable
	{
		public readonly string sDir;
		public readonly CInfoToken Token;
		public readonly CMdb Mdb;
		public readonly CDBInterface Db;

		public CLocalDb()
		{
			sDir = Path.Combine(Path.GetTempPath(), "lanvovio-" + Guid.NewGuid().ToString("N"));
			Token = Example.Program.NewToken(sDir);
			CLogger.sLogFilePath = Token.sLogFilePath;
			Mdb = new CMdb(Token, Token.sLogFilePath);
			Db = new CDBInterface(Mdb);
		}

		public string Log()
		{
			return File.Exists(Token.sLogFilePath) ? File.ReadAllText(Token.sLogFilePath) : "";
		}

		public void Dispose()
		{
			Mdb.Dispose();
			try { Directory.Delete(sDir, true); }
			catch { }
		}
	}

	/// <summary>
	/// The service stand-in started on a free loopback port with its own data folder; the settings
	/// point both proxies at it.
	/// </summary>
	public class CServer : IDisposable
	{
		public readonly string sDataDir;
		public readonly string sUrl;
		readonly Process _Process;

		public CServer()
		{
			sDataDir = Path.Combine(Path.GetTempPath(), "lanvovio-server-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(sDataDir);
			TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
			Listener.Start();
			int iPort = ((IPEndPoint)Listener.LocalEndpoint).Port;
			Listener.Stop();
			string sExe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceStandIn.exe");
			_Process = Process.Start(new ProcessStartInfo("mono", "\"" + sExe + "\" " + iPort + " \"" + sDataDir + "\"")
			{
				UseShellExecute = false,
				RedirectStandardOutput = true
			});
			string sLine = _Process.StandardOutput.ReadLine();
			Assert.Contains("listening", sLine);
			sUrl = "http://127.0.0.1:" + iPort + "/Service.asmx";
			Example.Program.UseService(sUrl);
		}

		/// <summary>
		/// Writes the rows the server serves for one table.
		/// </summary>
		public void WriteTable(DataTable Table)
		{
			DataSet ds = new DataSet();
			ds.Tables.Add(Table);
			ds.WriteXml(Path.Combine(sDataDir, Table.TableName + ".xml"), XmlWriteMode.WriteSchema);
		}

		/// <summary>
		/// Writes the server's answer to one read.
		/// </summary>
		public void WriteAnswer(string sMethod, object oAnswer)
		{
			Directory.CreateDirectory(Path.Combine(sDataDir, "answers"));
			using (FileStream fs = File.Create(Path.Combine(sDataDir, "answers", sMethod + ".xml")))
				new System.Xml.Serialization.XmlSerializer(oAnswer.GetType()).Serialize(fs, oAnswer);
		}

		public string[] Requests()
		{
			string sLog = Path.Combine(sDataDir, "requests.log");
			return File.Exists(sLog) ? File.ReadAllLines(sLog) : new string[0];
		}

		public void Dispose()
		{
			try { _Process.Kill(); }
			catch { }
			try { Directory.Delete(sDataDir, true); }
			catch { }
		}
	}

	[CollectionDefinition("Server")]
	public class CServerCollection : ICollectionFixture<CServer> { }

	public static class CTable
	{
		/// <summary>
		/// A table from column names (a leading type letter gives the type) and rows of values.
		/// </summary>
		public static DataTable Make(string sName, string sColumns, params object[][] aRows)
		{
			DataTable Table = new DataTable(sName);
			foreach (string sCol in sColumns.Split(','))
			{
				string s = sCol.Trim();
				Type t = typeof(string);
				if (s.StartsWith("dt")) t = typeof(DateTime);
				else if (s.StartsWith("b")) t = typeof(bool);
				else if (s.StartsWith("c")) t = typeof(decimal);
				else if (s.StartsWith("i")) t = typeof(int);
				Table.Columns.Add(s, t);
			}
			foreach (object[] aRow in aRows)
				Table.Rows.Add(aRow);
			return Table;
		}
	}
}
