using System;
using System.Data;
using EZCommon;

namespace EZBrain
{
    /// <summary>Where an income report takes its lines from.</summary>
    public enum eFillSource_t
    {
        /// <summary>The extras (services) given in the period.</summary>
        DailServices
    }

    /// <summary>
    /// Income report over the data interface. dsIncomeDetails returns one table of lines; Clear
    /// drops the last result before the next period is read.
    /// </summary>
    public class CStat2
    {
        private BCDBInterface _DBInterface;
        private eLang_t _eLang;
        private DataSet _dsIncomeDetails;

        public CStat2(BCDBInterface a_DBInterface, eLang_t eLang)
        {
            _DBInterface = a_DBInterface;
            _eLang = eLang;
        }

        public void Clear()
        {
            _dsIncomeDetails = null;
        }

        /// <summary>
        /// For DailServices: the room extras and the reservation extras of the item from dtStart
        /// to dtEnd (dsRptIncome_RoomExtras + dsRptIncome_ResExtras, no time point, packages
        /// apart, cancelled orders left out), in one table. iOrderId 0 means every order.
        /// </summary>
        public DataSet dsIncomeDetails(eFillSource_t eFillSource, short iItemId, short iItemBranchId, string sRptName,
            DateTime dtStart, DateTime dtEnd, cStat2_ReportType_e eReportType,
            bool bFirst, bool bCash, bool bNotApproved, bool bNoVat, int iOrderId, int iReservationsLineId)
        {
            DateTime dtNoTimePoint = Convert.ToDateTime("2001-01-01");
            DataSet dsRet = new DataSet();
            DataTable tbl = new DataTable();
            dsRet.Tables.Add(tbl);
            try
            {
                DataSet dsRoomExtras = _DBInterface.dsRptIncome_RoomExtras(iItemId, false, eReportType, dtStart, dtEnd, dtNoTimePoint, false, false, false, 0, iOrderId);
                DataSet dsResExtras = _DBInterface.dsRptIncome_ResExtras(iItemId, false, eReportType, dtStart, dtEnd, dtNoTimePoint, false, false, false, 0, iOrderId);
                if (dsRoomExtras != null && dsRoomExtras.Tables.Count > 0 && dsRoomExtras.Tables[0].Rows.Count > 0)
                    tbl.Merge(dsRoomExtras.Tables[0], false, MissingSchemaAction.Add);
                if (dsResExtras != null && dsResExtras.Tables.Count > 0 && dsResExtras.Tables[0].Rows.Count > 0)
                    tbl.Merge(dsResExtras.Tables[0], false, MissingSchemaAction.Add);
            }
            catch (Exception ex)
            {
                CLogger.LogErr("EZBrain.CStat2.dsIncomeDetails", ex);
            }
            _dsIncomeDetails = dsRet;
            return _dsIncomeDetails;
        }
    }
}
