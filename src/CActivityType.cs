/*
 * Reads and writes activity-type rows in ActivitiesTypes, keyed by item id and activity id, and
 * reads a client's contact details. CActivityType needs mdb set before Fill or a local save.
 * InsUpd writes SQL itself when no Service is set and otherwise hands the whole record to the
 * service. Both CActivityType methods report their outcome through the returned activity id, where
 * 0 means nothing was loaded or saved. CClientDetailsLight fills its public fields from one joined
 * query and reads each column separately.
 */
using System;
using System.Data;
using EZCommon;
using EZMisc;
using SyncWS_;

namespace LanvoVio
{
    public class CActivityType : CActivityTypeBase
    {

        /// <summary>
        /// Write-only. Fill and the local path of InsUpd use this connection, so it must be set
        /// before either is called.
        /// </summary>
        public CMdb mdb
        {
            set
            {
                _mdb = value;
            }
        }

        /// <summary>
        /// When set, InsUpd sends the record to this service instead of running SQL. Leaving it
        /// null selects the local database.
        /// </summary>
        public CWebService Service
        {
            set
            {
                _Service = value;
            }
        }

        private CMdb _mdb;
        private CWebService _Service;

        public CActivityType()
        {

        }

        /// <summary>
        /// Loads the row for the current item id and activity id into this object. Returns
        /// iActivityId on success. Returns 0 when either key is not positive, when no row matches
        /// or when any read throws. If a read fails partway, the fields read before it keep their
        /// new values.
        /// </summary>
        public short Fill()
        {
            if (iActivityItemId > 0 && iActivityId > 0)
            {
                try
                {
                    string sSQL = "select * from ActivitiesTypes where iItemId = @iItemId and iActivityId = @iActivityId";
                    sSQL = sSQL.Replace("@iItemId", iActivityItemId.ToString());
                    sSQL = sSQL.Replace("@iActivityId", iActivityId.ToString());
                    DataSet ds = _mdb.ds(sSQL);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow row = ds.Tables[0].Rows[0];
                        this.sDesc = row["sDesc"].ToString();
                        this.iDeptId = Convert.ToInt16(row["iDeptId"]);
                        this.bActive = Convert.ToBoolean(row["bActive"]);
                        this.iActivityType = Convert.ToInt16(row["iType"]);
                        this.iQty = Convert.ToInt16(row["iQty"]);
                        this.iSort = Convert.ToInt16(row["iSort"]);
                        // A default clean id that cannot be converted, such as a database null,
                        // becomes 0 instead of failing the whole load.
                        try
                        {
                            this.iDefaultCleanId = Convert.ToInt16(row["iDefaultCleanId"]);
                        }
                        catch
                        {
                            this.iDefaultCleanId = 0;
                        }
                    }
                    else
                    {
                        return 0;
                    }
                }
                catch
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
            return iActivityId;
        }

