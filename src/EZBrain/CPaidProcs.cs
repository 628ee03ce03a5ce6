using System;
using System.Collections.Generic;
using System.Data;
using EZCommon;

namespace EZBrain
{
    /// <summary>What changed in an order that made its paid marks be worked out again.</summary>
    public enum eResPaidMark_WhatChanged_t
    {
        None
    }

    /// <summary>Paid marks (Reservations.bPaid, Orders.bPaid) of an order.</summary>
    public class CPaidProcs
    {
        private BCDBInterface _DBInterface;

        public CPaidProcs(BCDBInterface a_DBInterface)
        {
            _DBInterface = a_DBInterface;
        }

        /// <summary>
        /// Sets the order's paid marks from its invoices: the marks of all its room lines are
        /// cleared, then the lines that dsRoomsPaid reports (iReservationsLineId) are marked paid,
        /// both through Res_Mark_Paid. False when a step fails.
        /// </summary>
        public bool Upd_Paid_Marks(short iInvoiceItemId, short iItemId, int iOrderId, eResPaidMark_WhatChanged_t eWhatChanged, int iReservationsLineId)
        {
            bool bOK = false;
            try
            {
                List<int> lstPaid = new List<int>();
                DataSet ds = _DBInterface.dsRoomsPaid(iInvoiceItemId, iItemId, iOrderId);
                if (ds != null && ds.Tables.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        int iLineId = Convert.ToInt32(dr["iReservationsLineId"]);
                        if (!lstPaid.Contains(iLineId))
                            lstPaid.Add(iLineId);
                    }
                }

                bOK = _DBInterface.Res_Mark_Paid(iItemId, "Zero_ALL_ROOMS", iOrderId, 0, new int[0]);
                if (bOK && lstPaid.Count > 0)
                    bOK = _DBInterface.Res_Mark_Paid(iItemId, "BY_ARRAY", iOrderId, 0, lstPaid.ToArray());
            }
            catch (Exception ex)
            {
                CLogger.LogErr("EZBrain.CPaidProcs.Upd_Paid_Marks", ex);
                bOK = false;
            }
            return bOK;
        }
    }
}
