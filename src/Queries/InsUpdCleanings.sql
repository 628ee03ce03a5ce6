SELECT COUNT(*) AS iCount FROM Cleanings WHERE iItemId = @iItemId AND iCleaningId = @iCleaningId
~
INSERT INTO Cleanings (iItemId, iCleaningId, iCleanId, iRoomId, iOrderId, iRefLineId, iLineStatus, iTimingType, iTimingTypeValue, dtDate, dtRepl)
VALUES (@iItemId, @iCleaningId, @iCleanId, @iRoomId, @iOrderId, @iRefLineId, @iLineStatus, @iTimingType, @iTimingTypeValue, '@dtDate', '@dtRepl')
~
UPDATE Cleanings SET iCleanId = @iCleanId, iRoomId = @iRoomId, iOrderId = @iOrderId, iRefLineId = @iRefLineId, iLineStatus = @iLineStatus, iTimingType = @iTimingType, iTimingTypeValue = @iTimingTypeValue, dtDate = '@dtDate', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iCleaningId = @iCleaningId
