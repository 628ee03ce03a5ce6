using EZCommon;

namespace EZBrain.Coupon
{
    /// <summary>
    /// A coupon used on an invoice line, as the coupon list carries it: the same fields and the
    /// same '^'-separated text (ToString / FromString) as LanvoVio.CCouponInvoiceLine.
    /// </summary>
    public class CCouponInvoiceLine : LanvoVio.CCouponInvoiceLine
    {
        public CCouponInvoiceLine(BCDBInterface a_DBInterface) : base(null, null, null)
        {
        }
    }
}
