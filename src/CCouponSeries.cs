/*
 * Fill loads a coupon series and builds its display text. It first reads the coupon id and the
 * dynamic-series flag from CouponHeader, then reads the coupon type's description by that id.
 * Finally it appends the translated word for "SeriesNo." and the series number.
 */
using System;
using LanvoVio.ezSQLDB;
using System.Xml.Serialization;
using EZMisc;
using EZCommon;
using System.Data;

namespace LanvoVio
{
    public class CCouponSeries
    {
        public short iCouponItemId;
        public short iSeriesId;
        public bool bDynamicSeries;
        public int iCouponId;
        public String sDesc;
        public decimal cSold;
        public decimal cRealized;
        public decimal cFuture;
        public decimal cNotRelized;


        public void Fill(CInfoToken _Token, short a_iCouponItemId, short a_iSeriesId, CMdb _mdb)
        {
            iCouponItemId = a_iCouponItemId;
            iSeriesId = a_iSeriesId;
            
            // The CASE turns a NULL flag into 0, so Convert.ToBoolean reads it as false.
            String sSQLCommand = "select iCouponId, case when bDynamicSeries is null then 0 else bDynamicSeries end as bDynamicSeries from CouponHeader where iItemId = @iItemId and iSeriesId = @iSeriesId";
            sSQLCommand = sSQLCommand.Replace("@iItemId", iCouponItemId.ToString());
            sSQLCommand = sSQLCommand.Replace("@iSeriesId", iSeriesId.ToString());            

            DataSet ds = _mdb.ds(sSQLCommand);
            
            
            // If no header row exists, the catch leaves iCouponId and bDynamicSeries as they were,
            // and the description query below still runs with that iCouponId.
            try
            {
                iCouponId = Convert.ToInt32(ds.Tables[0].Rows[0]["iCouponId"]);
                bDynamicSeries = Convert.ToBoolean(ds.Tables[0].Rows[0]["bDynamicSeries"]);            
            }
            catch
            {
            }

            sSQLCommand = "select sDesc from CouponTypes where iItemId = @iItemId and iCouponId = @iCouponId";
            sSQLCommand = sSQLCommand.Replace("@iItemId", iCouponItemId.ToString());
            sSQLCommand = sSQLCommand.Replace("@iCouponId", iCouponId.ToString());
            sDesc = _mdb.ExecuteScaler(sSQLCommand);
            // Example: a type described as "Spa" with series 3 gives "Spa - " followed by the
            // translated label, a space and "3".
            sDesc = sDesc + " - " + _mdb.Translate("SeriesNo.", _Token.eLang) + " " + iSeriesId.ToString();
        }
    }
}
