
~

~
SELECT EX.iExtraId, EX.sDesc, SUM(MT.iAdults) AS iAdults, SUM(MT.iChilds) AS iChilds, COUNT(MT.iAddsLineId) AS iLines
FROM AddsMealsTiming AS MT INNER JOIN Adds AS A ON A.iItemId = MT.iItemId AND A.iLineId = MT.iAddsLineId
INNER JOIN ItemExtrasPriceList AS EX ON EX.iItemId = A.iItemId AND EX.iExtraId = A.iExtraId
INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
LEFT JOIN Reservations AS R ON R.iItemId = A.iItemId AND R.iLineId = A.iReservationLineId
WHERE MT.iItemId = @iItemId AND A.iLineStatus = 1 AND O.iStatus = 1 AND EX.iExtraType = 2 AND MT.dtDate = '@dtDate'
GROUP BY EX.iExtraId, EX.sDesc
ORDER BY EX.iExtraId
~
SELECT O.iOrderId, MT.iAddsLineId, ifnull(R.iLineId, 0) AS iReservationsLineId, ifnull(R.iRoomId, 0) AS iRoomId, RN.sRoomName, EX.iExtraId, EX.sDesc, MT.iAdults, MT.iChilds, MT.iSeat, MT.bUsed, A.sRemark
FROM AddsMealsTiming AS MT INNER JOIN Adds AS A ON A.iItemId = MT.iItemId AND A.iLineId = MT.iAddsLineId
INNER JOIN ItemExtrasPriceList AS EX ON EX.iItemId = A.iItemId AND EX.iExtraId = A.iExtraId
INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
LEFT JOIN Reservations AS R ON R.iItemId = A.iItemId AND R.iLineId = A.iReservationLineId
LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE MT.iItemId = @iItemId AND A.iLineStatus = 1 AND O.iStatus = 1 AND EX.iExtraType = 2 AND MT.dtDate = '@dtDate'
ORDER BY MT.iSeat, RN.sRoomName, O.iOrderId
~
SELECT O.iOrderId, MT.iAddsLineId, ifnull(R.iLineId, 0) AS iReservationsLineId, ifnull(R.iRoomId, 0) AS iRoomId, RN.sRoomName, EX.iExtraId, EX.sDesc, MT.iAdults, MT.iChilds, MT.iSeat, MT.bUsed, A.sRemark
FROM AddsMealsTiming AS MT INNER JOIN Adds AS A ON A.iItemId = MT.iItemId AND A.iLineId = MT.iAddsLineId
INNER JOIN ItemExtrasPriceList AS EX ON EX.iItemId = A.iItemId AND EX.iExtraId = A.iExtraId
INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
LEFT JOIN Reservations AS R ON R.iItemId = A.iItemId AND R.iLineId = A.iReservationLineId
LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE MT.iItemId = @iItemId AND A.iLineStatus = 1 AND O.iStatus = 1 AND EX.iExtraType = 3 AND MT.dtDate = '@dtDate'
ORDER BY MT.iSeat, RN.sRoomName, O.iOrderId
~

~

~

~
SELECT O.iOrderId, MT.iAddsLineId, MT.dtDate, ifnull(R.iRoomId, 0) AS iRoomId, RN.sRoomName, EX.sDesc, A.sRemark
FROM AddsMealsTiming AS MT INNER JOIN Adds AS A ON A.iItemId = MT.iItemId AND A.iLineId = MT.iAddsLineId
INNER JOIN ItemExtrasPriceList AS EX ON EX.iItemId = A.iItemId AND EX.iExtraId = A.iExtraId
INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
LEFT JOIN Reservations AS R ON R.iItemId = A.iItemId AND R.iLineId = A.iReservationLineId
LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE MT.iItemId = @iItemId AND A.iLineStatus = 1 AND O.iStatus = 1 AND EX.iExtraType >= 1 AND EX.iExtraType <= 4 AND ifnull(A.sRemark, '') <> '' AND MT.dtDate >= '@dtStart' AND MT.dtDate <= '@dtEnd'
ORDER BY MT.dtDate, RN.sRoomName, O.iOrderId
~

~
SELECT EX.iExtraId, EX.sDesc, SUM(MT.iAdults) AS iAdults, SUM(MT.iChilds) AS iChilds, COUNT(MT.iAddsLineId) AS iLines
FROM AddsMealsTiming AS MT INNER JOIN Adds AS A ON A.iItemId = MT.iItemId AND A.iLineId = MT.iAddsLineId
INNER JOIN ItemExtrasPriceList AS EX ON EX.iItemId = A.iItemId AND EX.iExtraId = A.iExtraId
INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
LEFT JOIN Reservations AS R ON R.iItemId = A.iItemId AND R.iLineId = A.iReservationLineId
WHERE MT.iItemId = @iItemId AND A.iLineStatus = 1 AND O.iStatus = 1 AND EX.iExtraType = 4 AND MT.dtDate = '@dtDate'
GROUP BY EX.iExtraId, EX.sDesc
ORDER BY EX.iExtraId
