SELECT COUNT(*) AS iCount FROM Notices WHERE iItemId = @iItemId AND iNoticeId = @iNoticeId
~
INSERT INTO Notices (iItemId, iNoticeId, iOrderId, iOrderType, iClientId, iType, iTypeValue, dtDate, sTime, sText, bJumping, bJumped, dtRepl)
VALUES (@iItemId, @iNoticeId, @iOrderId, @iOrderType, @iClientId, @iType, @iTypeValue, '@dtDate', '@sTime', '@sText', @bJumping, @bJumped, '@dtRepl')
~
UPDATE Notices SET iOrderId = @iOrderId, iOrderType = @iOrderType, iClientId = @iClientId, iType = @iType, iTypeValue = @iTypeValue, dtDate = '@dtDate', sTime = '@sTime', sText = '@sText', bJumping = @bJumping, bJumped = @bJumped, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iNoticeId = @iNoticeId
