/*
 * Builds the list of departments for an item and looks departments up by id. LoadFromDB first adds
 * fixed entries: a general Rooms entry, then Meals, Spa and Restaurant when the item's extras
 * price list has entries of that type. It then appends the parent item's rows from
 * ExtrasDepartments. Two ArrayLists are kept in step: lstDepts holds the CDept objects and
 * lstDeptsIndex holds their ids at the same positions, and GetDept_ByDeptId relies on this. For a
 * Spa item only the Restaurant entry and the departments that IsSonOf places under Restaurant are
 * kept.
 */
using System;
using System.Data;
using System.Collections;
using EZCommon;
using EZMisc;
using EZBrain;

namespace LanvoVio
{
    /// <summary>
    /// sColor defaults to empty, so fixed departments with no colour lookup still hold a non-null
    /// value.
    /// </summary>
    public class CDept
    {
        public short iDeptId;
        public string sDesc;
        public short iParentDeptId;
        public bool bActive;
        public short iBonType;
        public short iFireType;
        public int iFlag;
        public string sColor = "";
    }
    public class CDeptsList
    {
        /// <summary>
        /// Language for translated names used by the lazy load in GetDept_ByDeptId. It stays
        /// English unless the full constructor sets it.
        /// </summary>
        private EZCommon.eLang_t _eLang = eLang_t.english;
        public ArrayList lstDepts;
        /// <summary>
        /// Parallel to lstDepts: entry i is the id of lstDepts[i]. Every add must go to both lists
        /// in the same order, or lookups return the wrong department.
        /// </summary>
        private ArrayList lstDeptsIndex;
        private short _iItemId = 0;
        private short _iParentItemId = 0;
        private CMdb _mdb;
        private CInfoToken _Token;

        /// <summary>
        /// Leaves the connection unset and the item id at 0, so GetDept_ByDeptId never loads by
        /// itself. The caller must call LoadFromDB with a connection.
        /// </summary>
        public CDeptsList(CInfoToken a_Token)
        {
            lstDepts = new System.Collections.ArrayList();
            lstDeptsIndex = new System.Collections.ArrayList();
            _Token = a_Token;
        }

        public CDeptsList(CMdb mdb, short iItemId, short iParentItemId, eLang_t eLang, CInfoToken Token)
        {
            _mdb = mdb;
            _iItemId = iItemId;
            _iParentItemId = iParentItemId;
            this._eLang = eLang;
            this._Token = Token;
            lstDepts = new System.Collections.ArrayList();
            lstDeptsIndex = new System.Collections.ArrayList();
        }

        public void Clear()
        {
            lstDepts.Clear();
            lstDeptsIndex.Clear();
        }
        /// <summary>
        /// Returns the department with the given id, or null. An empty list is loaded first, as an
        /// Accommodation item, when the constructor received an item id above 0. The id is boxed as
        /// a short, like the stored ids, so IndexOf compares by value. With duplicate ids the first
        /// match wins.
        /// </summary>
        public CDept GetDept_ByDeptId(short iDeptId)
        {
            if ((lstDepts.Count == 0) && (_iItemId > 0))
            {
                LoadFromDB(_iItemId, _iParentItemId, _mdb, eItemsType_t.Accommodation, _eLang);
            }
            int i = lstDeptsIndex.IndexOf(iDeptId);
            if (i == -1)
            {
                return null;
            }
            return (CDept)lstDepts[i];
        }

        public void LoadFromDB(short iItemId, short iParentItemId, CMdb _mdb, eLang_t eLang)
        {
            LoadFromDB(iItemId, iParentItemId, _mdb, eItemsType_t.Accommodation, eLang);
            
        }

