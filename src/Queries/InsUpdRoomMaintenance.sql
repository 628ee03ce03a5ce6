SELECT COUNT(*) AS iCount FROM RoomMaintenance WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO RoomMaintenance (iItemId, iLineId, iRoomId, iOrderId, sDesc, dtStart, dtEnd, bStatus, dtCreated, bDeleted, cCost, dtRepl)
VALUES (@iItemId, @iLineId, @iRoomId, @iOrderId, '@sDesc', '@dtStart', '@dtEnd', @bStatus, '@dtCreated', @bDeleted, @cCost, '@dtRepl')
~
UPDATE RoomMaintenance SET iRoomId = @iRoomId, iOrderId = @iOrderId, sDesc = '@sDesc', dtStart = '@dtStart', dtEnd = '@dtEnd', bStatus = @bStatus, dtCreated = '@dtCreated', bDeleted = @bDeleted, cCost = @cCost, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
