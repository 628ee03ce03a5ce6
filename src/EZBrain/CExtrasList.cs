using System;
using System.Collections.Generic;
using System.Data;
using EZCommon;

namespace EZBrain
{
    /// <summary>An extra (ItemExtrasPriceList row) with its departments.</summary>
    public class CExtra
    {
        /// <summary>The extra's main department: its iExtraType (eDepts_t).</summary>
        public short iDeptId;
        /// <summary>The extra's own department (ExtrasDepartments.iDeptId).</summary>
        public short iSubDeptId;
    }

    /// <summary>
    /// An item's extras by extra id, read from its price list (dsItemExtrasPriceList) by Refresh.
    /// </summary>
    public class CExtrasList
    {
        private BCDBInterface _DBInterface;
        private short _iItemId;
        private short _iParentItemId;
        private eLang_t _eLang;

        public Dictionary<short, CExtra> dicExtras = new Dictionary<short, CExtra>();

        public CExtrasList(BCDBInterface a_DBInterface, short iItemId, short iParentItemId, eLang_t eLang)
        {
            _DBInterface = a_DBInterface;
            _iItemId = iItemId;
            _iParentItemId = iParentItemId;
            _eLang = eLang;
        }

        /// <summary>A list with no item: Refresh finds no extras.</summary>
        public CExtrasList(BCDBInterface a_DBInterface)
        {
            _DBInterface = a_DBInterface;
        }

        /// <summary>Reads the item's extras again; on an error the list keeps what was read so far.</summary>
        public void Refresh()
        {
            dicExtras.Clear();
            try
            {
                DataSet ds = _DBInterface.dsItemExtrasPriceList(_iItemId);
                if (ds == null || ds.Tables.Count == 0)
                    return;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    CExtra oExtra = new CExtra();
                    oExtra.iDeptId = dr.IsNull("iExtraType") ? (short)0 : Convert.ToInt16(dr["iExtraType"]);
                    oExtra.iSubDeptId = dr.IsNull("iSubDeptId") ? (short)0 : Convert.ToInt16(dr["iSubDeptId"]);
                    dicExtras[Convert.ToInt16(dr["iExtraId"])] = oExtra;
                }
            }
            catch (Exception ex)
            {
                CLogger.LogErr("EZBrain.CExtrasList.Refresh", ex);
            }
        }
    }
}
