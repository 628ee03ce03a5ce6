SELECT COUNT(*) AS iCount FROM CouponLinesLines WHERE iItemId = @iItemId AND iCouponInternalKey = @iCouponInternalKey
~
INSERT INTO CouponLinesLines (iItemId, iCouponInternalKey, dtRepl)
VALUES (@iItemId, @iCouponInternalKey, '@dtRepl')
~
UPDATE CouponLinesLines SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iCouponInternalKey = @iCouponInternalKey
