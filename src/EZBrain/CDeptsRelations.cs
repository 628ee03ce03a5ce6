/*
 * Answers whether one department of an item is the direct parent of another. The first IsSonOf
 * call reads the item's department rows into a son-to-parent map. Later calls reuse that map, and
 * Clear drops it so the next call reads the rows again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EZCommon;

namespace EZBrain
{
    /// <summary>
    /// Parent/son relations of an item's departments (ExtrasDepartments.iParentDeptId), read from
    /// the data interface on first use and kept until Clear.
    /// </summary>
    public class CDeptsRelations
    {
        private BCDBInterface _DBInterface;
        private short _iItemId;
        private eLang_t _eLang;
        /// <summary>
        /// Maps each department id to its parent id, with 0 for a row whose parent is null. It
        /// stays null until the first IsSonOf call and after Clear.
        /// </summary>
        private Dictionary<short, short> _dicParentOf;

        public CDeptsRelations(BCDBInterface a_DBInterface, short iItemId, eLang_t eLang)
        {
            _DBInterface = a_DBInterface;
            _iItemId = iItemId;
            _eLang = eLang;
        }

        public void Clear()
        {
            _dicParentOf = null;
        }

        /// <summary>True when iDeptId's parent department is iParentDeptId.</summary>
        public bool IsSonOf(short iParentDeptId, short iDeptId)
        {
            if (_dicParentOf == null)
                _dicParentOf = ReadRelations();

            short iParentOf;
            // Only the direct parent counts, so a grandparent gives false. A department missing
            // from the map gives false for any parent. A department with a null parent matches 0:
            // if dept 5 has no parent, IsSonOf(0, 5) is true.
            return _dicParentOf.TryGetValue(iDeptId, out iParentOf) && iParentOf == iParentDeptId;
        }

        private Dictionary<short, short> ReadRelations()
        {
            Dictionary<short, short> dic = new Dictionary<short, short>();
            try
            {
                DataSet ds = _DBInterface.dsExtrasDepartments_2(_iItemId);
                if (ds == null || ds.Tables.Count == 0)
                    return dic;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    short iDeptId = Convert.ToInt16(dr["iDeptId"]);
                    // When a department id appears twice, the later row's parent wins.
                    dic[iDeptId] = dr.IsNull("iParentDeptId") ? (short)0 : Convert.ToInt16(dr["iParentDeptId"]);
                }
            }
            catch (Exception ex)
            {
                // The map read so far is still returned and kept until Clear, so the failed read
                // is not repeated.
                CLogger.LogErr("EZBrain.CDeptsRelations.ReadRelations", ex);
            }
            return dic;
        }
    }
}
