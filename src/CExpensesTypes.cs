/*
 * Defines expense types and a list that loads them for one invoice item. CExpenseType saves itself
 * to the local ExpensesTypes table through SQL templates made in its database constructor, or
 * through the web service when it is built with one. CExpenseTypeList.LoadFromDB can first add a
 * block of types used in the past month, with negated ids and framed by two separator entries. It
 * then appends every type of the item, sorted by description. The lookup methods and
 * iMaxExpenseTypeId scan the resulting lstExpenses.
 */
using System;
using System.Linq;
using EZCommon;
using EZMisc;
using EZtouchDal;
using System.Collections;
using EzCore.External.Services;
using ModelBrain;
using System.Data;

namespace LanvoVio
{
    public class CExpenseType
    {
        #region Variables
        public Int16 iItemId;
        public Int16 iExpenseId;
        public string sDesc;
        public eExpenseType_t eExpenseType;
        public decimal cPartiality;
        public decimal cDepreciation;
        public decimal cVatPartiality;
        /// <summary>
        /// The default of 100 matches the value the list queries give a null cPropOwner.
        /// </summary>
        public decimal cPropOwner = 100;

        string _sSQL_Ins;
        string _sSQL_Upd;
        string sSQL;
        CWebService _Service;
        CMdb _mdb;
        #endregion

        #region Construct/Destroy

        /// <summary>
        /// Only this constructor sets _mdb and the SQL templates; _Service stays null, so InsUpd
        /// takes the local branch.
        /// </summary>
        public CExpenseType(CMdb a_mdb)
        {
            _mdb = a_mdb;
            _sSQL_Ins = "INSERT INTO ExpensesTypes (iItemId, iExpenseId, sDesc, iExpenseType, cPartiality, cDepreciation, cVatPartiality, cPropOwner, dtRepl) VALUES (@iItemId, @iExpenseId, '@sDesc', @iExpenseType, @cPartiality, @cDepreciation, @cVatPartiality, @cPropOwner, '@dtNow')";
            _sSQL_Upd = "UPDATE ExpensesTypes SET sDesc = '@sDesc', iExpenseType = @iExpenseType, cPartiality = @cPartiality, cDepreciation = @cDepreciation, cVatPartiality = @cVatPartiality, cPropOwner = @cPropOwner, dtRepl = '@dtNow' WHERE iItemId = @iItemId and iExpenseId = @iExpenseId";

        }

        /// <summary>
        /// With this constructor InsUpd always calls the web service; _mdb and the SQL templates
        /// stay null.
        /// </summary>
        public CExpenseType(CWebService a_Service)
        {
            _Service = a_Service;
        }

        public bool Delete(CMdb _mdb)
        {
            return false;
        }

        public bool InsUpd()
        {
            bool ret = false;
            if (_Service == null)
            {
                // A positive id means update. Otherwise the id becomes the item's current maximum
                // plus one, or 1 if the maximum cannot be read; a maximum of 12 gives 13.
                if (iExpenseId > 0)
                {
                    sSQL = _sSQL_Upd;
                }
                else
                {
                    sSQL = "SELECT max(iExpenseId) FROM ExpensesTypes WHERE iItemId = " + iItemId.ToString();
                    try
                    {
                        iExpenseId = Convert.ToInt16(_mdb.ExecuteScaler(sSQL));
                    }
                    catch
                    {
                        iExpenseId = 0;
                    }
                    iExpenseId++;

                    sSQL = _sSQL_Ins;
                }
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iExpenseId", iExpenseId.ToString());
                // Undoubling before doubling makes the escaping idempotent: both "shop's" and the
                // already escaped "shop''s" end up as "shop''s". The field keeps the escaped text
                // afterwards.
                sDesc = sDesc.Replace("''", "'");
                sDesc = sDesc.Replace("'", "''");
                sSQL = sSQL.Replace("@sDesc", sDesc);
                sSQL = sSQL.Replace("@iExpenseType", Convert.ToInt16(eExpenseType).ToString());
                sSQL = sSQL.Replace("@cPartiality", CMisc.ToString(cPartiality));
                sSQL = sSQL.Replace("@cDepreciation", CMisc.ToString(cDepreciation));
                sSQL = sSQL.Replace("@cVatPartiality", CMisc.ToString(cVatPartiality));
                sSQL = sSQL.Replace("@cPropOwner", CMisc.ToString(cPropOwner));
                sSQL = sSQL.Replace("@dtNow", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));

                ret = _mdb.ExecuteSQL(sSQL);
            }
            else
            {
                // The online path sends sDesc as it stands, without escaping; success means the
                // service returned a value above 0.
                ret = _Service.InsUpdExpensesTypes(iItemId, iExpenseId, sDesc, Convert.ToInt16(eExpenseType), cPartiality, cDepreciation, cVatPartiality, cPropOwner)>0;
            }
            return ret;
        }

