SELECT COUNT(*) AS iCount FROM ResLinesLines WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO ResLinesLines (iItemId, iLineId, iReservationLineId, iLineType, iValue, sValue, iCouponItemId, iCouponInvoiceId, iOrderId, iResLineId, bCouponRecieved, iCouponRecievedBy, dtCouponRecieved, sValue2, dtRepl)
VALUES (@iItemId, @iLineId, @iReservationLineId, @iLineType, @iValue, '@sValue', @iCouponItemId, @iCouponInvoiceId, @iOrderId, @iResLineId, @bCouponRecieved, @iCouponRecievedBy, '@dtCouponRecieved', '@sValue2', '@dtRepl')
~
UPDATE ResLinesLines SET iReservationLineId = @iReservationLineId, iLineType = @iLineType, iValue = @iValue, sValue = '@sValue', iCouponItemId = @iCouponItemId, iCouponInvoiceId = @iCouponInvoiceId, iOrderId = @iOrderId, iResLineId = @iResLineId, bCouponRecieved = @bCouponRecieved, iCouponRecievedBy = @iCouponRecievedBy, dtCouponRecieved = '@dtCouponRecieved', sValue2 = '@sValue2', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
