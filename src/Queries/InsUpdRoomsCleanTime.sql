SELECT COUNT(*) AS iCount FROM RoomsCleanTime WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO RoomsCleanTime (iItemId, iLineId, iRefType, iRoomId, iSubItemId, iCleanId, dTime, dtRepl)
VALUES (@iItemId, @iLineId, @iRefType, @iRoomId, @iSubItemId, @iCleanId, @dTime, '@dtRepl')
~
UPDATE RoomsCleanTime SET iRefType = @iRefType, iRoomId = @iRoomId, iSubItemId = @iSubItemId, iCleanId = @iCleanId, dTime = @dTime, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