        #endregion
    }

    public class CExpenseTypeList
    {
        #region Variables
        /// <summary>
        /// Holds CExpenseType objects. When recent use is loaded, it can also hold separator
        /// entries with ids 31000 and 32000, and recently used types under negated ids.
        /// </summary>
        public ArrayList lstExpenses;

        string _sSQL_Select;
        private string sSQL;
        private string _sSQL_Select_LastUse;
        private DataSet ds;
        private DataRow dr;
        #endregion

        #region Construct/Destroy

        /// <summary>
        /// Both queries are built once here with the invoice item id, mapping null percentages to 0
        /// and a null cPropOwner to 100. The one-month cutoff of the recent query is fixed from
        /// DateTime.Now at construction, not at load time.
        /// </summary>
        public CExpenseTypeList(Int16 iInvoiceItemId)
        {
            lstExpenses = new ArrayList();
            _sSQL_Select = String.Format("SELECT iExpenseId, sDesc, iExpenseType, case when cPartiality is null then 0 else cPartiality end as cPartiality, case when cDepreciation is null then 0 else cDepreciation end as cDepreciation, case when cVatPartiality is null then 0 else cVatPartiality end as cVatPartiality, case when cPropOwner is null then 100 else cPropOwner end as cPropOwner FROM ExpensesTypes where iItemId = {0} ORDER BY sDesc", iInvoiceItemId);
            _sSQL_Select_LastUse = String.Format("SELECT ET.iExpenseId, ET.sDesc, ET.iExpenseType, case when ET.cPartiality is null then 0 else ET.cPartiality end as cPartiality, case when ET.cDepreciation is null then 0 else ET.cDepreciation end as cDepreciation, case when ET.cVatPartiality is null then 0 else ET.cVatPartiality end as cVatPartiality, case when cPropOwner is null then 100 else cPropOwner end as cPropOwner FROM ExpensesTypes as ET inner join tblExpenses as L on ET.iItemId= L.iItemId and ET.iExpenseId = L.iExpenseId WHERE ET.iItemId = {0} and L.dtCreated > '" + DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd") + "' ORDER BY L.dtCreated Desc", iInvoiceItemId);
        }

        #endregion

        #region Methods
        public void LoadFromDB(CMdb _mdb, bool bWithRecentlyUsed)
        {
            // The list is cleared first, so each call rebuilds it from scratch.
            lstExpenses.Clear();

            CExpenseType _ExpenseType;
            string sSQL;
            DataSet ds;
            DataRow dr;
            if (bWithRecentlyUsed)
            {
                sSQL = _sSQL_Select_LastUse;

                ds = _mdb.ds(sSQL);
                
                string sIdList = "";
                // The "Recently used" header, with id 31000, is added only when at least one
                // recent row exists.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    _ExpenseType = new CExpenseType(_mdb);
                    _ExpenseType.iExpenseId = 31000;
                    _ExpenseType.sDesc = "---" + _mdb.Translate("Recently used", eLang_t.eEnglish) + "---";
                    _ExpenseType.eExpenseType = eExpenseType_t.eExpenseType_InvoiceRelatedOnly;
                    _ExpenseType.cPartiality = 0;
                    _ExpenseType.cDepreciation = 0;
                    _ExpenseType.cVatPartiality = 0;
                    _ExpenseType.cPropOwner = 100;        
                    lstExpenses.Add(_ExpenseType);
                }
                // The loop stops once the list holds 20 entries, header included, so at most 19
                // recent types appear. Rows arrive newest first, so a type used several times
                // keeps its most recent position.
                for (int i = 0; ds != null && ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count && lstExpenses.Count < 20; i++)
                {
                    dr = ds.Tables[0].Rows[i];
                    _ExpenseType = new CExpenseType(_mdb);

                    _ExpenseType.iExpenseId = Convert.ToInt16(dr["iExpenseId"]);
                    // Negating the id separates a recent entry from the same type in the full list
                    // below: type 4 appears as -4 here and as 4 later.
                    _ExpenseType.iExpenseId *= -1;
                    _ExpenseType.sDesc = dr["sDesc"].ToString();
                    _ExpenseType.eExpenseType = (eExpenseType_t)Convert.ToInt16(dr["iExpenseType"]);
                    _ExpenseType.cPartiality = Convert.ToDecimal(dr["cPartiality"]);
                    _ExpenseType.cDepreciation = Convert.ToDecimal(dr["cDepreciation"]);
                    _ExpenseType.cVatPartiality = Convert.ToDecimal(dr["cVatPartiality"]);
                    _ExpenseType.cPropOwner = Convert.ToDecimal(dr["cPropOwner"]);

                    // sIdList is a comma-framed text such as ",-4,-9," used to skip duplicates.
                    // Searching with commas on both sides keeps -4 from matching -41, and the
                    // first append also adds the leading comma.
                    if (sIdList.IndexOf("," + _ExpenseType.iExpenseId.ToString() + ",") == -1)
                    {
                        lstExpenses.Add(_ExpenseType);
                        sIdList += (sIdList.Length == 0 ? "," : "") + _ExpenseType.iExpenseId.ToString() + ",";
                    } 
                }
                // The closing separator (id 32000) depends on a non-empty list, which at this
                // point happens only when the header was added.
                if (lstExpenses.Count > 0)
                {
                    _ExpenseType = new CExpenseType(_mdb);
                    _ExpenseType.iExpenseId = 32000;
                    _ExpenseType.sDesc = "----------------------";
                    _ExpenseType.eExpenseType = eExpenseType_t.eExpenseType_InvoiceRelatedOnly;
                    _ExpenseType.cPartiality = 0;
                    _ExpenseType.cDepreciation = 0;
                    _ExpenseType.cVatPartiality = 0;
                    _ExpenseType.cPropOwner = 100;
                    lstExpenses.Add(_ExpenseType);
                }
            }           
            
            // The full list of the item's types is appended whether or not the recent block was
            // loaded.
            sSQL = _sSQL_Select;

            ds = _mdb.ds(sSQL);
            for (int i = 0; ds != null && ds.Tables.Count > 0 && i < ds.Tables[0].Rows.Count; i++)
            {
                dr = ds.Tables[0].Rows[i];
                _ExpenseType = new CExpenseType(_mdb);

                _ExpenseType.iExpenseId = Convert.ToInt16(dr["iExpenseId"]);
                _ExpenseType.sDesc = dr["sDesc"].ToString();
                _ExpenseType.eExpenseType = (eExpenseType_t)Convert.ToInt16(dr["iExpenseType"]);
                _ExpenseType.cPartiality = Convert.ToDecimal(dr["cPartiality"]);
                _ExpenseType.cDepreciation = Convert.ToDecimal(dr["cDepreciation"]);
                _ExpenseType.cVatPartiality = Convert.ToDecimal(dr["cVatPartiality"]);
                _ExpenseType.cPropOwner = Convert.ToDecimal(dr["cPropOwner"]);

                lstExpenses.Add(_ExpenseType);

            }
        }

        /// <summary>
        /// Matches either the exact text or the text with doubled quotes undoubled, so an escaped
        /// description from InsUpd still finds its entry. The loop does not stop at a match, so
        /// with duplicates the last one wins.
        /// </summary>
        public CExpenseType GetExpenseTypeBy_sDesc(string sDesc)
        {
            CExpenseType _ExpenseType = null;
            for (int i = 0; i < lstExpenses.Count; i++)
                if (((CExpenseType)lstExpenses[i]).sDesc == sDesc || ((CExpenseType)lstExpenses[i]).sDesc == sDesc.Replace("''", "'"))
                    _ExpenseType = (CExpenseType)lstExpenses[i];
            return _ExpenseType;    
        }

        /// <summary>
        /// Returns the last entry with that id. Negative ids find recently used entries, positive
        /// ids the full list, and 31000 or 32000 the separators.
        /// </summary>
        public CExpenseType GetExpenseTypeBy_iExpenseId(Int32 iExpenseId)
        {
            CExpenseType _ExpenseType = null;
            for (int i = 0; i < lstExpenses.Count; i++)
                if (((CExpenseType)lstExpenses[i]).iExpenseId == iExpenseId)
                    _ExpenseType = (CExpenseType)lstExpenses[i];
            return _ExpenseType;
        }

        /// <summary>
        /// last expense id in lineslist
        /// </summary>
        public Int32 iMaxExpenseTypeId
        {
            // Starts from 0, so an empty list or one with only negative ids gives 0. When the
            // separators are loaded, the result is at least 32000.
            get
            {
                Int32 iLastTempLineId = 0;
                for (int i = 0; i < lstExpenses.Count; i++)
                    if (((CExpenseType)lstExpenses[i]).iExpenseId > iLastTempLineId)
                        iLastTempLineId = ((CExpenseType)lstExpenses[i]).iExpenseId;
                return iLastTempLineId;
            }
        }
        #endregion
    }
}
