using System;
using System.Collections.Generic;
using System.Data;
using EZCommon;
using EZMisc;
using EZBrain;
using EZBrain.Reports;
using System.Xml;

namespace LanvoVio
{
	public partial class CMdb
	{
		/// <summary>
		/// Only the by-order mode is handled: when i1_ByOrderId_2ByClient is 1 the report is
		/// filtered by iOrderId, with status 0, both dates set to now, and no client or room. Any
		/// other value, including 2, returns an empty string without querying.
		/// </summary>
		public string xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, Int32 iOrderId
, Int16 i1_ByOrderId_2ByClient
, eOrderLineType_t eOrderLineType
)
		{
			if (i1_ByOrderId_2ByClient == 1)
			{
				return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, 0, EZCommon.dt.Now(), EZCommon.dt.Now(), 0, 0, iOrderId, false, eOrderLineType);
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Report for one client, with status 0 and both dates set to now. The line type is passed
		/// as 0, which the enum accepts through an implicit constant conversion.
		/// </summary>
		public string xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, Int32 iClientId)
		{
			return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, 0, EZCommon.dt.Now(), EZCommon.dt.Now(), iClientId, 0, 0, false, 0);
		}

		public string xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, Int32 iClientId
	, eOrderLineType_t eOrderLineType
			)
		{
			return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, 0, EZCommon.dt.Now(), EZCommon.dt.Now(), iClientId, 0, 0, false, eOrderLineType);
		}

		/// <summary>
		/// Status and date range filter with no client, room or order, sorted and filtered by start
		/// date (bByDtCreated false).
		/// </summary>
		public string xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, Int32 iOrderStatus, DateTime dtStart, DateTime dtEnd)
		{
			return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, iOrderStatus, dtStart, dtEnd, 0, 0, 0, false, 0);
		}

		public string xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, Int32 iOrderStatus, DateTime dtStart, DateTime dtEnd

	, eOrderLineType_t eOrderLineType
		)
		{
			return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, iOrderStatus, dtStart, dtEnd, 0, 0, 0, false, eOrderLineType);
		}

		public string xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, Int32 iOrderStatus, DateTime dtStart, DateTime dtEnd, Boolean bByDtCreated)
		{
			return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, iOrderStatus, dtStart, dtEnd, 0, 0, 0, bByDtCreated, 0);
		}

		public string xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, Int32 iOrderStatus, DateTime dtStart, DateTime dtEnd, Boolean bByDtCreated

	, eOrderLineType_t eOrderLineType
			)
		{
			return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, iOrderStatus, dtStart, dtEnd, 0, 0, 0, bByDtCreated, eOrderLineType);

		}

		/// <summary>
		/// The only entry point that passes an explicit EZCommon.RptOrders_ByWhat_e, so it is the
		/// only way to reach the ByDtEnd, ByDtRange or BySpecificDate query variants.
		/// </summary>
		public string xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, Int32 iOrderStatus, DateTime dtStart, DateTime dtEnd
	, EZCommon.RptOrders_ByWhat_e eByWhat
	, eOrderLineType_t eOrderLineType
		)
		{
			return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, iOrderStatus, dtStart, dtEnd, 0, 0, 0, eByWhat, eOrderLineType, "");
		}

		/// <summary>
		/// Room-filtered report from dtStart up to the current moment; status, client and order are
		/// 0.
		/// </summary>
		public string xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, Int16 iRoomId, DateTime dtStart)
		{
			return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, 0, dtStart, EZCommon.dt.Now(), 0, iRoomId, 0, false, 0);
		}



		/// <summary>
		/// Adds an empty order-id list so the call reaches the overload that turns bByDtCreated
		/// into a date mode.
		/// </summary>
		private string _xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, Int32 iOrderStatus, DateTime dtStart, DateTime dtEnd
