SELECT COUNT(*) AS iCount FROM CouponTypes WHERE iItemId = @iItemId AND iCouponId = @iCouponId
~
INSERT INTO CouponTypes (iItemId, iCouponId, sDesc, bActive, bMyCoupon, cCouponValue, iCouponCompanyId, iCouponType, iFlag, dtStart, dtEnd, sBenefitId, sCouponCode, dtRepl)
VALUES (@iItemId, @iCouponId, '@sDesc', @bActive, @bMyCoupon, @cCouponValue, @iCouponCompanyId, @iCouponType, @iFlag, '@dtStart', '@dtEnd', '@sBenefitId', '@sCouponCode', '@dtRepl')
~
UPDATE CouponTypes SET sDesc = '@sDesc', bActive = @bActive, bMyCoupon = @bMyCoupon, cCouponValue = @cCouponValue, iCouponCompanyId = @iCouponCompanyId, iCouponType = @iCouponType, iFlag = @iFlag, dtStart = '@dtStart', dtEnd = '@dtEnd', sBenefitId = '@sBenefitId', sCouponCode = '@sCouponCode', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iCouponId = @iCouponId
