SELECT COUNT(*) AS iCount FROM RoomInfo WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO RoomInfo (iItemId, iLineId, iLineType, iRoomId, sValue, bBold, bDeleted, dtRepl)
VALUES (@iItemId, @iLineId, @iLineType, @iRoomId, '@sValue', @bBold, @bDeleted, '@dtRepl')
~
UPDATE RoomInfo SET iLineType = @iLineType, iRoomId = @iRoomId, sValue = '@sValue', bBold = @bBold, bDeleted = @bDeleted, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
