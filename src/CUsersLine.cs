/*
 * Saves one user row, either into the Users table through a CMdb or through the web service, with
 * the same pattern as the other line classes. Callers set Service or mdb first, and InsUpd uses
 * the service whenever _Service is set. On the SQL path, an iUserId of 0 creates a user numbered
 * one past the item's highest id, and a nonzero iUserId updates that user.
 */
using System;
using System.Xml.Serialization;
using LanvoVio.ezSQLDB;
using System.Data.SqlClient;

namespace LanvoVio
{
    public class CUsersLine
    {
        public int iUserId;
        /// <summary>
        /// The text fields start as empty strings so that the Length checks in InsUpd work on a
        /// fresh object.
        /// </summary>
        public string sFullName = "";
        public string sUserName = "";
        public string sUserPwd = "";
        public string sEMaillAdd = "";
        public string sTel1 = "";
        public bool bActive = true;
        /// <summary>
        /// -1 means no branch and is written to the database as NULL.
        /// </summary>
        public short iBranchItemId = -1;
        public EzModel.Data.Types.eUserPermission_t ePermission;
        public bool bMidaliaNewsLetter;

        private CMdb _mdb;
        public CWebService _Service;

        public CWebService Service
        {
            set { _Service = value; }
        }

        public CMdb mdb
        {
            set { _mdb = value; }

        }

        /// <summary>
        /// Returns the user id written, or 0 when nothing was written or the write failed. A new
        /// user's id is stored back into iUserId.
        /// </summary>
        public int InsUpd(short iItemId)
        {
            if (_Service == null)
            {
                String sSQLCommand = "";
	            
                String sSQLUpdate = "UPDATE Users set sFullName = '@sFullName', sUserName = '@sUserName', sUserPwd = '@sUserPwd', iPermission = @iPermission, bActive = @bActive, sEMailAdd = '@sEMailAdd', iBranchItemId = @iBranchItemId " +
			                        "WHERE iItemId = @iItemId and iUserId = @iUserId";
	
                String sSQLInsert = "INSERT INTO Users (iUserId, iItemId, sFullName, sUserName, sUserPwd, iPermission, bActive, sEMailAdd, iBranchItemId) " + 
		                            "VALUES(@iUserId, @iItemId, '@sFullName', '@sUserName', '@sUserPwd', @iPermission, @bActive, '@sEMailAdd', @iBranchItemId)";

                if (iUserId == 0)
                {
                    // A new user is only created when full name, user name and password are all
                    // non-empty. Otherwise sSQLCommand stays empty and 0 is returned.
                    if (sFullName.Length > 0 && sUserName.Length > 0 && sUserPwd.Length > 0)
                    {
                        sSQLCommand = "select max(iUserId) from Users where iItemId = @iItemId";
                        sSQLCommand = sSQLCommand.Replace("@iItemId", iItemId.ToString());

                        try
                        {
                            // Example: if the item's highest id is 12, the new user gets 13. If
                            // the result cannot be converted, the catch makes the new id 1.
                            iUserId = Convert.ToInt32(_mdb.ExecuteScaler(sSQLCommand));
                        }
                        catch
                        {
                            iUserId = 0;
                        }
                        iUserId++;
                        sSQLCommand = sSQLInsert;
                    }
                }
                else
                {
                    // On the SQL path an existing user is updated even when the text fields are
                    // empty, unlike the service path below.
                    sSQLCommand = sSQLUpdate;
                }

                if (sSQLCommand.Length > 0)
                {
                    sSQLCommand = sSQLCommand.Replace("@iUserId", iUserId.ToString());
                    sSQLCommand = sSQLCommand.Replace("@iItemId", iItemId.ToString());
                    // Single quotes are doubled in each text value so it stays inside its quoted
                    // literal.
                    sSQLCommand = sSQLCommand.Replace("@sFullName", sFullName.Replace("'", "''"));
                    sSQLCommand = sSQLCommand.Replace("@sUserName", sUserName.Replace("'", "''"));                    
                    sSQLCommand = sSQLCommand.Replace("@sUserPwd", sUserPwd.Replace("'", "''"));
                    sSQLCommand = sSQLCommand.Replace("@sEMailAdd", sEMaillAdd.Replace("'", "''"));
                    // The permission enum is written as its integer value.
                    sSQLCommand = sSQLCommand.Replace("@iPermission", Convert.ToInt32(ePermission).ToString());
                    sSQLCommand = sSQLCommand.Replace("@bActive", (bActive == true ? "1" : "0"));
                    sSQLCommand = sSQLCommand.Replace("@iBranchItemId", (iBranchItemId == -1 ? "NULL" : iBranchItemId.ToString()));

                    if (_mdb.ExecuteSQL(sSQLCommand) == true)
                    {
                        return iUserId;
                    }
                }
            }
            else
            {
                if (sFullName.Length > 0 && sUserName.Length > 0 && sUserPwd.Length > 0)
                {
                    // The service path requires the same three fields for both new and existing
                    // users. It also sends sTel1 and bMidaliaNewsLetter, which the SQL statements
                    // do not write.
                    return _Service.InsUpdUsers(iItemId, iUserId, sFullName, sUserName, sUserPwd, System.Convert.ToInt16(ePermission), bActive, sEMaillAdd, iBranchItemId, sTel1, bMidaliaNewsLetter);
                }
            }
            return 0;
        }
    }
}
