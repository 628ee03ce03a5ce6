/*
 * Carries the header fields of an invoice and renders them as one string in which every value is
 * preceded by ";". The lists of invoice lines and tenders are held alongside but are not part of
 * that string.
 */
using System;
using System.Collections.Generic;
using EZBrain.Invoice;

namespace LanvoVio
{
    public class CDBLinkInvoiceHeader
    {
        public short iItemId;
        public int iInvoiceInternalKey;
        public short iResItemId;
        public short iHPIndex;
        public short iAttribution;
        public short iInvoiceType;
        public Int32 iInvoiceId;
        public int iClientId;
        public decimal cAmount;
        public decimal cVat;
        public decimal cDiscount;
        public decimal cAdvance;        
        public int iOrderId;
        public short iRoomId;
        public String sRemark;
        public short iCurrency;
        public decimal cExchangeRate;
        public bool bClientNoVat;
        public short iTenderCurrency;
        public System.DateTime dtCreated;
        public bool bPriceWithNoVat;
        public bool bLocationHeadOffice;
        public Decimal cNikuyMasBaMakor;
        public System.DateTime dtPayment;
        public System.DateTime dtValue;
        public String sInvFixedDetails;
        public int iReservationsLineId;
        public short iCashRegistrNo;
        /// <summary>
        /// This list and lstInvoiceTender are not written by ToString.
        /// </summary>
        public List<CInvoiceLine> lstInvoiceLines;
        public List<CInvoiceTenderLine> lstInvoiceTender;
        public int iUpdateBy;
        public bool bPrint;

        /// <summary>
        /// Writes 30 values in a fixed order, each preceded by ";", so the text starts with ";" and
        /// splitting it gives 31 parts with an empty first part. A null sRemark or sInvFixedDetails
        /// adds nothing between its separators, while a ";" inside them would shift every later
        /// value. Decimals and dates use the current culture's default format, and bools print as
        /// True or False.
        /// </summary>
        public override String ToString()
        {
            return
                ";" + iItemId.ToString() + 
                ";" + iInvoiceInternalKey.ToString() + 
                ";" + iResItemId.ToString() +
                ";" + iHPIndex.ToString() + 
                ";" + iAttribution.ToString() + 
                ";" + iInvoiceType.ToString() +
                ";" + iInvoiceId.ToString() +
                ";" + iClientId.ToString() +
                ";" + cAmount.ToString() + 
                ";" + cVat.ToString() +
                ";" + cDiscount.ToString() +
                ";" + cAdvance.ToString() +
                ";" + iOrderId.ToString() + 
                ";" + iRoomId.ToString() + 
                ";" + sRemark +
                ";" + iCurrency.ToString() +
                ";" + cExchangeRate.ToString() +
                ";" + bClientNoVat.ToString() +
                ";" + iTenderCurrency.ToString() +
                ";" + dtCreated.ToString() +
                ";" + bPriceWithNoVat.ToString() +
                ";" + bLocationHeadOffice.ToString() +
                ";" + cNikuyMasBaMakor.ToString() +
                ";" + dtPayment.ToString() +
                ";" + dtValue.ToString() +
                ";" + sInvFixedDetails +
                ";" + iReservationsLineId.ToString() + 
                ";" + iCashRegistrNo.ToString()+
                ";" + iUpdateBy.ToString()+
                ";" + bPrint.ToString()+
                "";
        }
    }
}