, Int32 iClientId
	, Int16 iRoomId
	, Int32 iOrderId
			, Boolean bByDtCreated
	, eOrderLineType_t eOrderLineType
		)
		{
			return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, iOrderStatus, dtStart, dtEnd, iClientId, iRoomId, iOrderId, bByDtCreated, eOrderLineType, "");
		}



		/// <summary>
		/// Report for an explicit list of order ids: status -1 and a 2000 to 2100 date window are
		/// passed so date and status defaults do not narrow the list. Convert.ToDateTime parses
		/// "01/01/2000" with the current culture.
		/// </summary>
		public string xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, string sOrderIdsList)
		{
			return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, -1, Convert.ToDateTime("01/01/2000"), Convert.ToDateTime("01/01/2100"), 0, 0, 0, false, eOrderLineType_t.Unknown, sOrderIdsList);
		}


		private string _xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, Int32 iOrderStatus, DateTime dtStart, DateTime dtEnd
, Int32 iClientId
	, Int16 iRoomId
	, Int32 iOrderId
			, Boolean bByDtCreated
	, eOrderLineType_t eOrderLineType
				, string sOrderIdsList
		)
		{
			// ByDtStart is the default whenever the flag is false.
			EZCommon.RptOrders_ByWhat_e eByWhat = EZCommon.RptOrders_ByWhat_e.ByDtStart;
			// Only ByDtStart or ByDtCreated can come from the flag. ByDtEnd, ByDtRange and
			// BySpecificDate need the overload taking EZCommon.RptOrders_ByWhat_e.
			if (bByDtCreated == true) eByWhat = EZCommon.RptOrders_ByWhat_e.ByDtCreated;
			return _xmlOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, iOrderStatus, dtStart, dtEnd, iClientId, iRoomId, iOrderId, eByWhat, eOrderLineType, sOrderIdsList);
		}


		private string _xmlOrdersRpt(Boolean bHeadOffice, Int16 iItemId, Int16 iItemBranchId, string sRpt, string sRptName, Int32 iOrderStatus, DateTime dtStart, DateTime dtEnd
, Int32 iClientId
	, Int16 iRoomId
	, Int32 iOrderId
		, EZCommon.RptOrders_ByWhat_e eByWhat
		, eOrderLineType_t eOrderLineType
				, string sOrderIdsList
		)
		{
			// The XML building below reads ds.Tables[0], so dsOrdersRpt must return a DataSet that
			// has at least one table.
			DataSet ds = dsOrdersRpt(bHeadOffice, iItemId, iItemBranchId, sRpt, sRptName, iOrderStatus, dtStart, dtEnd, iClientId, iRoomId, iOrderId, eByWhat, eOrderLineType, sOrderIdsList, "");
			XmlDocument xDoc = new System.Xml.XmlDocument();
			xDoc.CreateXmlDeclaration("1.0", "utf-8", null);
			{
				XmlElement NewDataSetNode;
				XmlElement TableNode;
				XmlText TextNode;
				// Every element below hangs off the single NewDataSet root: header fields first,
				// then one Table element per data row.
				NewDataSetNode = xDoc.CreateElement("NewDataSet");
				xDoc.AppendChild(NewDataSetNode);


				TableNode = xDoc.CreateElement("sRptName");
				// The report name is passed through CStr.ParseXmlCompitible before it becomes text
				// content.
				TextNode = xDoc.CreateTextNode(EZCommon.CStr.ParseXmlCompitible(sRptName));
				TableNode.AppendChild(TextNode);
				NewDataSetNode.AppendChild(TableNode);


				TableNode = xDoc.CreateElement("dtNow");
				TextNode = xDoc.CreateTextNode(EZCommon.dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
				TableNode.AppendChild(TextNode);
				NewDataSetNode.AppendChild(TableNode);



				// The bHeadOffice element is written only when the flag is true, so when present
				// its text is always "1"; readers must treat its absence as false.
				if (bHeadOffice)
				{
					TableNode = xDoc.CreateElement("bHeadOffice");
					TextNode = xDoc.CreateTextNode(bHeadOffice ? "1" : "0");
					TableNode.AppendChild(TextNode);
					NewDataSetNode.AppendChild(TableNode);
				}

				// Holds the numeric value of eByWhat, so a reader can tell which date field drove
				// the report.
				TableNode = xDoc.CreateElement("iByDtStart1_ByDyEnd2_byDtCreated3");
				TextNode = xDoc.CreateTextNode(((int)eByWhat).ToString());
				TableNode.AppendChild(TextNode);
				NewDataSetNode.AppendChild(TableNode);

				// Each data row becomes a Table element whose children are named after the
				// columns. Column names must therefore be valid XML element names, or
				// CreateElement throws.
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					XmlElement newTableNode = xDoc.CreateElement("Table");
					NewDataSetNode.AppendChild(newTableNode);

					{
						string sValue;
						for (int j = 0; j < ds.Tables[0].Columns.Count; j++)
						{
							ds.Tables[0].Columns[j].DataType.ToString();
							// DateTime columns are matched by type name and written as a
							// culture-dependent short date with no time part. A value that cannot
							// be converted, such as DBNull, is replaced by today's date instead of
							// being left empty.
							if (ds.Tables[0].Columns[j].DataType.ToString().IndexOf("DateTime") > -1)
							{
								try
								{
									sValue = Convert.ToDateTime(ds.Tables[0].Rows[i][j]).ToShortDateString();
								}
								catch
								{
									sValue = EZCommon.dt.Now().ToShortDateString();
								}
							}

							else
							{
								// Other types use the value's default ToString, so DBNull becomes
								// an empty string and decimals follow the current culture's
								// format.
								sValue = ds.Tables[0].Rows[i][j].ToString();
							}



							TableNode = xDoc.CreateElement(ds.Tables[0].Columns[j].ColumnName);
							TextNode = xDoc.CreateTextNode(sValue);
							TableNode.AppendChild(TextNode);
							newTableNode.AppendChild(TableNode);
						}
					}
				}
			}
			return xDoc.OuterXml;
		}

		/// <summary>
		/// Returns the invoice total for an order, or for one reservation line when
		/// iReservationLineId is above 0. Query failures are swallowed and give 0.
		/// </summary>
		public decimal cPaidSoFar(Int16 iItemId, Int32 iOrderId, Int32 iReservationLineId)
		{
			// get total ammount 
			decimal cTotalAmount;
			cTotalAmount = 0;
			string sSql;
			sSql = SQLQuery("RptOrderInvoices");
			// The replacements run on the full query text before the split, and only segment 1 of
			// the '~'-separated RptOrderInvoices text is kept.
			sSql = sSql.Replace("@iItemId", iItemId.ToString());
			sSql = sSql.Replace("@iOrderId", iOrderId.ToString());
			sSql = sSql.Split(Convert.ToChar("~"))[1];

			try
			{
				// An exception from the query or the decimal conversion leaves cTotalAmount at 0.
				cTotalAmount = CMisc.ToDecimal(ExecuteScaler(sSql));
			}
			catch
			{
			}

			// get total ammount 
			if (iReservationLineId > 0)
			{
				// Reset first so that a failed per-line query returns 0 and not the whole-order
				// total from above.
				cTotalAmount = 0;
				// Uncommenting the OneRoomOnly block narrows the same segment to one reservation
				// line, identified by the @iReservationsLineId placeholder (note the plural
				// spelling).
				sSql = sSql.Replace("/*OneRoomOnly", "");
				sSql = sSql.Replace("OneRoomOnly*/", "");
				sSql = sSql.Replace("@iReservationsLineId", iReservationLineId.ToString());

				try
				{
					cTotalAmount = CMisc.ToDecimal(ExecuteScaler(sSql));
				}
				catch
				{
				}
			}
			return cTotalAmount;
		}



		public DataSet dsRoomsPaid(Int16 iInvoiceItemId, Int16 iItemId, Int32 iOrderId)
		{
			string sSql;

			sSql = SQLQuery("RptOrderInvoices");
			// Uses segment 5 of the same RptOrderInvoices text. Here the split comes before the
			// replacements, so only that segment is edited.
			sSql = sSql.Split(Convert.ToChar("~"))[5];
			sSql = sSql.Replace("@iInvoiceItemId", iInvoiceItemId.ToString());
			sSql = sSql.Replace("@iResItemId", iItemId.ToString());
			sSql = sSql.Replace("@iOrderId", iOrderId.ToString());


			return ds(sSql);
		}

		public DataSet dsRptAgents(Int16 iItemId, DateTime dtStart, DateTime dtEnd, Int16 bByCheckOut, Int32 iIndex)
		{
			string sSql;
			sSql = SQLQuery("RptAgents");


			// iIndex chooses the segment: 0 gives segment 6, any other value gives segment 7.
			sSql = sSql.Split(Convert.ToChar("~"))[(iIndex == 0) ? 6 : 7];

			sSql = sSql.Replace("@iItemId", iItemId.ToString());
			sSql = sSql.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
			sSql = sSql.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));
			// bByCheckOut is an Int16, so the placeholder receives its plain number, such as 0 or
			// 1.
			sSql = sSql.Replace("@bByCheckOut", bByCheckOut.ToString());
			return ds(sSql);
		}

		public DataSet dsOrder_InvoiceLines(Int16 iInvoiceItemId, Int16 iItemId, Int32 iOrderId, Int32 iAttribution, Int16 iRefType, Int32 iRefId)
		{
			string sSql;
			DataSet dsR;
			// Selects the distinct invoice line ids tied to the order: either the header carries
			// the reservation item and order, or the header has order 0 and the line's base
			// document is type 100 pointing at the order.
			sSql = "SELECT distinct IL.iLineId FROM InvoiceHeader as IH inner join InvoiceLines as IL on IH.iItemId = IL.iItemId and IH.iInvoiceInternalKey = IL.iInvoiceInternalKey"
						+ " WHERE ((IH.iResItemId = @iResItemId AND IH.iOrderId = @iOrderId)"
						+ " OR (IL.iResItemId = @iResItemId and IH.iOrderId = 0 AND IL.iBaseDocType = 100 AND IL.iBaseDocId = @iOrderId))";
			if (iAttribution > 0)
			{
				// Added only when iAttribution is above 0, so the left side of the OR is always
				// false. With iAttribution 3 the text becomes "(3 = 0 OR (3 > 0 and
				// IH.iAttribution = 3))", which keeps only attribution 3.
				sSql = sSql + " AND (@iAttribution = 0 OR (@iAttribution > 0 and IH.iAttribution = @iAttribution))";
			}
			if (iRefType > 0)
			{
				// With iRefType above 0, lines must also match that reference type and the
				// reference id given by iRefId.
				sSql = sSql + " AND IL.iRefType = @iRefType and iRefId = @iRLineId";
			}
			// Placeholders are replaced after both optional clauses are appended, so those clauses
			// are filled in too. A replacement whose placeholder is absent does nothing.
			sSql = sSql.Replace("@iInvoiceItemId", iInvoiceItemId.ToString());
			sSql = sSql.Replace("@iResItemId", iItemId.ToString());
			sSql = sSql.Replace("@iOrderId", iOrderId.ToString());
			sSql = sSql.Replace("@iAttribution", iAttribution.ToString());
			sSql = sSql.Replace("@iRefType", iRefType.ToString());
			sSql = sSql.Replace("@iRLineId", iRefId.ToString());
			dsR = ds(sSql);

			return dsR;
		}



		/// <summary>
		/// Runs segment 0 of the RptOrders query. Returns null on any failure, since exceptions are
		/// swallowed and dsR starts as null.
		/// </summary>
		public DataSet dsRptOrders(
									Int16 iItemId
			, Int16 iItemBranchId
									, EZCommon.RptOrders_ByWhat_e eByWhat
			, eOrderLineType_t eOrderLineType
									, DateTime dtStart
									, DateTime dtEnd
									, Int16 iOrderStatus

									, Int32 iClientId
									, Int32 iOrderId
									, List<int> lstOrderIds
			)
		{
			string sSql;
			DataSet dsR = null;
			// With a non-empty id list, dtStart is moved twenty years past today, so the @dtStart
			// and @dtDate placeholders receive that future date instead of the caller's.
			if (lstOrderIds != null && lstOrderIds.Count > 0)
			{
				dtStart = System.DateTime.Today.AddYears(20);
			}
			try
			{
				// Raised for the duration of the query and lowered in finally, so it is reset even
				// when building or running the SQL throws.
				bKeepConnOpen = true;
				sSql = SQLQuery("RptOrders");
				sSql = sSql.Split(Convert.ToChar("~"))[0];
				// Exactly one date-mode block is uncommented. ByDtCreated with status 0 takes the
				// ByDtCanceled block instead of ByDtCreated, and any other mode falls back to
				// ByDtStart.
				if (eByWhat == EZCommon.RptOrders_ByWhat_e.ByDtEnd)
				{
					sSql = sSql.Replace("/*ByDtEnd", "");
					sSql = sSql.Replace("ByDtEnd*/", "");

				}
				else if (eByWhat == EZCommon.RptOrders_ByWhat_e.ByDtRange)
				{
					sSql = sSql.Replace("/*ByDtRange", "");
					sSql = sSql.Replace("ByDtRange*/", "");

				}
				else if (eByWhat == EZCommon.RptOrders_ByWhat_e.BySpecificDate)
				{
					sSql = sSql.Replace("/*BySpecificDate", "");
					sSql = sSql.Replace("BySpecificDate*/", "");

				}
				else if (eByWhat == EZCommon.RptOrders_ByWhat_e.ByDtCreated && iOrderStatus == 0)
				{
					sSql = sSql.Replace("/*ByDtCanceled", "");
					sSql = sSql.Replace("ByDtCanceled*/", "");
					// This branch changes the sort to dtUpdate first, so the ByDtCreated ORDER BY
					// replacement further down no longer finds "ORDER BY O.dtStart" and the
					// dtUpdate order stays.
					sSql = sSql.Replace("ORDER BY O.dtStart", "ORDER BY O.dtUpdate");
				}
				else if (eByWhat == EZCommon.RptOrders_ByWhat_e.ByDtCreated)
				{
					sSql = sSql.Replace("/*ByDtCreated", "");
					sSql = sSql.Replace("ByDtCreated*/", "");
				}
				else
				{

					sSql = sSql.Replace("/*ByDtStart", "");
					sSql = sSql.Replace("ByDtStart*/", "");
				}


				// The branch filter is enabled only for ids above 0. Otherwise its block stays
				// commented and @iItemBranchId is left untouched.
				if (iItemBranchId > 0)
				{
					sSql = sSql.Replace("/*Filter_ItemBranch", "");
					sSql = sSql.Replace("Filter_ItemBranch*/", "");
					sSql = sSql.Replace("@iItemBranchId", iItemBranchId.ToString());
				}





				// Status 0 enables the bCanceled block; any other status leaves it commented and
				// only substitutes @iStatus.
				if (iOrderStatus == 0)
				{
					sSql = sSql.Replace("/*bCanceled", "");
					sSql = sSql.Replace("bCanceled*/", "");
				}

				// Fixed to false here, so @bHeadOffice always becomes 0 in this query.
				Boolean bHeadOffice = false;

				sSql = sSql.Replace("@bHeadOffice", (bHeadOffice ? "1" : "0"));
				sSql = sSql.Replace("@iItemId", iItemId.ToString());
				sSql = sSql.Replace("@iStatus", iOrderStatus.ToString());
				sSql = sSql.Replace("@dtStart", dtStart.ToString("yyyy-MM-dd"));
				// @dtDate takes the same value as @dtStart, which is the date the BySpecificDate
				// block sees.
				sSql = sSql.Replace("@dtDate", dtStart.ToString("yyyy-MM-dd"));
				sSql = sSql.Replace("@dtEnd", dtEnd.ToString("yyyy-MM-dd"));

				sSql = sSql.Replace("@iClientId", iClientId.ToString());
				sSql = sSql.Replace("@iOrderId", iOrderId.ToString());
				sSql = sSql.Replace("@iLineType", ((int)eOrderLineType).ToString());

				string sOrderIdsList = "";
				// Ids are joined with commas without spaces. For example, [5, 9] gives "5,9".
				if (lstOrderIds != null && lstOrderIds.Count > 0)
				{
					foreach (int iOrderIdtmp in lstOrderIds)
					{
						if (sOrderIdsList.Length > 0)
						{
							sOrderIdsList = sOrderIdsList + ",";
						}
						sOrderIdsList = sOrderIdsList + iOrderIdtmp.ToString();
					}
				}
				if (sOrderIdsList.Length > 0)
				{
					// Every literal "(0)" in the SQL is replaced with the id list. With [5, 9]
					// each "(0)" becomes "(5,9)"; with no ids the "(0)" text stays as written.
					sSql = sSql.Replace("(0)", "(" + sOrderIdsList + ")");
				}

				// Sort order: ByDtCreated sorts by O.dtCreated, ByDtEnd sorts by dtCheckOut, and
				// other modes keep O.dtStart.
				if (eByWhat == EZCommon.RptOrders_ByWhat_e.ByDtCreated)
				{
					sSql = sSql.Replace("ORDER BY O.dtStart", "ORDER BY O.dtCreated");
				}
				else if (eByWhat == EZCommon.RptOrders_ByWhat_e.ByDtEnd)
				{
					sSql = sSql.Replace("ORDER BY O.dtStart", "ORDER BY dtCheckOut");
				}

				dsR = ds(sSql);



			}
			catch
			{
			}
			finally
			{
				bKeepConnOpen = false;
			}
			return dsR;
		}

		/// <summary>
		/// Converts in-memory report lines to a single-table DataSet with fixed columns. The result
		/// is all or nothing: any exception, including a null Lines list, returns null instead of a
		/// partial table.
		/// </summary>
		public DataSet ConvertTodsRptOrders(List<CRptOrders_Line> Lines)
		{
			bool bOk;
			bOk = true;
			DataSet dsR = new DataSet();
			try
			{
				DataRow newRow;

				DataTable newTable;

				newTable = new DataTable();
				dsR.Tables.Add(newTable);

				newTable.Columns.Add("iItemId", typeof(Int16));
				newTable.Columns.Add("sItemName", typeof(string));
				newTable.Columns.Add("iLineType", typeof(Int16));
				newTable.Columns.Add("iOrderId", typeof(int));
				newTable.Columns.Add("iStatus", typeof(Int16));
				newTable.Columns.Add("sStatus", typeof(string));
				newTable.Columns.Add("iRoomStatus", typeof(Int16));
				newTable.Columns.Add("iClientId", typeof(int));
				newTable.Columns.Add("iRooms", typeof(Int16));
				newTable.Columns.Add("iPersons", typeof(Int16));
				newTable.Columns.Add("cPrice", typeof(decimal));
				newTable.Columns.Add("cExchangeRate", typeof(decimal));
				newTable.Columns.Add("cDownPayment", typeof(decimal));
				newTable.Columns.Add("dtStart", typeof(DateTime));
				newTable.Columns.Add("dtCreated", typeof(DateTime));
				newTable.Columns.Add("sFullName", typeof(string));
				newTable.Columns.Add("sClerkName", typeof(string));
				newTable.Columns.Add("iCurrency", typeof(Int16));
				newTable.Columns.Add("iClerkId", typeof(Int16));
				newTable.Columns.Add("dtUpdate", typeof(DateTime));
				newTable.Columns.Add("dtCheckOut", typeof(DateTime));
				newTable.Columns.Add("iNights", typeof(Int16));
				newTable.Columns.Add("bPaid", typeof(Int16));
				newTable.Columns.Add("cPaid", typeof(decimal));
				newTable.Columns.Add("cPrice_CountryCurrency", typeof(decimal));
				newTable.Columns.Add("iAdvertiserId", typeof(Int16));
				newTable.Columns.Add("iSalesSegment", typeof(Int16));
				newTable.Columns.Add("iResMode", typeof(Int16));
				newTable.Columns.Add("i1Lina7NoLina", typeof(Int16));
				newTable.Columns.Add("iAgentId", typeof(Int16));
				newTable.Columns.Add("iAgentClientId", typeof(Int32));
				newTable.Columns.Add("sAgent", typeof(string));
				newTable.Columns.Add("iAdults", typeof(Int16));
				newTable.Columns.Add("iChilds", typeof(Int16));
				newTable.Columns.Add("iInfants", typeof(Int16));
				newTable.Columns.Add("iBoardBase", typeof(Int16));
				newTable.Columns.Add("iMaxBoardBase", typeof(Int16));
				newTable.Columns.Add("iFlag", typeof(int));
				newTable.Columns.Add("R_dtStart", typeof(DateTime));
				newTable.Columns.Add("sCancelReason", typeof(string));
				newTable.Columns.Add("sRoomStatus", typeof(string));
				newTable.Columns.Add("sExceptional", typeof(string));

				foreach (CRptOrders_Line rLine in Lines)
				{
					newRow = newTable.NewRow();

					// The boolean is stored as 1 or 0 in an Int16 column.
					newRow["bPaid"] = rLine.bPaid ? 1 : 0;
					newRow["cDownPayment"] = rLine.cDownPayment;
					newRow["cExchangeRate"] = rLine.cExchangeRate;
					// Math.Round with no mode uses banker's rounding to whole units: 2.5 becomes 2
					// and 3.5 becomes 4.
					newRow["cPaid"] = Math.Round(rLine.cPaid, 0);
					newRow["cPrice"] = rLine.cPrice;
					newRow["cPrice_CountryCurrency"] = rLine.cPrice_CountryCurrency;
					newRow["dtCheckOut"] = rLine.dtCheckOut;
					newRow["dtUpdate"] = rLine.dtUpdate;
					newRow["i1Lina7NoLina"] = rLine.i1Lina7NoLina;
					newRow["iAdults"] = rLine.iAdults;
					newRow["iAdvertiserId"] = rLine.iAdvertiserId;
					newRow["iAgentId"] = rLine.iAgentId;
					newRow["iBoardBase"] = rLine.iBoardBase;
					newRow["iChilds"] = rLine.iChilds;
					newRow["iClerkId"] = rLine.iClerkId;
					newRow["iClientId"] = rLine.iClientId;
					newRow["iCurrency"] = rLine.iCurrency;
					newRow["iFlag"] = rLine.iFlag;
					newRow["iInfants"] = rLine.iInfants;
					newRow["iItemId"] = rLine.iItemId;
					newRow["iLineType"] = rLine.iLineType;
					newRow["iMaxBoardBase"] = rLine.iMaxBoardBase;
					newRow["iNights"] = rLine.iNights;
					newRow["iOrderId"] = rLine.iOrderId;
					newRow["iPersons"] = rLine.iPersons;
					newRow["iResMode"] = rLine.iResMode;
					newRow["iRooms"] = rLine.iRooms;
					newRow["iRoomStatus"] = rLine.iRoomStatus;
					newRow["iSalesSegment"] = rLine.iSalesSegment;
					newRow["iStatus"] = rLine.iStatus;
					newRow["R_dtStart"] = rLine.R_dtStart;
					newRow["sAgent"] = rLine.sAgent;
					newRow["sClerkName"] = rLine.sClerkName;
					// The dates arrive as strings and are parsed with the current culture. An
					// unparseable value throws, and the whole conversion returns null.
					newRow["dtCreated"] = Convert.ToDateTime(rLine.sdtCreated);
					newRow["dtStart"] = Convert.ToDateTime(rLine.sdtStart);
					newRow["sFullName"] = rLine.sFullName;
					newRow["sItemName"] = rLine.sItemName;
					newRow["sRoomStatus"] = rLine.sRoomStatus;
					newRow["sStatus"] = rLine.sStatus;
					newRow["sCancelReason"] = rLine.sCancelReason;
					// A non-empty sExceptional overwrites sCancelReason in the same row.
					if (!string.IsNullOrEmpty(rLine.sExceptional))
					{
						newRow["sCancelReason"] = rLine.sExceptional;
					}

					newTable.Rows.Add(newRow);
				}
			}
			catch (Exception)
			{
				bOk = false;
			}
			if (bOk == false) return null;
			return dsR;
		}
	}
}
