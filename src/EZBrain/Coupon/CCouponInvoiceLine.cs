using System;
using EZCommon;

namespace EZBrain.Coupon
{
    /// <summary>
    /// A coupon used on an invoice line. It travels as text: ToString writes fourteen '^'-separated
    /// fields and FromString reads them back in the same order (the format of
    /// LanvoVio.CCouponInvoiceLine).
    /// </summary>
    public class CCouponInvoiceLine
    {
        private BCDBInterface _DBInterface;

        public short iItemId;
        public short iCouponItemId;
        public int iTblLineId;
        public short iTblIndex;
        public int iInvoiceInternalKey;
        public int iBaseDocId;
        public int iSubItemId;
        public short iRoomId;
        public string sCouponNumber = "";
        public decimal cValue;
        public short iCouponType;
        public int iQty = 1;
        public short iCouponId;
        public eTaxBaseDocType_t eBaseDocType = eTaxBaseDocType_t.NotSet;

        public CCouponInvoiceLine(BCDBInterface a_DBInterface)
        {
            _DBInterface = a_DBInterface;
        }

        public override string ToString()
        {
            return iItemId.ToString() + "^" + iCouponItemId.ToString() + "^" + iTblLineId.ToString() + "^" +
                iTblIndex.ToString() + "^" + iInvoiceInternalKey.ToString() + "^" +
                iBaseDocId.ToString() + "^" +
                iSubItemId.ToString() + "^" +
                iRoomId.ToString() + "^" +
                sCouponNumber + "^" +
                cValue.ToString() + "^" +
                iCouponType.ToString() + "^" +
                iQty.ToString() + "^" +
                iCouponId.ToString() + "^" +
                ((int)eBaseDocType).ToString();
        }

        /// <summary>
        /// Reads the fields in ToString's order. A missing or bad field stops the reading: the
        /// fields before it take the new values, the rest keep theirs.
        /// </summary>
        public void FromString(string sValue)
        {
            int i = 0;
            string[] sWrds = sValue.Split('^');

            try
            {
                iItemId = Convert.ToInt16(sWrds[i++]);
                iCouponItemId = Convert.ToInt16(sWrds[i++]);
                iTblLineId = Convert.ToInt32(sWrds[i++]);
                iTblIndex = Convert.ToInt16(sWrds[i++]);
                iInvoiceInternalKey = Convert.ToInt32(sWrds[i++]);
                iBaseDocId = Convert.ToInt32(sWrds[i++]);
                iSubItemId = Convert.ToInt32(sWrds[i++]);
                iRoomId = Convert.ToInt16(sWrds[i++]);
                sCouponNumber = sWrds[i++];
                cValue = Convert.ToDecimal(sWrds[i++]);
                iCouponType = Convert.ToInt16(sWrds[i++]);
                iQty = Convert.ToInt32(sWrds[i++]);
                iCouponId = Convert.ToInt16(sWrds[i++]);
                eBaseDocType = (eTaxBaseDocType_t)Convert.ToInt32(sWrds[i++]);
            }
            catch
            {
            }
        }
    }
}
