SELECT COUNT(*) AS iCount FROM CleaningsLines WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO CleaningsLines (iItemId, iLineId, iRefType, bManualSched, iRoomId, iRefLineId, dtDate, iCleanId, iServiceWorker, iLineStatus, dtRepl)
VALUES (@iItemId, @iLineId, @iRefType, @bManualSched, @iRoomId, @iRefLineId, '@dtDate', @iCleanId, @iServiceWorker, @iLineStatus, '@dtRepl')
~
UPDATE CleaningsLines SET iRefType = @iRefType, bManualSched = @bManualSched, iRoomId = @iRoomId, iRefLineId = @iRefLineId, dtDate = '@dtDate', iCleanId = @iCleanId, iServiceWorker = @iServiceWorker, iLineStatus = @iLineStatus, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
