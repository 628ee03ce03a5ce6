SELECT COUNT(*) AS iCount FROM RoomReceptionInfo WHERE iItemId = @iItemId AND iRoomId = @iRoomId
~
INSERT INTO RoomReceptionInfo (iItemId, iRoomId, iReservationsLineId, dtCheckIn, dtCheckOut, dtMarkClean, dtMarkReception, iLastAction, dtRepl)
VALUES (@iItemId, @iRoomId, @iReservationsLineId, '@dtCheckIn', '@dtCheckOut', '@dtMarkClean', '@dtMarkReception', @iLastAction, '@dtRepl')
~
UPDATE RoomReceptionInfo SET iReservationsLineId = @iReservationsLineId, dtCheckIn = '@dtCheckIn', dtCheckOut = '@dtCheckOut', dtMarkClean = '@dtMarkClean', dtMarkReception = '@dtMarkReception', iLastAction = @iLastAction, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iRoomId = @iRoomId
