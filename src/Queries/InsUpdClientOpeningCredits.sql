SELECT COUNT(*) AS iCount FROM ClientOpeningCredits WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO ClientOpeningCredits (iItemId, iLineId, iClientId, iOrderId, cInvoice, cReciept, dtValue, sRemark, dtRepl)
VALUES (@iItemId, @iLineId, @iClientId, @iOrderId, @cInvoice, @cReciept, '@dtValue', '@sRemark', '@dtRepl')
~
UPDATE ClientOpeningCredits SET iClientId = @iClientId, iOrderId = @iOrderId, cInvoice = @cInvoice, cReciept = @cReciept, dtValue = '@dtValue', sRemark = '@sRemark', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
