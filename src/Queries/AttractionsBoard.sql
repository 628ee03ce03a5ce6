
~

~

~

~

~
SELECT ACT.iItemId, ACT.iAddsLineId, ACT.iIndex, ACT.iActivityId, ACT.iWorkerId, ACT.iQty, ACT.dtStart, ACT.dtEnd, ACT.iRoomStatus, ACT.sGuestName, ACT.sRemark, A.iOrderId, A.iReservationLineId, A.iExtraId, A.sAdds, R.iRoomId, RN.sRoomName
FROM Activities AS ACT INNER JOIN Adds AS A ON A.iItemId = ACT.iItemId AND A.iLineId = ACT.iAddsLineId
INNER JOIN Reservations AS R ON R.iItemId = A.iItemId AND R.iLineId = A.iReservationLineId
LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE ACT.iItemId = @iItemId AND ACT.iStatus > 0 AND A.iLineStatus = 1 AND A.iResLineId <> 99 AND substr(ACT.dtStart, 1, 10) >= '@dtStart' AND substr(ACT.dtStart, 1, 10) <= '@dtEnd'
ORDER BY ACT.dtStart, RN.sRoomName
~
SELECT ACT.iItemId, ACT.iAddsLineId, ACT.iIndex, ACT.iActivityId, ACT.iWorkerId, ACT.iQty, ACT.dtStart, ACT.dtEnd, ACT.iRoomStatus, ACT.sGuestName, ACT.sRemark, A.iOrderId, A.iExtraId, A.sAdds
FROM Activities AS ACT INNER JOIN Adds AS A ON A.iItemId = ACT.iItemId AND A.iLineId = ACT.iAddsLineId
WHERE ACT.iItemId = @iItemId AND ACT.iStatus > 0 AND A.iLineStatus = 1 AND A.iResLineId = 99 AND substr(ACT.dtStart, 1, 10) >= '@dtStart' AND substr(ACT.dtStart, 1, 10) <= '@dtEnd'
ORDER BY ACT.dtStart, ACT.iAddsLineId
