SELECT COUNT(*) AS iCount FROM CouponHeader WHERE iItemId = @iItemId AND iCouponId = @iCouponId
~
INSERT INTO CouponHeader (iItemId, iCouponId, iSeriesId, bDynamicSeries, dtRepl)
VALUES (@iItemId, @iCouponId, @iSeriesId, @bDynamicSeries, '@dtRepl')
~
UPDATE CouponHeader SET iSeriesId = @iSeriesId, bDynamicSeries = @bDynamicSeries, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iCouponId = @iCouponId
