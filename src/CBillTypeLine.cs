/*
 * Saves one bill type line for an item, either with SQL on the local database or, when a web
 * service object has been assigned, through that service. InsUpd picks insert, update or no write
 * from iBillId and sDesc. It fills placeholders in a statement by text replacement and returns the
 * bill id on success, or 0 otherwise. Set mdb before a local call; whether Service was set decides
 * which path runs.
 */
using System;
using LanvoVio;
using EZCommon;
using EZMisc;

namespace LanvoVio
{
    public class CBillTypeLine
    {


        public short iBillId;
        public string sDesc;

        private CMdb _mdb = null;
        /// <summary>
        /// Service class
        /// </summary>
        public CWebService _Service = null;
        public CWebService Service
        {
            set { _Service = value; }
        }

        /// <summary>
        /// Mdb class
        /// </summary>
        public CMdb mdb
        {
            set { _mdb = value; }
        }

        public int InsUpd(short iItemId)
        {
            // A null _Service selects the local database path; any assigned service sends the line
            // remotely instead.
            if (_Service == null)
            {
                string sSQL = "";
                string sUpdate = "UPDATE BillsTypes set sDesc = '@sDesc' WHERE iItemId = @iItemId and iBillId = @iBillId";
                string sInsert = "INSERT INTO BillsTypes (iBillId, iItemId, sDesc) VALUES(@iBillId, @iItemId, '@sDesc')";
                string sDelete = "";

                // Id 0 means a new line, which is only inserted when sDesc is non-empty; sDesc
                // must not be null here.
                if ((iBillId == 0))
                {
                    if ((sDesc.Length > 0))
                    {
                        sSQL = "select max(iBillId) from BillsTypes where iItemId = @iItemId";
                        sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                        try
                        {
                            // The next id is the item's highest iBillId plus one, e.g. 4 gives 5;
                            // if the read or its conversion throws, 0 is used, so the first id is
                            // 1.
                            iBillId = System.Convert.ToInt16(_mdb.ExecuteScaler(sSQL));
                        }
                        catch
                        {
                            iBillId = 0;
                        }
                        // Convert.ToInt16 throws OverflowException if the highest id is already
                        // 32767.
                        iBillId = System.Convert.ToInt16(iBillId + 1);
                        sSQL = sInsert;
                    }
                }
                else if ((sDesc == ""))
                {
                    // sDelete holds no statement, so an existing line with an empty description
                    // writes nothing and returns 0.
                    sSQL = sDelete;
                }
                else
                {
                    sSQL = sUpdate;
                }
                if (sSQL.Length > 0)
                {
                    sSQL = sSQL.Replace("@iBillId", iBillId.ToString());
                    sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                    // The description is replaced last, so placeholder-like text inside it is not
                    // substituted again; doubling quotes keeps it inside the SQL literal.
                    sSQL = sSQL.Replace("@sDesc", (sDesc ?? "").Replace("'", "''"));
                    if (_mdb.ExecuteSQL(sSQL))
                    {
                        return iBillId;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                // The remote path only calls the service when there is an id or a description, and
                // returns the service's result as is.
                if ((this.iBillId > 0 || this.sDesc.Length > 0))
                {
                    return _Service.InsUpdBillsType( iItemId, this.iBillId, this.sDesc);
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
