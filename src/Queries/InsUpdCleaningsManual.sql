SELECT COUNT(*) AS iCount FROM CleaningsManual WHERE iItemId = @iItemId AND iCleaningId = @iCleaningId
~
INSERT INTO CleaningsManual (iItemId, iCleaningId, iOrderId, iResLineId, iRoomId, bActive, dtStart, dtEnd, dtDate, dtRepl)
VALUES (@iItemId, @iCleaningId, @iOrderId, @iResLineId, @iRoomId, @bActive, '@dtStart', '@dtEnd', '@dtDate', '@dtRepl')
~
UPDATE CleaningsManual SET iOrderId = @iOrderId, iResLineId = @iResLineId, iRoomId = @iRoomId, bActive = @bActive, dtStart = '@dtStart', dtEnd = '@dtEnd', dtDate = '@dtDate', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iCleaningId = @iCleaningId
