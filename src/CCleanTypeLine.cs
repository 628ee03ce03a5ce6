/*
 * Saves one clean type line, with its descriptions and three flags, either locally via SQL or
 * through an assigned web service. InsUpd decides between insert, update and no write from
 * iCleanId and sDesc. It builds the statement by replacing placeholders and returns the clean id
 * on success, or 0. The mdb property must be set before a local call, and setting Service switches
 * every later call to the remote path.
 */
using System;
using LanvoVio;
using EZCommon;
using EZMisc;

namespace LanvoVio
{
	public class CCleanTypeLine
	{
        public int iCleanId;
        public string sDesc;
        public string sShortDesc;
        public Boolean bCheckIn;
        public Boolean bCheckOut;
        public Boolean bDaily;
        private CMdb _mdb = null;
        /// <summary>
        /// Service class
        /// </summary>
        public CWebService _Service = null;
        public CWebService Service {
            set { _Service = value; }
        }

        /// <summary>
        /// Mdb class
        /// </summary>
        public CMdb mdb {
            set { _mdb = value; }
        }

        public int InsUpd(short iItemId) 
        {
            if (_Service == null) {
                string sSQL = "";
                string sUpdate = "UPDATE CleanTypes set sDesc = '@sDesc', sShortDesc = '@sShortDesc', bCheckIn = @bCheckIn, bCheckOut = @bCheckOut, bDaily = @bDaily WHERE iItemId = @iItemId and iCleanId = @iCleanId";
                string sInsert = "INSERT INTO CleanTypes (iCleanId, iItemId, sDesc, sShortDesc, bCheckIn, bCheckOut, bDaily) VALUES(@iCleanId, @iItemId, '@sDesc', '@sShortDesc', @bCheckIn, @bCheckOut, @bDaily)";
                string sDelete = "";
				
				// A zero id with a non-empty sDesc inserts a new line; with an empty sDesc nothing
				// is written and 0 is returned. sDesc must be non-null here.
				if ((iCleanId == 0)) {
                    if ((sDesc.Length > 0)) {
                        sSQL = "select max(iCleanId) from CleanTypes where iItemId = @iItemId";
						sSQL = sSQL.Replace ("@iItemId", iItemId.ToString());
                        try {
                            // The new id is the item's maximum plus one, e.g. 7 gives 8; a thrown
                            // read or conversion falls back to 0, giving 1.
                            iCleanId = Convert.ToInt32(_mdb.ExecuteScaler(sSQL));
                        } catch {
                            iCleanId = 0;
                        }
                        iCleanId = iCleanId + 1;
                        sSQL = sInsert;
                    }
                }
                else if ((sDesc == "")) {
                    // sDelete holds no statement, so an existing line whose sDesc is empty is left
                    // unchanged and 0 is returned.
                    sSQL = sDelete;
                }
                else {
                    sSQL = sUpdate;
                }
				if (sSQL.Length > 0)
				{
	                sSQL = sSQL.Replace("@iCleanId", iCleanId.ToString());
	                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
	                sSQL = sSQL.Replace("@sDesc", (sDesc ?? "").Replace("'", "''"));
	                sSQL = sSQL.Replace("@sShortDesc", (sShortDesc ?? "").Replace("'", "''"));
	                // Flags are written as 1 or 0 rather than True or False.
	                sSQL = sSQL.Replace("@bCheckIn", bCheckIn ? "1" : "0");
	                sSQL = sSQL.Replace("@bCheckOut", bCheckOut ? "1" : "0");
	                sSQL = sSQL.Replace("@bDaily", bDaily ? "1" : "0");
	                if (_mdb.ExecuteSQL(sSQL)) {
	                    return iCleanId;
	                } else {
	                    return 0;
	                }
	            } else {
	                return 0;
	            }
            }
            else {
                // The remote path sends all fields, including the flags, only when there is an id
                // or a description.
                if ((this.iCleanId > 0 || this.sDesc.Length > 0)) {
                    return _Service.InsUpdCleanType(iItemId, iCleanId, sDesc, sShortDesc, bCheckIn, bCheckOut, bDaily);
                } else {
                    return 0;
                }
            }
        }
	}
}
