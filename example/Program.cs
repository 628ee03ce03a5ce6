// The start: one short program that plays the desktop client's part. It builds the login token,
// creates the local database from the shipped schema when it is missing (as an installer would),
// creates the library's classes and runs a few jobs, printing what comes back.
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using EZCommon;
using EZMisc;
using LanvoVio;

namespace Example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.WriteLine("usage: mono Example.exe <dataFolder> [serviceUrl]");
				return 1;
			}
			CInfoToken Token = NewToken(args[0]);
			CLogger.sLogFilePath = Token.sLogFilePath;
			CMdb mdb = new CMdb(Token, Token.sLogFilePath);
			CDBInterface db = new CDBInterface(mdb);

			db.SetParam(Token.iItemId, "sExample", "written " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
			Console.WriteLine("Param sExample = " + db.GetParam(Token.iItemId, "sExample"));

			if (args.Length > 1)
			{
				UseService(args[1]);
				CWebService Service = new CWebService(Token);
				db = new CDBInterface(mdb, Service);
				// At login the client lists the token's items once the database has them (a later
				// replication asks for the changes in bulk for the current item).
				if (!mdb.IsFirstRun()) mdb.RefreshTokenItemsList(Token);
				Console.WriteLine("Replication: " + CDoRepl.ReplOnDiferentThread(Token));
				CWhoAmI WhoAmI = db.dsWhoAmI(Token.iItemId);
				Console.WriteLine("WhoAmI: item " + WhoAmI.iItemId + ", parent " + WhoAmI.iParentItemId + ", head office " + WhoAmI.bHeadOffice);
				Console.WriteLine("Item name: " + db.ItemName(Token.iItemId, Token.eLang));
				Print("SubItems", db.dsSubItems(Token.iItemId, 0, 0));
				Print("Rooms", db.dsRooms(Token.iItemId, 0, 0, 0));
			}
			return 0;
		}

		/// <summary>
		/// The token the client builds at login; the database is made from the shipped schema when
		/// the folder has none.
		/// </summary>
		public static CInfoToken NewToken(string sDataDir)
		{
			string sBaseDir = AppDomain.CurrentDomain.BaseDirectory;
			Directory.CreateDirectory(sDataDir);
			CInfoToken Token = new CInfoToken();
			Token.iItemId = 1;
			Token.iLoginItemId = 1;
			Token.iUserId = 1;
			Token.sUsrName = "admin";
			Token.sPwd = "admin";
			Token.eLang = eLang_t.English;
			Token.eAppMode = AppMode.OnLine;
			Token.sMdbPath = Path.Combine(Path.GetFullPath(sDataDir), "EZData.sdf");
			Token.sQueriesDir = Path.Combine(sBaseDir, "Queries") + Path.DirectorySeparatorChar;
			Token.sLogFilePath = Path.Combine(Path.GetFullPath(sDataDir), "log.txt");
			if (!File.Exists(Token.sMdbPath))
				CreateDatabase(Token.sMdbPath, Path.Combine(sBaseDir, "Database", "EZData.sql"));
			return Token;
		}

		public static void CreateDatabase(string sMdbPath, string sSchemaFile)
		{
			string sConnectionString = "Data Source=" + sMdbPath;
			new SqlCeEngine(sConnectionString).CreateDatabase();
			using (SqlCeConnection Conn = new SqlCeConnection(sConnectionString))
			{
				Conn.Open();
				new SqlCeCommand(File.ReadAllText(sSchemaFile), Conn).ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Points both proxies at the given service.
		/// </summary>
		public static void UseService(string sUrl)
		{
			LanvoVio.Properties.Settings.Default["LanvoVio_localhost_Service"] = sUrl;
			LanvoVio.Properties.Settings.Default["LanvoVio_solribex_Service"] = sUrl;
		}

		static void Print(string sTitle, DataSet ds)
		{
			Console.WriteLine(sTitle + ":");
			if (ds == null || ds.Tables.Count == 0) return;
			foreach (DataRow dr in ds.Tables[0].Rows)
				Console.WriteLine("  " + string.Join(" | ", dr.ItemArray));
		}
	}
}
