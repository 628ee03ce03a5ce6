SELECT COUNT(*) AS iCount FROM Activities WHERE iItemId = @iItemId AND iAddsLineId = @iAddsLineId AND iIndex = @iIndex
~
INSERT INTO Activities (iItemId, iAddsLineId, iIndex, iActivityItemId, iActivityId, iTreatId, iWorkerId, iStatus, iQty, iRoomStatus, dtStart, dtEnd, sRemark, sGuestName, iGender, dtRepl)
VALUES (@iItemId, @iAddsLineId, @iIndex, @iActivityItemId, @iActivityId, @iTreatId, @iWorkerId, @iStatus, @iQty, @iRoomStatus, '@dtStart', '@dtEnd', '@sRemark', '@sGuestName', @iGender, '@dtRepl')
~
UPDATE Activities SET iActivityItemId = @iActivityItemId, iActivityId = @iActivityId, iTreatId = @iTreatId, iWorkerId = @iWorkerId, iStatus = @iStatus, iQty = @iQty, iRoomStatus = @iRoomStatus, dtStart = '@dtStart', dtEnd = '@dtEnd', sRemark = '@sRemark', sGuestName = '@sGuestName', iGender = @iGender, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iAddsLineId = @iAddsLineId AND iIndex = @iIndex
