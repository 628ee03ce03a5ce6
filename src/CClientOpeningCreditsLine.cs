/*
 * Saves one client opening credit line, holding an invoice amount and a receipt amount, either
 * into ClientOpeningCredits through a CMdb or through the web service. Callers set Service or mdb
 * first. InsUpd takes the service path whenever _Service is set and otherwise relies on _mdb. On
 * the SQL path, an iLineId of 0 means a new line, numbered one past the highest line of the item,
 * and a nonzero iLineId updates that line.
 */
using System;
using EZMisc;

namespace LanvoVio
{
    public class CClientOpeningCreditsLine
    {
        public int iLineId;
        public int iOrderId;
        public int iClientId;
        public DateTime dtValue;
        public decimal cInvoice;
        public decimal cReciept;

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
        /// Returns the line id written, or 0 when nothing was written or the write failed. On the
        /// SQL path a new line's number is stored back into iLineId.
        /// </summary>
        public int InsUpd(short iItemId)
        {
            if (_Service == null)
            {
                String sSQLCommand = "";
	            
                String sSQLUpdate = "UPDATE ClientOpeningCredits set iClientId = @iClientId, iOrderId = @iOrderId, dtValue = '@dtValue', cInvoice= @cInvoice, cReciept = @cReciept, sRemark = '@sRemark' " +
			                        "WHERE iItemId = @iItemId and iLineId = @iLineId";
	
                String sSQLInsert = "INSERT INTO ClientOpeningCredits (iLineId, iItemId, iClientId, iOrderId, dtValue, cInvoice, cReciept, sRemark) " + 
		                            "VALUES(@iLineId, @iItemId, @iClientId, @iOrderId, '@dtValue', @cInvoice, @cReciept, '@sRemark')";

                if (iLineId == 0)
                {
                    // A new line is only written when at least one amount is positive. Otherwise
                    // sSQLCommand stays empty, nothing runs, and 0 is returned.
                    if (cInvoice > 0 || cReciept > 0)
                    {
                        sSQLCommand = "select max(iLineId) from ClientOpeningCredits where iItemId = @iItemId";
                        sSQLCommand = sSQLCommand.Replace("@iItemId", iItemId.ToString());

                        try
                        {
                            // Example: if the item's highest line is 4, the new line becomes 5. If
                            // the result cannot be converted, the catch restarts numbering so the
                            // line becomes 1.
                            iLineId = Convert.ToInt32(_mdb.ExecuteScaler(sSQLCommand));
                        }
                        catch
                        {
                            iLineId = 0;
                        }
                        iLineId++;
                        sSQLCommand = sSQLInsert;
                    }
                }
                else
                {
                    sSQLCommand = sSQLUpdate;
                }

                if (sSQLCommand.Length > 0)
                {
                    sSQLCommand = sSQLCommand.Replace("@iLineId", iLineId.ToString());
                    sSQLCommand = sSQLCommand.Replace("@iItemId", iItemId.ToString());
                    sSQLCommand = sSQLCommand.Replace("@iClientId", iClientId.ToString());
                    sSQLCommand = sSQLCommand.Replace("@iOrderId", iOrderId.ToString());
                    sSQLCommand = sSQLCommand.Replace("@dtValue", dtValue.ToString("yyyy-MM-dd"));
                    // Amounts are turned into SQL text by CMisc.ToString rather than by the
                    // default decimal formatting.
                    sSQLCommand = sSQLCommand.Replace("@cInvoice", CMisc.ToString(cInvoice));
                    sSQLCommand = sSQLCommand.Replace("@cReciept", CMisc.ToString(cReciept));
                    // Doubling single quotes keeps the remark inside its quoted literal, and a
                    // null remark is written as empty text.
                    sSQLCommand = sSQLCommand.Replace("@sRemark", (sRemark ?? "").Replace("'", "''"));

                    if (_mdb.ExecuteSQL(sSQLCommand) == true)
                    {
                        return iLineId;
                    }
                }
            }
            else
            {
                // The service path sends existing lines and any nonzero amount, negatives
                // included, whereas the SQL path inserts only when an amount is positive.
                if (iLineId > 0 || cInvoice != 0 || cReciept != 0)
                {
                    return _Service.InsUpdClientsOpeningCredits(iItemId, iLineId, iClientId, iOrderId, dtValue, cInvoice, cReciept, sRemark);
                }
            }
            return 0;
        }
        
        
        public String sRemark = "";
    }
}
