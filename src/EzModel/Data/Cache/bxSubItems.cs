using System;
using System.Data;

namespace EzModel.Data.Cache
{
    /// <summary>A sub-item (SubItems row).</summary>
    public class bxSubItems
    {
        public int iSubItemId;
        public bool bAllowOverBooking;

        /// <summary>Takes the values from a SubItems row; a NULL bAllowOverBooking is false.</summary>
        public virtual void Fill(DataRow dr)
        {
            iSubItemId = Convert.ToInt32(dr["iSubItemId"]);
            bAllowOverBooking = !dr.IsNull("bAllowOverBooking") && Convert.ToBoolean(dr["bAllowOverBooking"]);
        }
    }
}
