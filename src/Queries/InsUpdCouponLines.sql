SELECT COUNT(*) AS iCount FROM CouponLines WHERE iItemId = @iItemId AND iCouponInternalKey = @iCouponInternalKey
~
INSERT INTO CouponLines (iItemId, iCouponInternalKey, iCouponId, sCouponNo, iClientId, iGuestClientId, iAddsLineId, dtRepl)
VALUES (@iItemId, @iCouponInternalKey, @iCouponId, '@sCouponNo', @iClientId, @iGuestClientId, @iAddsLineId, '@dtRepl')
~
UPDATE CouponLines SET iCouponId = @iCouponId, sCouponNo = '@sCouponNo', iClientId = @iClientId, iGuestClientId = @iGuestClientId, iAddsLineId = @iAddsLineId, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iCouponInternalKey = @iCouponInternalKey
