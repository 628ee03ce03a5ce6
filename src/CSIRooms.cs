/*
 * Models rooms belonging to sub-items and loads them grouped by sub-item. CSIRoom holds a room's
 * fields and declares the save methods. CSIRoomOffLine writes tblSIRoomsNames through SQL
 * templates, while CSIRoomOnLine passes everything, including categories and dates, to the web
 * service. CSIRoomsList.LoadFromDB reads the sub-item list and, for each sub-item with a positive
 * quantity, runs the room query taken from the "Misc" query text. It gathers the rooms into a
 * CSIRooms group, creating each room as a CSIRoomOffLine.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using EZCommon;
using ModelBrain;

namespace LanvoVio
{
    public abstract class CSIRoom
    {
        

        public Int16 iItemId;
        public Int16 iRoomId;
        /// <summary>
        /// Joins item and room ids with a tilde, so item 3 and room 17 give "3~17".
        /// </summary>
        public string sKey
        {
            get { return String.Format("{0}~{1}", iItemId, iRoomId); }
        }
        public Int32 iSubItemId;
        public string sRoomName;
        public Int16 iSort;
        public Int16 iBlockSort;
        public decimal cPropertyOwnerPercent;
        public Int16 iRoomsGroup;
        public Int32 iPropertyOwnerId;
        public decimal cManagementFee;
        public Int16 iSonRoomId;
        public abstract bool InsUpd(Int16 iItemId);
        /// <summary>
        /// Starts at -1; UpdCategories writes whatever value is held here.
        /// </summary>
        public Int32 iCategories = -1;
        public abstract bool UpdCategories(Int16 iItemId);
        /// <summary>
        /// These default bounds are sent only by the online save; the offline SQL has no date
        /// columns.
        /// </summary>
        public DateTime dtCreated = Convert.ToDateTime("2001-01-01");
        public DateTime dtEnd = Convert.ToDateTime("2100-01-01");
    }


    public class CSIRoomOffLine : CSIRoom
    {
        string _sSQL_Ins;
        string _sSQL_Upd;
        string sSQL;
        CMdb _mdb;
        #region Construct/Destroy

        public CSIRoomOffLine(CMdb a_mdb)
        {
            _mdb = a_mdb;
            _sSQL_Ins = "INSERT INTO tblSIRoomsNames (iItemId, iLineId, iSubItemId, iRoomId, sRoomName, iSort, cPropertyOwnerPercent, iBlockSort, cManagementFee, iSonRoomId) VALUES (@iItemId, @iLineId, @iSubItemId, @iRoomId, '@sRoomName', @iSort, @cPropertyOwnerPercent, @iBlockSort, @cManagementFee, @iSonRoomId)";
            _sSQL_Upd = "UPDATE tblSIRoomsNames SET iSubItemId = @iSubItemId, sRoomName = '@sRoomName', iSort = @iSort, cPropertyOwnerPercent = @cPropertyOwnerPercent, iBlockSort = @iBlockSort, cManagementFee = @cManagementFee, iSonRoomId = @iSonRoomId WHERE iItemId = @iItemId and iRoomId = @iRoomId";
        }

        public override bool InsUpd(Int16 iItemId)
        {
            Int32 iLineId = 0;
            if (iRoomId > 0)
                sSQL = _sSQL_Upd;
            else
            {
                sSQL = _sSQL_Ins;
                string sSQLTemp = "SELECT MAX(iRoomId) from tblSIRoomsNames where iItemId = " + iItemId.ToString();
                try
                {
                    iRoomId = Convert.ToInt16(_mdb.ExecuteScaler(sSQLTemp));
                }
                catch
                {
                    iRoomId = 0;
                }
                iRoomId++;
                sSQLTemp = "SELECT MAX(iLineId) from tblSIRoomsNames where iItemId = " + iItemId.ToString();
                try
                {
                    iLineId = Convert.ToInt16(_mdb.ExecuteScaler(sSQLTemp));
                }
                catch
                {
                    iLineId = 0;
                }
                iLineId++;
            }
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
            sSQL = sSQL.Replace("@iLineId", iLineId.ToString());
            sSQL = sSQL.Replace("@iSubItemId", iSubItemId.ToString());
            // Undoubling before doubling keeps the escaping idempotent; sRoomName keeps the
            // escaped text afterwards.
            sRoomName = sRoomName.Replace("''", "'");
            sRoomName = sRoomName.Replace("'", "''");
            sSQL = sSQL.Replace("@sRoomName", sRoomName);
            sSQL = sSQL.Replace("@iSort", iSort.ToString());
            sSQL = sSQL.Replace("@iBlockSort", iBlockSort.ToString());
            sSQL = sSQL.Replace("@cPropertyOwnerPercent", EZMisc.CMisc.ToString(cPropertyOwnerPercent));
            sSQL = sSQL.Replace("@cManagementFee", EZMisc.CMisc.ToString(cManagementFee));
            sSQL = sSQL.Replace("@iSonRoomId", iSonRoomId.ToString());

            bool ret = _mdb.ExecuteSQL(sSQL);

            if (iRoomId == 0)
            {
                sSQL = "SELECT MAX(iRoomId) FROM tblSIRoomsNames where iItemId = " + iItemId.ToString();
                iRoomId = Convert.ToInt16(_mdb.ExecuteScaler(sSQL));
            }

            return ret;
        }

        /// <summary>
        /// Writes the current iCategories to the row matching the given item and the current
        /// iRoomId, so the room must already have its id.
        /// </summary>
        public override bool UpdCategories(Int16 iItemId)
        {
            sSQL = "update tblSIRoomsNames set iCategories = @iCategories where iItemId = @iItemId and iRoomId = @iRoomId";
            sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
            sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
            sSQL = sSQL.Replace("@iCategories", iCategories.ToString());
            return _mdb.ExecuteSQL(sSQL);
        }
        #endregion
    }

    public class CSIRoomOnLine : CSIRoom
    {
        #region Variables
        CWebService _Service;
        Int16 _iItemId;

        #endregion

        #region Construct/Destroy
        /// <summary>
        /// The item id fixed here is the one sent on every save.
        /// </summary>
        public CSIRoomOnLine(CWebService a_Service, Int16 a_iItemId)
        {
            _Service = a_Service;
            _iItemId = a_iItemId;
        }

        #endregion

        #region Methods

        /// <summary>
        /// The iItemId argument is not used; _iItemId from the constructor is sent. A null name
        /// becomes "" before escaping, and success means the service returned a value above 0.
        /// </summary>
        public override bool InsUpd(Int16 iItemId)
        {
            if(sRoomName == null)
                sRoomName = "";
            sRoomName = sRoomName.Replace("''", "'");
            sRoomName = sRoomName.Replace("'", "''");
            return _Service.InsUpdSIRoomsNames(_iItemId, iSubItemId, iRoomId, sRoomName, iSort, iBlockSort, iCategories, cPropertyOwnerPercent, cManagementFee, dtCreated, dtEnd, iSonRoomId) > 0;
        }

        /// <summary>
        /// Online there is no separate category call: the whole room is resent, iCategories
        /// included.
        /// </summary>
        public override bool UpdCategories(Int16 iItemId)
        {
            return InsUpd(iItemId);
        }
        #endregion
    }

    /// <summary>
    /// One group per sub-item: its id, name, quantity, dorm flag and the rooms loaded for it.
    /// </summary>
    public class CSIRooms
    {
        #region Variables
        public Int32 iSubItemId;
        public string sSUbItemName;
        public Int16 iQty;
        public ArrayList lstRooms;
        public Boolean bDorm;
        #endregion

        #region Construct/Destroy

        public CSIRooms()
        {
            lstRooms = new ArrayList();
        }

        #endregion    
    }

    public class CSIRoomsList
    {
        #region Variables
        public ArrayList lstSIsRooms;

        string _sSQL_Select;
        #endregion
        #region Construct/destroy
        public CSIRoomsList(CMdb _mdb)
        {
            lstSIsRooms = new ArrayList();
            string[] sSQLs = _mdb.SQLQuery("Misc").Split(Convert.ToChar("~"));
            _sSQL_Select = sSQLs[0];
        }

        #endregion


        #region Methods
        public void LoadFromDB(Boolean bHeadOffice, CMdb _mdb, Int16 iItemId)
        {
            // The list is cleared first, so each call rebuilds all groups.
            lstSIsRooms.Clear();

            CSIRoom _SIRoom;
            CSIRooms _SIRooms;
            String sSQL;
            DataSet ds;
            DataRow dr;

            DataSet dsTemp = _mdb.dsSubItemList(bHeadOffice, iItemId);
            sSQL = _sSQL_Select;

            for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
            {
                _SIRooms = new CSIRooms();

                _SIRooms.iSubItemId = Convert.ToInt32(dsTemp.Tables[0].Rows[i]["iSubItemId"]);
                _SIRooms.sSUbItemName = dsTemp.Tables[0].Rows[i]["sName"].ToString();
                _SIRooms.iQty = Convert.ToInt16(dsTemp.Tables[0].Rows[i]["iQty"]);
                _SIRooms.bDorm = Convert.ToBoolean(dsTemp.Tables[0].Rows[i]["bDorm"]);

                // Sub-items with a quantity of 0 or less are skipped and do not appear even as
                // empty groups; a positive quantity with no room rows gives a group with an empty
                // lstRooms.
                if (_SIRooms.iQty > 0)
                {
                    sSQL = _sSQL_Select;
                    sSQL = sSQL.Replace("@iSubItemId", _SIRooms.iSubItemId.ToString());

                    ds = _mdb.ds(sSQL);
                    for (int j = 0; ds != null && ds.Tables.Count > 0 && j < ds.Tables[0].Rows.Count; j++)
                    {
                        dr = ds.Tables[0].Rows[j];
                        // Rooms are always created as offline ones here. iItemId is not read from
                        // the row, so sKey starts with 0, and the iRoomGroup column fills
                        // iRoomsGroup.
                        _SIRoom = new CSIRoomOffLine(_mdb);

                        _SIRoom.iSubItemId = Convert.ToInt32(dr["iSubItemId"]);
                        _SIRoom.sRoomName = dr["sRoomName"].ToString();
                        _SIRoom.iRoomId = Convert.ToInt16(dr["iRoomId"]);
                        _SIRoom.iSort = Convert.ToInt16(dr["iSort"]);
                        _SIRoom.iBlockSort = Convert.ToInt16(dr["iBlockSort"]);
                        _SIRoom.cPropertyOwnerPercent = Convert.ToDecimal(dr["cPropertyOwnerPercent"]);
                        _SIRoom.cManagementFee = Convert.ToDecimal(dr["cManagementFee"]);
                        _SIRoom.iRoomsGroup = Convert.ToInt16(dr["iRoomGroup"]);
                        _SIRoom.iPropertyOwnerId = Convert.ToInt32(dr["iPropertyOwnerId"]);
                        _SIRoom.iSonRoomId = Convert.ToInt16(dr["iSonRoomId"]);

                        _SIRooms.lstRooms.Add(_SIRoom);
                    }
                    lstSIsRooms.Add(_SIRooms);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Minimal room id and name pair with no logic.
    /// </summary>
    public class CSIRoomLight
    {
        #region Variables
        public Int16 iRoomId;
        public string sRoomName;
        #endregion

        #region Construct/Destroy


        #endregion

        #region Methods


        #endregion
    }

}
