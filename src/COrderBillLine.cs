/*
 * Saves one order bill line (room, bill, who pays, amount) to the local OrderBills table or
 * through the web service, according to the token's mode. InsUpd sends incomplete lines to Del and
 * complete lines to InsUpd1. Del soft-deletes locally by setting iLineStatus to 0, or sends the
 * line's current values to the service. InsUpd1 updates by iLineId or inserts with the next id;
 * the amount goes into the cOnHotel column.
 */
using System;
using EZCommon;
using EZMisc;
using EZtouchDal;
using ModelBrain;
using System.Data.SqlServerCe;


namespace LanvoVio
{
    public class COrderBillLine : BCOrderBillLine
    {
        #region Variables

        private CInfoToken _Token;
        private CMdb _mdb;
        #endregion

        #region Construct/Destroy

        public COrderBillLine(Int16 a_iItemId, CInfoToken a_Token, CMdb a_mdb)
        {
            iItemId = a_iItemId;
            _Token = a_Token;
            _mdb = a_mdb;
        }

        /// <summary>
        /// This constructor leaves _Token unset, while Del and InsUpd1 both read _Token.eAppMode.
        /// </summary>
        public COrderBillLine(CMdb a_mdb)
        {
            _mdb = a_mdb;
        }
        #endregion

        /// <summary>
        /// A line is deleted when either its room or its bill is 0. For example, iRoomId 2 with
        /// iBillId 0 goes to Del, while iRoomId 2 with iBillId 5 goes to InsUpd1.
        /// </summary>
        public bool InsUpd()
        {
            if (iLineId > 0 && iBillId == 0)
                return Del();
            if (iRoomId == 0 || iBillId == 0)
                return Del();
            return InsUpd1();
        }


        bool Del()
        {
            if (_Token.eAppMode == AppMode.OffLine)
            {
                // A soft delete: the row stays with iLineStatus 0, and unlike cleanings no dtRepl
                // time is written.
                string sSQL = "update OrderBills set iLineStatus = 0 where iItemId = @iItemId AND iLineId = @iLineId";
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iLineId", iLineId.ToString());

                _mdb.ExecuteSQL(sSQL);
            }
            else
            {
                CWebService _wsMdb = new CWebService(_Token);
                // Online, the service receives the line's current values rather than zeros, and
                // nothing is sent when both ids are 0. The returned id replaces iLineId.
                if (iLineId != 0 || iBillId != 0)
                {
                    iLineId = _wsMdb.InsUpdOrderBills(iItemId, iLineId, iOrderId, iRoomId, iBillId, iWhoPays, cAmount);
                }
            }
            return true;
        }

        bool InsUpd1()
        {
            string sSQL;
            bool ret;
            if (_Token.eAppMode == AppMode.OffLine)
            {
                // A positive iLineId updates that row; otherwise the new id is the current maximum
                // plus one (1 if unreadable), so a maximum of 7 gives 8.
                if (iLineId > 0)
                {
                    sSQL = "UPDATE OrderBills SET iRoomId = @iRoomId, iBillId = @iBillId, iWhoPays = @iWhoPays, cOnHotel = @cAmount WHERE iLineId = @iLineId AND iItemId = iItemId";
                }
                else
                {
                    sSQL = "SELECT MAX(iLineId) FROM OrderBills WHERE iItemId = iItemId";
                    sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                    try
                    {
                        iLineId = Convert.ToInt32(_mdb.ExecuteScaler(sSQL));
                    }
                    catch
                    {
                        iLineId = 0;
                    }
                    iLineId++;

                    sSQL = "INSERT INTO OrderBills (iLineId, iItemId, iOrderId, iRoomId, iBillId, iWhoPays, cOnHotel, iLineStatus) VALUES (@iLineId, @iItemId, @iOrderId, @iRoomId, @iBillId, @iWhoPays, @cAmount, 1)";

                }
                sSQL = sSQL.Replace("@iLineId", iLineId.ToString());
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iOrderId", iOrderId.ToString());
                sSQL = sSQL.Replace("@iRoomId", iRoomId.ToString());
                sSQL = sSQL.Replace("@iBillId", iBillId.ToString());
                sSQL = sSQL.Replace("@iWhoPays", iWhoPays.ToString());
                sSQL = sSQL.Replace("@cAmount", CMisc.ToString(cAmount));

                // Any exception from ExecuteSQL becomes a false result.
                try
                {
                    ret = _mdb.ExecuteSQL(sSQL);

                }
                catch
                {
                    ret = false;
                }
            }
            else
            {
                CWebService _wsMdb = new CWebService(_Token);
                // Online success means the service returned a positive line id, which is kept in
                // iLineId.
                iLineId = _wsMdb.InsUpdOrderBills(iItemId, iLineId, iOrderId, iRoomId, iBillId, iWhoPays, cAmount);
                ret = iLineId > 0;

            }
            return ret;
        }

    }
}
