/*
 * Creates and cancels deposit headers. InsDeposit numbers a new deposit per invoice item and
 * inserts it locally, or hands the fields to a web service in remote mode. DelDeposit sets the
 * deposit's status to 0 and detaches invoice tender lines from it. Both methods choose their path
 * from the token's eAppMode, and a service is created from the token when none was assigned.
 * DelDeposit works on the iDepositId field, so it relies on the id that InsDeposit stored or that
 * a caller set.
 */
using System;
using LanvoVio;
using EZCommon;
using EZMisc;

namespace LanvoVio
{
    public class CDepositHeaderLine
    {
        private CWebService _Service = null;
        private CMdb _mdb = null;
        private CInfoToken _Token = null;
        private string sSQL;

        public short iHPIndex;
        public short iDepositId;
        /// <summary>
        /// Status 1 is written for a new deposit; DelDeposit sets 0.
        /// </summary>
        public short iLineStatus = 1;
        public int iUpdateBy;
        public int iCreatedBy;
        public System.DateTime dtDate;
        public System.DateTime dtUpdate;

        public CDepositHeaderLine( CInfoToken a_Token, CMdb a_mdb)
        {
            _Token = a_Token;
            _mdb = a_mdb;
        }

        public CWebService Service
        {
            set { _Service = value; }
        }

        public short InsDeposit(short iInvoiceItemId, short iItemId, short iHPIndex)
        {
            // The iHPIndex parameter is also stored in the field, which DelDeposit later sends to
            // the service.
            this.iHPIndex= iHPIndex;
            if (_Token.eAppMode == AppMode.Local)
            {

                // Deposit ids are numbered per invoice item as the highest existing id plus one,
                // e.g. 2 gives 3; a failed read yields 1.
                sSQL = "select max(iDepositId) from Deposits where iItemId = " + iInvoiceItemId.ToString();
                try
                {
                    iDepositId = Convert.ToInt16(_mdb.ExecuteScaler(sSQL));
                }
                catch
                {
                    iDepositId = 0;
                }
                iDepositId++;
                sSQL = "INSERT INTO Deposits (iItemId, iResItemId, iHPIndex, iDepositId, dtDate, iUpdateBy, iLineStatus, iCreatedBy, dtUpdate, dtRepl) Values (@iItemId, @iResItemId, @iHPIndex, @iDepositId, '@dtDate', @iUpdateBy, @iLineStatus, @iCreatedBy, '@dtUpdate', '@dtRepl')";
                // The iItemId column in Deposits holds the invoice item, while the method's
                // iItemId parameter goes to iResItemId.
                sSQL = sSQL.Replace("@iItemId", iInvoiceItemId.ToString());
                sSQL = sSQL.Replace("@iResItemId", iItemId.ToString());
                sSQL = sSQL.Replace("@iHPIndex", iHPIndex.ToString());
                sSQL = sSQL.Replace("@iDepositId", iDepositId.ToString());
                sSQL = sSQL.Replace("@dtDate", this.dtDate.ToString("yyyy-MM-dd HH:mm"));
                sSQL = sSQL.Replace("@iUpdateBy", iUpdateBy.ToString());
                sSQL = sSQL.Replace("@iCreatedBy", iCreatedBy.ToString());
                sSQL = sSQL.Replace("@iLineStatus", iLineStatus.ToString() );
                // dtUpdate is written to the minute and dtRepl to the second.
                sSQL = sSQL.Replace("@dtUpdate", dt.Now().ToString("yyyy-MM-dd HH:mm"));
                sSQL = sSQL.Replace("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                if (_mdb.ExecuteSQL(sSQL))
                {
                    return iDepositId;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                if (_Service == null)
                {
                    _Service = new CWebService(_Token);
                }
                // The current iDepositId field is passed unchanged, and the id returned by the
                // service replaces it.
                iDepositId= _Service.InsUpdDeposit( iInvoiceItemId, iItemId, iHPIndex, iDepositId, this.dtDate, this.iUpdateBy, iLineStatus, this.iCreatedBy);
                return iDepositId;
            }            
        }

        public Boolean DelDeposit()
        {
            Boolean bStatus= false;

            // In remote mode the service call comes first, with status 0. Its returned id then
            // selects the rows for the local updates below, and a result of 0 skips them and
            // returns false.
            if (_Token.eAppMode == AppMode.Remote)
            {
                if (_Service == null)
                {
                    _Service = new CWebService(_Token);
                }
                iLineStatus = 0;
                iDepositId = _Service.InsUpdDeposit(_Token.iInvoiceItemId, _Token.iItemId, iHPIndex, iDepositId, this.dtDate, this.iUpdateBy, iLineStatus, this.iCreatedBy);
                bStatus = (iDepositId > 0);
            }
            if (_Token.eAppMode == AppMode.Local || (_Token.eAppMode == AppMode.Remote && iDepositId > 0))
            {
                // Rows are matched by _Token.iInvoiceItemId and the current iDepositId, not by the
                // ids given to InsDeposit.
                sSQL = "UPDATE InvoiceTender SET iDepositId = 0 WHERE iItemId = @iItemId and iDepositId = @iDepositId";
                sSQL = sSQL.Replace ("@iItemId", _Token.iInvoiceItemId.ToString());
                sSQL = sSQL.Replace ("@iDepositId", iDepositId.ToString());
                bStatus = _mdb.ExecuteSQL (sSQL);
                // The deposit is only marked cancelled after the tender lines were detached
                // successfully; either failure returns false.
                if (bStatus) {
                    sSQL = "UPDATE Deposits SET iLineStatus = 0, iUpdateBy = @iUpdateBy, dtUpdate = '@dtUpdate', dtRepl = '@dtRepl' WHERE iItemId = @iItemId and iDepositId = @iDepositId";
                    sSQL = sSQL.Replace ("@iItemId", _Token.iInvoiceItemId.ToString());
                    sSQL = sSQL.Replace ("@iDepositId", iDepositId.ToString());
                    sSQL = sSQL.Replace ("@iUpdateBy", this.iUpdateBy.ToString());
                    sSQL = sSQL.Replace ("@dtUpdate", dt.Now().ToString("yyyy-MM-dd HH:mm"));
                    sSQL = sSQL.Replace ("@dtRepl", dt.Now().ToString("yyyy-MM-dd HH:mm:ss"));
                    bStatus = _mdb.ExecuteSQL (sSQL);
                }
                return bStatus;
            }
            return bStatus ;
        }
    }
}
