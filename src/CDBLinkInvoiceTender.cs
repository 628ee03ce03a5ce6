/*
 * Holds one payment tender line of an invoice: the tender id, its amount, currency and exchange
 * rate, and free-text details, keyed by invoice internal key and line id.
 */
using System;

namespace LanvoVio
{
    public class CDBLinkInvoiceTender
    {
        public int iInvoiceInternalKey;
        public short iItemId;
        public int iLineId;
        public short iTenderId;
        public decimal cAmount;
        public String sDetails;
        public short iCurrency;
        public decimal cExchangeRate;
    }
}