        /// <summary>
        /// Appends to both lists without clearing them, so call Clear before reloading or every
        /// department appears twice. The price-list checks use iItemId, while department rows and
        /// colours come from iParentItemId.
        /// </summary>
        public void LoadFromDB(short iItemId, short iParentItemId, CMdb _mdb, eItemsType_t _eItemsType, eLang_t eLang)
        {
            string sSQL = "";
            CDept aDept;
            string colorDept;
            
            if (_eItemsType != eItemsType_t.Spa)
            {
                aDept = new CDept();
                // The Rooms entry gets no colour lookup and keeps the empty default colour.
                aDept.iDeptId = Convert.ToInt16(eDepts_t.Rooms);
                aDept.sDesc = _mdb.Translate("general", eLang);
                aDept.iParentDeptId = -1;
                aDept.bActive = true;
                lstDepts.Add(aDept);
                lstDeptsIndex.Add(aDept.iDeptId);

                sSQL = string.Format("select count (*) FROM ItemExtrasPriceList WHERE iItemId = {0} and iExtraType = {1}", iItemId, (int)eDepts_t.Meals);
                if (_mdb.ExecuteIntScalar(sSQL) > 0)
                {
                    aDept = new CDept();
                    aDept.iDeptId = Convert.ToInt16(eDepts_t.Meals);
                    aDept.sDesc = _mdb.Translate("Meals", eLang);
                    aDept.iParentDeptId = -1;
                    aDept.bActive = true;
                    // The colour is a parameter of the parent item, named after the department id.
                    // A null or empty value becomes an empty string.
                    colorDept = _mdb.GetParam(iParentItemId, "DeptColor_" + aDept.iDeptId.ToString());
                    aDept.sColor = (string.IsNullOrEmpty(colorDept)) ? "" : colorDept;
                    lstDepts.Add(aDept);
                    lstDeptsIndex.Add(aDept.iDeptId);
                }

                sSQL = string.Format("select count (*) FROM ItemExtrasPriceList WHERE iItemId = {0} and iExtraType = {1}", iItemId, (int)eDepts_t.Spa);
                if (_mdb.ExecuteIntScalar(sSQL) > 0)
                {
                    aDept = new CDept();
                    aDept.iDeptId = Convert.ToInt16(eDepts_t.Spa);
                    aDept.sDesc = _mdb.Translate("Spa", eLang);
                    aDept.iParentDeptId = -1;
                    aDept.bActive = true;
                    colorDept = _mdb.GetParam(iParentItemId, "DeptColor_" + aDept.iDeptId.ToString());
                    aDept.sColor = (string.IsNullOrEmpty(colorDept)) ? "" : colorDept;
                    lstDepts.Add(aDept);
                    lstDeptsIndex.Add(aDept.iDeptId);
                }
            }

            sSQL = string.Format("select count (*) FROM ItemExtrasPriceList WHERE iItemId = {0} and iExtraType = {1}", iItemId, (int)eDepts_t.Restaurant);
            if (_mdb.ExecuteIntScalar(sSQL) > 0)
            {
                aDept = new CDept();
                aDept.iDeptId = Convert.ToInt16(eDepts_t.Restaurant);
                aDept.sDesc = _mdb.Translate("Restaurant", eLang);
                aDept.iParentDeptId = -1;
                aDept.bActive = true;
                colorDept = _mdb.GetParam(iParentItemId, "DeptColor_" + aDept.iDeptId.ToString());
                aDept.sColor = (string.IsNullOrEmpty(colorDept)) ? "" : colorDept;
                lstDepts.Add(aDept);
                lstDeptsIndex.Add(aDept.iDeptId);
            }

            // The CASE expressions replace nulls so the conversions below never meet them: a null
            // bActive becomes 1 (active), and the other numbers become 0. Rows whose description
            // has one character or fewer are left out, and rows come back ordered by description.
            sSQL = string.Format("SELECT iDeptId, sDesc, case when iParentDeptId is null then 0 else iParentDeptId end as iParentDeptId, " +
                " case when bActive is null then 1 else bActive end as bActive, " +
                " case when iBonType is null then 0 else iBonType end as iBonType, " +
                " case when iFireType is null then 0 else iFireType end as iFireType, " +
                " case when iFlag is null then 0 else iFlag end as iFlag, " +
                " sColor" +
                " from ExtrasDepartments where iItemId = {0} and len(sDesc) > 1 " +
                "order by sDesc", iParentItemId);

            DataSet ds = _mdb.ds(sSQL);
            // The relations are loaded for the parent item but are consulted only for Spa items.
            EZBrain.CDeptsRelations rel = new EZBrain.CDeptsRelations(new CDBInterface(_mdb), iParentItemId, eLang);

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                aDept = new CDept();
                aDept.iDeptId = Convert.ToInt16(dr["iDeptId"]);
                aDept.sDesc = Convert.ToString(dr["sDesc"]);
                aDept.iParentDeptId = Convert.ToInt16(dr["iParentDeptId"]);

                aDept.bActive = Convert.ToBoolean(dr["bActive"]);

                aDept.iBonType = Convert.ToInt16(dr["iBonType"]);
                aDept.iFireType = Convert.ToInt16(dr["iFireType"]);
                aDept.iFlag = Convert.ToInt32(dr["iFlag"]);
                try
                {
                    // Any failure reading the colour leaves the empty default.
                    aDept.sColor = dr["sColor"].ToString();
                } catch
                {

                }
                if (_eItemsType != eItemsType_t.Spa)
                {
                    lstDepts.Add(aDept);
                    lstDeptsIndex.Add(aDept.iDeptId);
                }
                else
                {
                    if (rel.IsSonOf((short)EZCommon.eDepts_t.Restaurant, aDept.iDeptId) == true)
                    {
                        lstDepts.Add(aDept);
                        lstDeptsIndex.Add(aDept.iDeptId);
                    }
                }
            }
        }
    }
}
