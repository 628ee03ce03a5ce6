SELECT COUNT(*) AS iCount FROM RoomInfo_Bills WHERE iItemId = @iItemId AND iRoomId = @iRoomId AND iBillId = @iBillId
~
INSERT INTO RoomInfo_Bills (iItemId, iRoomId, iBillId, sDesc, dtRepl)
VALUES (@iItemId, @iRoomId, @iBillId, '@sDesc', '@dtRepl')
~
UPDATE RoomInfo_Bills SET sDesc = '@sDesc', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iRoomId = @iRoomId AND iBillId = @iBillId
