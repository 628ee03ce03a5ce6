/*
 * Carries one invoice line's fields and renders them as 21 values joined by commas, in the order
 * the fields are declared, with no leading or trailing comma.
 */
using System;

namespace LanvoVio
{
    public class CDBLinkInvoiceLines
    {
        public int iInvoiceInternalKey;
        public short iItemId;
        public short iResItemId;
        public int iLineId;
        public String sDesc;
        public decimal cAmount;
        public short iQty;
        public decimal cUnitPrice;
        public decimal cDiscount;
        public int iRefId;
        public int iRefId2;
        public short iRefType;
        public short iBaseDocType;
        public int iBaseDocId;
        public short iTaxDealType;
        public short iRefRoomId;
        public int iItemInternalKey;
        public short iCurrency;
        public Decimal cExchangeRate;
        public Decimal cVat;
        public short iPriceLevel;

        /// <summary>
        /// A comma inside sDesc, or a decimal printed with a comma separator under the current
        /// culture, adds extra parts and shifts every later value for a reader that splits on
        /// commas.
        /// </summary>
        public override string ToString()
        {
            return
                 iInvoiceInternalKey.ToString() + "," +
                 iItemId.ToString() + "," +
                 iResItemId.ToString() + "," +
                 iLineId.ToString() + "," +
                 sDesc + "," +
                 cAmount.ToString() + "," +
                 iQty.ToString() + "," +
                 cUnitPrice.ToString() + "," +
                 cDiscount.ToString() + "," +
                 iRefId.ToString() + "," +
                 iRefId2.ToString() + "," +
                 iRefType.ToString() + "," +
                 iBaseDocType.ToString() + "," +
                 iBaseDocId.ToString() + "," +
                 iTaxDealType.ToString() + "," +
                 iRefRoomId.ToString() + "," +
                 iItemInternalKey.ToString() + "," +
                 iCurrency.ToString() + "," + 
                 cExchangeRate.ToString().ToString() + "," +
                 cVat.ToString() + "," +
                 iPriceLevel.ToString();
        }
    }
}
