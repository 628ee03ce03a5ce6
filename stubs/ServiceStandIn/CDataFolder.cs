// ServiceStandIn's data folder (a stand-in, not the server's logic; see Program.cs).
//  - <Table>.xml: the server's rows of one table, a DataSet file written with
//    DataSet.WriteXml(path, XmlWriteMode.WriteSchema); its table named <Table> (else its first table).
//    A row is "new" after a date when its dtRepl column is later than that date (a table without
//    dtRepl, or a row with dtRepl null, is always new). DeleteRows.xml holds the deleted entities
//    (iItemId, iEntityType, iEntityId, iEntityId2) that CReplicator.DeleteRows reads.
//  - answers/<Method>.xml: the answer of a read, its return value written with XmlSerializer as the
//    proxy's return type (no file: the read gets the empty default).
//  - requests.log: one line per write, "Method<TAB>name=value<TAB>..." (see LogRequest).
// ItemLicense and dtLicense are never served, whatever the folder holds.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace ServiceStandIn
{
	class CDataFolder
	{
		public string sFolder;
		string _sLogPath;
		int _iLastId;
		object _Lock = new object();

		// The tables CReplicator.Replicate fetches and the bit of the IsNeedRepl mask that makes it
		// fetch each one (DeleteRows is bit 12). Bulk answers list the tables in this order.
		static readonly string[] _arrBits =
		{
			"17:SubItems,Items,ItemBranches,tblSIRoomsNames",
			"2:Orders",
			"3:Reservations,ResLinesLines,RoomReceptionInfo,RoomingList,ResNightPrice,MealsPlan",
			"4:Adds,AddsLinesLines",
			"6:Clients,CallCntrClients",
			"7:InvoiceHeader,InvoiceLines,InvoiceTender,InvoiceJoin",
			"5:Notices",
			"8:Params,ParamsLong",
			"16:ItemExtrasPriceList,ItemPrice",
			"13:RoomMaintenance",
			"14:RoomInfo,RoomsCleanTime,RoomsInfo_Bills",
			"9:Cleanings",
			"10:CleaningsManual,CleaningsLines",
			"11:OrderBills",
			"15:Deposits,DepositsLines,KupaRptHeader,KupaRptLines",
			"19:AddsMealsTiming",
			"20:tblExpenses,MarketingHeader,MarketingLines,tblJoins",
			"21:Activities,WorkersScheduler,MemberEntriesLog",
			"22:Inventory",
			"18:PriceLevels,ItemOverBooking,Holidays,Agents,tblBarcodes,ItemsLang,SubItemsLang,CleanTypes,BillsTypes,CouponTypes,VoucherTypes,"
				+ "ClientOpeningCredits,Users,ExpensesTypes,ClientStatusTypes,Advertisers,RoomStatus,ExtrasDepartments,CouponHeader,ResTerms,"
				+ "CouponLines,CouponLinesLines,ActivitiesTypes,ActivitiesJoinExtras,ActvTreatTypes,ServiceWorkers,tblStatus,TaxSettings,"
				+ "Currencies,tblTexts,tblRemarks,PriceLevels_BtDates,PackageHeader,PackageLines,CashRegisterHistory,SurveyHeader,ItemSalePrice",
			"12:DeleteRows",
		};
		static readonly List<string> _lstOrder = new List<string>();
		static readonly Dictionary<string, int> _dicBit = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

		// Groups that dstblRepl_GroupRepl answers as (TblName, rows) pairs (CReplicator.ReplicateTable_GroupRepl).
		static readonly Dictionary<string, string[]> _dicGroups = new Dictionary<string, string[]>
		{
			{ "Res_Cleanings", new[] { "Reservations", "CleaningsManual", "CleaningsLines" } },
		};

		static CDataFolder()
		{
			foreach (string s in _arrBits)
			{
				string[] arr = s.Split(':');
				foreach (string sTbl in arr[1].Split(','))
				{
					_dicBit[sTbl] = int.Parse(arr[0]);
					_lstOrder.Add(sTbl);
				}
			}
		}

		public CDataFolder(string a_sFolder)
		{
			sFolder = Path.GetFullPath(a_sFolder);
			Directory.CreateDirectory(sFolder);
			_sLogPath = Path.Combine(sFolder, "requests.log");
			_iLastId = File.Exists(_sLogPath) ? File.ReadAllLines(_sLogPath).Length : 0;
		}

		#region Replication

		public DataSet dsRepl(string sMethod, Dictionary<string, object> dicArgs)
		{
			DateTime dtAfter = dtArg(dicArgs);
			short iItemId = 0;
			if (dicArgs.ContainsKey("iResItemId"))
				iItemId = (short)dicArgs["iResItemId"];
			if (iItemId <= 0 && dicArgs.ContainsKey("iBranchItemId"))
				iItemId = (short)dicArgs["iBranchItemId"];
			int iStart = dicArgs.ContainsKey("iStart") ? (int)dicArgs["iStart"] : int.MinValue;
			int iEnd = dicArgs.ContainsKey("iEnd") ? (int)dicArgs["iEnd"] : int.MaxValue;

			DataSet ds = new DataSet();
			if (sMethod == "dsBulkRepl")
			{
				DataTable Info = ds.Tables.Add("ReplicationResponseInfo");
				Info.Columns.Add("iStatus", typeof(int));
				Info.Columns.Add("ErrorMsg", typeof(string));
				Info.Columns.Add("iNeedRepl", typeof(int));
				Info.Columns.Add("Now", typeof(DateTime));
				Info.Rows.Add(0, "", iNeedRepl(dtAfter), DateTime.Now);
				foreach (string sTbl in Tables())
				{
					DataTable tbl = Rows(sTbl, dtAfter, iItemId, iStart, iEnd);
					if (sTbl != "DeleteRows" && tbl.Rows.Count > 0)
						ds.Tables.Add(tbl);
				}
				return ds;
			}

			string sName = (string)dicArgs["sTblName"];
			if (IsLicence(sName))
				return ds;
			if (sMethod.StartsWith("dstblRepl_GroupRepl") && _dicGroups.ContainsKey(sName) && !File.Exists(FilePath(sName)))
			{
				foreach (string sTbl in _dicGroups[sName])
				{
					DataTable Marker = ds.Tables.Add("TblName_" + sTbl);
					Marker.Columns.Add("TblName", typeof(string));
					Marker.Rows.Add(sTbl);
					ds.Tables.Add(Rows(sTbl, dtAfter, iItemId, iStart, iEnd));
				}
				return ds;
			}
			ds.Tables.Add(Rows(sName, dtAfter, iItemId, iStart, iEnd));
			return ds;
		}

		// IsNeedRepl: the bits of the tables that have rows newer than the date given.
		public int iNeedRepl(Dictionary<string, object> dicArgs)
		{
			return iNeedRepl(dtArg(dicArgs));
		}

		int iNeedRepl(DateTime dtAfter)
		{
			int iMask = 0;
			foreach (string sTbl in Tables())
				if (_dicBit.ContainsKey(sTbl) && Rows(sTbl, dtAfter, 0, int.MinValue, int.MaxValue).Rows.Count > 0)
					iMask |= 1 << _dicBit[sTbl];
			return iMask;
		}

		// The table files of the folder, in the replicator's order, the others after them.
		List<string> Tables()
		{
			List<string> lst = new List<string>();
			foreach (string sPath in Directory.GetFiles(sFolder, "*.xml"))
			{
				string sTbl = Path.GetFileNameWithoutExtension(sPath);
				if (!IsLicence(sTbl))
					lst.Add(sTbl);
			}
			lst.Sort((a, b) =>
			{
				int ia = _lstOrder.IndexOf(a), ib = _lstOrder.IndexOf(b);
				if (ia < 0 && ib < 0)
					return string.CompareOrdinal(a, b);
				return (ia < 0 ? int.MaxValue : ia).CompareTo(ib < 0 ? int.MaxValue : ib);
			});
			return lst;
		}

		// The rows of <sTbl>.xml with dtRepl after dtAfter, iItemId = iItemId (when not 0) and
		// iOrderId in [iStart, iEnd]; a column missing from the table does not filter. No file: no rows.
		DataTable Rows(string sTbl, DateTime dtAfter, short iItemId, int iStart, int iEnd)
		{
			DataTable Res = new DataTable(sTbl);
			string sPath = FilePath(sTbl);
			if (!File.Exists(sPath))
				return Res;
			DataSet dsFile = new DataSet();
			lock (_Lock)
				dsFile.ReadXml(sPath);
			if (dsFile.Tables.Count == 0)
				return Res;
			DataTable tbl = dsFile.Tables.Contains(sTbl) ? dsFile.Tables[sTbl] : dsFile.Tables[0];
			Res = tbl.Clone();
			Res.TableName = sTbl;
			foreach (DataRow r in tbl.Rows)
			{
				if (tbl.Columns.Contains("dtRepl") && r["dtRepl"] != DBNull.Value && Convert.ToDateTime(r["dtRepl"]) <= dtAfter)
					continue;
				if (iItemId > 0 && tbl.Columns.Contains("iItemId") && r["iItemId"] != DBNull.Value && Convert.ToInt32(r["iItemId"]) != iItemId)
					continue;
				if (tbl.Columns.Contains("iOrderId") && r["iOrderId"] != DBNull.Value && (Convert.ToInt32(r["iOrderId"]) < iStart || Convert.ToInt32(r["iOrderId"]) > iEnd))
					continue;
				Res.ImportRow(r);
			}
			return Res;
		}

		string FilePath(string sTbl)
		{
			return Path.Combine(sFolder, sTbl + ".xml");
		}

		static bool IsLicence(string sTbl)
		{
			return string.Equals(sTbl, "ItemLicense", StringComparison.OrdinalIgnoreCase) || string.Equals(sTbl, "dtLicense", StringComparison.OrdinalIgnoreCase);
		}

		// The date asked for: a DateTime argument, or a date string as the replicator sends it
		// ("2001-01-01", "01/01/2001", "yyyy-MM-dd HH:mm:ss", "<date> HH:mm", day before month).
		// No date, or one that does not parse: every row.
		static DateTime dtArg(Dictionary<string, object> dicArgs)
		{
			foreach (string sKey in new[] { "dtDate", "sdtDate", "sdtLastUpdate", "sdtLastRepl" })
			{
				if (!dicArgs.ContainsKey(sKey))
					continue;
				if (dicArgs[sKey] is DateTime)
					return (DateTime)dicArgs[sKey];
				string s = ((string)dicArgs[sKey] ?? "").Trim();
				DateTime dt;
				string[] arrFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "d/M/yyyy H:mm:ss", "d/M/yyyy H:mm", "d/M/yyyy", "d.M.yyyy H:mm", "d.M.yyyy", "d/M/yy" };
				if (DateTime.TryParseExact(s, arrFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
					return dt;
			}
			return DateTime.MinValue;
		}

		// A DataSet with one empty table: the answer of a DataSet method with nothing to say.
		public static DataSet dsEmpty()
		{
			DataSet ds = new DataSet();
			ds.Tables.Add("Table");
			return ds;
		}

		#endregion

		#region Answers

		// The answer of a read from answers/<Method>.xml; null when the folder holds none.
		public object Answer(string sMethod, Type tRet)
		{
			string sPath = Path.Combine(sFolder, "answers", sMethod + ".xml");
			if (!File.Exists(sPath))
				return null;
			lock (_Lock)
				using (XmlReader Reader = XmlReader.Create(sPath))
					return new XmlSerializer(tRet).Deserialize(Reader);
		}

		#endregion

		#region Request log

		// Appends "Method<TAB>name=value<TAB>..." (every in parameter in order) to requests.log and
		// returns a new id: the number of lines in the log. Strings have \ tab CR LF escaped as \\ \t
		// \r \n; bool, numbers and dates are written as in XML (true, 1.5, 2024-01-31T10:00:00);
		// enums by name; other values as their XmlSerializer XML on one line; null as nothing.
		public int LogRequest(string sMethod, ParameterInfo[] arrPrm, object[] arrArgs)
		{
			StringBuilder sb = new StringBuilder(sMethod);
			for (int i = 0; i < arrPrm.Length; i++)
				if (!arrPrm[i].IsOut)
					sb.Append('\t').Append(arrPrm[i].Name).Append('=').Append(Text(arrArgs[i]));
			sb.Append('\n');
			lock (_Lock)
			{
				File.AppendAllText(_sLogPath, sb.ToString(), new UTF8Encoding(false));
				return ++_iLastId;
			}
		}

		static string Text(object o)
		{
			if (o == null)
				return "";
			if (o is string)
				return ((string)o).Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\r", "\\r").Replace("\n", "\\n");
			if (o is bool)
				return XmlConvert.ToString((bool)o);
			if (o is DateTime)
				return XmlConvert.ToString((DateTime)o, XmlDateTimeSerializationMode.Unspecified);
			if (o is Enum)
				return o.ToString();
			if (o.GetType().IsPrimitive || o is decimal)
				return Convert.ToString(o, CultureInfo.InvariantCulture);
			StringWriter sw = new StringWriter();
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", "");
			using (XmlWriter w = XmlWriter.Create(sw, new XmlWriterSettings { OmitXmlDeclaration = true }))
				new XmlSerializer(o.GetType()).Serialize(w, o, ns);
			return sw.ToString().Replace("\r", "&#xD;").Replace("\n", "&#xA;").Replace("\t", "&#x9;");
		}

		#endregion
	}
}
