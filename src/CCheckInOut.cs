/*
 * Holds small data carriers for check-in/out times and for the party and agent details of one
 * order line. COrderSomeInfo.Fill runs one query on Orders keyed by item, order and line type. It
 * reads each column from the first row in its own try block, so a missing row or an unconvertible
 * value falls back to a default. When an agent is set, it looks up the agent type with a second
 * query that joins Items to Agents through the parent item.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using EZCommon;
using EZMisc;
using LanvoVio;

namespace LanvoVio
{
    /// <summary>
    /// Plain holder for a time text and its hour and minute parts; nothing in this file fills or
    /// checks them.
    /// </summary>
    public class CCheckInOutTime
    {
        public string sTime;
        public short iHour;
        public short iMinutes;
    }

    public class COrderSomeInfo
    {
        public Int16 iItemId;
        public Int32 iOrderId;
        public eOrderLineType_t eLineType;

        public Int32 iClientId;
        public Int32 iPayClientId;
        public Int32 iContactId;
        public Int32 iAgentId;
        public Int32 iAgentContactId;
        public eAgentType_t eAgentType;
        public Int16 iResMode;

        /// <summary>
        /// The key arguments are stored before querying, so the fields name the requested line even
        /// when no row comes back.
        /// </summary>
        public void Fill(CMdb _mdb, Int16 a_iItemId, Int32 a_iOrderId, eOrderLineType_t a_eLineType)
        {
            iItemId = a_iItemId;
            iOrderId = a_iOrderId;
            eLineType = a_eLineType;

            string sSQL = "SELECT iClientId, iPayClientId, iContactId, iAgentId, iAgentContact, iResMode FROM Orders WHERE iItemId = " + iItemId.ToString() + " AND iOrderId = " + iOrderId.ToString() + " AND iLineType = " + ((int)eLineType).ToString();
            DataSet ds = _mdb.ds(sSQL);
            // Each column is read in its own try block. With no matching row, Rows[0] throws and
            // every id becomes 0, while a DBNull in one column only resets that column.
            try
            {
                iClientId = Convert.ToInt32(ds.Tables[0].Rows[0]["iClientId"]);
            }
            catch
            {
                iClientId = 0;
            }
            try
            {
                iPayClientId = Convert.ToInt32(ds.Tables[0].Rows[0]["iPayClientId"]);
            }
            catch
            {
                iPayClientId = 0;
            }
            try
            {
                iContactId = Convert.ToInt32(ds.Tables[0].Rows[0]["iContactId"]);
            }
            catch
            {
                iContactId = 0;
            }
            try
            {
                iAgentId = Convert.ToInt32(ds.Tables[0].Rows[0]["iAgentId"]);
            }
            catch
            {
                iAgentId = 0;
            }
            try
            {
                iAgentContactId = Convert.ToInt32(ds.Tables[0].Rows[0]["iAgentContact"]);
            }
            catch
            {
                iAgentContactId = 0;
            }
            try
            {
                iResMode = Convert.ToInt16(ds.Tables[0].Rows[0]["iResMode"]);
            }
            catch
            {
                // Unlike the id fields, iResMode falls back to 1, not 0, when it cannot be read.
                iResMode = 1;
            }
            // eAgentType is set only for a positive agent id; otherwise it keeps its previous
            // value, which is the enum default on a new object.
            if (iAgentId > 0)
            {
                eAgentType = (eAgentType_t)Convert.ToInt32(_mdb.ExecuteScaler("select iAgentType from Items as I inner join Agents as T on I.iParentItemId = T.iItemId where I.iItemId = " + iItemId.ToString() + " and iAgentId = " + iAgentId.ToString()));
            }
        }
    }
}