        /// <summary>
        /// Saves this object and returns the resulting activity id, or 0 when a local write fails.
        /// An id of 0 marks a new record: locally the next free id is computed, and through the
        /// service the service's answer becomes the id.
        /// </summary>
        public short InsUpd()
        {
            if (_Service == null)
            {
                string sSQLIns;
                string sSQLUpd;
                string sSQL;
                sSQLIns = "insert into ActivitiesTypes (iItemId, iActivityId, sDesc, iDeptId, bActive, iType, iQty, iSort, dtRepl, iDefaultCleanId) Values (@iItemId, @iActivityId, '@sDesc', @iDeptId, @bActive, @iType, @iQty, @iSort, '@dtRepl', @iDefaultCleanId)";
                sSQLUpd = "update ActivitiesTypes set sDesc = '@sDesc', iDeptId = @iDeptId, bActive = @bActive, iType = @iType, iQty = @iQty, iSort = @iSort, dtRepl = '@dtRepl', iDefaultCleanId = @iDefaultCleanId where iItemId = @iItemId and iActivityId = @iActivityId";

                // For a new record the id is the item's highest activity id plus one, so existing
                // ids 1 to 4 give 5. If the MAX query throws, counting starts from 0 and the first
                // id is 1.
                if (this.iActivityId == 0)
                {
                    sSQL = "SELECT MAX(iActivityId) from ActivitiesTypes where iItemId = @iItemId";
                    sSQL = sSQL.Replace("@iItemId", this.iActivityItemId.ToString());
                    try
                    {
                        iActivityId = Convert.ToInt16(_mdb.ExecuteIntScalar(sSQL));
                    }
                    catch
                    {
                        iActivityId = 0;
                    }
                    iActivityId++;
                    sSQL = sSQLIns;
                }
                else
                {
                    sSQL = sSQLUpd;
                }
                // Both templates use the same placeholders, so one series of replacements fills
                // whichever template was chosen.
                sSQL = sSQL.Replace("@iItemId", this.iActivityItemId.ToString());
                sSQL = sSQL.Replace("@iActivityId", this.iActivityId.ToString());
                // Single quotes are doubled because the value sits inside a quoted SQL literal, so
                // O'Neil is written as O''Neil. A null description is stored as empty.
                sSQL = sSQL.Replace("@sDesc", (this.sDesc ?? "").Replace("'", "''"));
                sSQL = sSQL.Replace("@iDeptId", this.iDeptId.ToString());
                sSQL = sSQL.Replace("@bActive", (this.bActive == true) ? ("1") : ("0"));
                sSQL = sSQL.Replace("@iType", this.iActivityType.ToString());
                sSQL = sSQL.Replace("@iQty", this.iQty.ToString());
                sSQL = sSQL.Replace("@iSort", this.iSort.ToString());
                // Every save stamps dtRepl with the value from dt.Now(), truncated to the minute
                // by the format.
                sSQL = sSQL.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm"));
                sSQL = sSQL.Replace("@iDefaultCleanId", this.iDefaultCleanId.ToString());
                // On failure the id becomes 0, for updates too, so the caller sees 0 instead of a
                // valid id.
                if (_mdb.ExecuteSQL(sSQL) == false)
                {
                    this.iActivityId = 0;
                }
            }
            else
            {
                short iRetNew = 0;
                // The service receives the current id. Its return value is used only for new
                // records; an update keeps the existing id.
                iRetNew = _Service.InsUpdActivityType(iActivityItemId, iActivityId, this.sDesc, this.iDeptId, this.bActive, this.iActivityType, iQty, this.iSort, this.iDefaultCleanId);
                if (iActivityId == 0)
                {
                    iActivityId = iRetNew;
                }
            }
            return iActivityId;
        }
    }




    public class CClientDetailsLight
    {

        /// <summary>
        /// Starts empty, so it stays empty when no row matches. The other strings stay null in that
        /// case.
        /// </summary>
        public string sEMailAdd = "";
        public CClientDetailsLight()
        {

        }

        public short iItemId;
        public int iClientId;
        public string sFullName;
        public string sTel1;
        public string sTel2;
        public string sFax;

        /// <summary>
        /// The join finds the client whose iItemId is the parent of the given item. Both ids are
        /// stored before the query, even when nothing matches. Each column is read in its own try,
        /// so one failing column does not stop the others.
        /// </summary>
        public void Fill(short a_iItemId, int a_iClientId, CMdb _mdb)
        {
            iItemId = a_iItemId;
            iClientId = a_iClientId;
            string sSQL = "SELECT C.sFullName, C.sTel1, C.sTel2, C.sFax, C.sEMailAdd FROM Clients as C inner Join Items as I on I.iParentItemId = C.iItemId WHERE I.iItemId = " + this.iItemId.ToString() + " and iClientId = " + this.iClientId.ToString();
            DataSet ds = _mdb.ds(sSQL);
            if (ds.Tables[0].Rows.Count > 0)
            {
                try
                {
                    this.sFullName = ds.Tables[0].Rows[0]["sFullName"].ToString();
                }
                catch
                {
                }
                try
                {
                    this.sTel1 = ds.Tables[0].Rows[0]["sTel1"].ToString();
                    if (sTel1 == null)
                    {
                        sTel1 = "";
                    }
                }
                catch
                {
                }
                try
                {
                    this.sTel2 = ds.Tables[0].Rows[0]["sTel2"].ToString();
                    if (sTel2 == null)
                    {
                        sTel2 = "";
                    }

                }
                catch
                {
                }
                try
                {
                    this.sFax = ds.Tables[0].Rows[0]["sFax"].ToString();
                    if (this.sFax == null)
                    {
                        this.sFax = "";
                    }
                }

                catch
                {
                }
                try
                {
                    this.sEMailAdd = ds.Tables[0].Rows[0]["sEMailAdd"].ToString();
                    if (this.sEMailAdd == null)
                    {
                        this.sEMailAdd = "";
                    }
                }

                catch
                {
                }
            }
        }
    }
}
