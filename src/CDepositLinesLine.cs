/*
 * Links an invoice tender line to a deposit. Locally, Upd sets the tender line's iDepositId and
 * then inserts a DepositsLines row for the item with the next line id. In remote mode a single
 * service call makes the link. The sSQL and bStatus fields are reused from step to step.
 */
using System;
using LanvoVio;
using EZCommon;
using EZMisc;

namespace LanvoVio
{
    public class CDepositLinesLine
    {
        private CWebService _Service = null;
        private CMdb _mdb = null;
        private CInfoToken _Token = null;
        private string sSQL;
        private Boolean bStatus;

        public Int32 iLineId;
        public Int16 iDepositId;
        public Int16 iItemId;
        public Int32 iInvoiceTenderLineId;

        public CDepositLinesLine(CInfoToken a_Token, CMdb a_mdb)
        {
            _Token = a_Token;
            _mdb = a_mdb;
        }

        public CWebService Service
        {
            set { _Service = value; }
        }

        public Boolean Upd()
        {
            if (_Token.eAppMode == AppMode.Local)
            {
                sSQL = "update InvoiceTender set iDepositId = @iDepositId, dtRepl = '@dtNow' where iItemId = @iItemId and iLineId = @iLineId";
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iDepositId", iDepositId.ToString());
                sSQL = sSQL.Replace("@iLineId", iInvoiceTenderLineId.ToString());
                sSQL = sSQL.Replace("@dtNow", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                // The value returned by Upd comes from the insert below; this update's result is
                // replaced.
                bStatus = _mdb.ExecuteSQL(sSQL);
                // Get next LineId
                sSQL = "select max(iLineId) from DepositsLines where iItemId = @iItemId";
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                try
                {
                    // Line ids are numbered per item as the highest plus one, e.g. 9 gives 10; if
                    // the read throws, 1 is used.
                    iLineId = _mdb.ExecuteIntScalar(sSQL);
                }
                catch
                {
                    iLineId = 0;
                }
                iLineId++;
                sSQL = "insert into DepositsLines (iItemId, iLineId, iDepositId, iInvoiceTenderLineId) Values(@iItemId, @iLineId, @iDepositId, @iInvoiceTenderLineId)";
                sSQL = sSQL.Replace("@iItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iDepositId", iDepositId.ToString());
                sSQL = sSQL.Replace("@iInvoiceTenderLineId", iInvoiceTenderLineId.ToString());
                sSQL = sSQL.Replace("@iLineId", iLineId.ToString());
                bStatus = _mdb.ExecuteSQL(sSQL);
            }
            else
            {
                if (_Service == null)
                {
                    _Service = new CWebService(_Token);
                }
                // The remote call uses the token's invoice item instead of the iItemId field, and
                // any positive result counts as success.
                bStatus = _Service.UpdInvoiceTender_DepositId(_Token.iInvoiceItemId, iLineId, iInvoiceTenderLineId, iDepositId) > 0;
            }
            return bStatus;
        }
    }
}
