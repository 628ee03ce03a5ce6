
~

~

~

~
SELECT O.iOrderId AS iOrderId, R.iLineId AS iLineId, R.iRoomId AS iRoomId, RN.sRoomName AS sRoomName, R.iAdults, R.iChilds, R.iInfants, 0 AS iAddsLineId, 1 AS bInPrice
FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
INNER JOIN PriceLevels AS PL ON PL.iItemId = O.iItemId AND PL.iPriceLevel = O.iPriceLevel
LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE R.iItemId = @iItemId AND R.iLineType = 0 AND R.iStatus = 1 AND R.iLineStatus = 1 AND O.iStatus = 1 AND PL.bBreakFastInclude = 1 AND R.dtStart < '@dtDate' AND date(R.dtEnd, '+1 day') >= '@dtDate'
UNION ALL
SELECT O.iOrderId, ifnull(R.iLineId, 0), ifnull(R.iRoomId, 0), RN.sRoomName, MT.iAdults, MT.iChilds, 0, MT.iAddsLineId, 0
FROM AddsMealsTiming AS MT INNER JOIN Adds AS A ON A.iItemId = MT.iItemId AND A.iLineId = MT.iAddsLineId
INNER JOIN ItemExtrasPriceList AS EX ON EX.iItemId = A.iItemId AND EX.iExtraId = A.iExtraId
INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
LEFT JOIN Reservations AS R ON R.iItemId = A.iItemId AND R.iLineId = A.iReservationLineId
LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE MT.iItemId = @iItemId AND A.iLineStatus = 1 AND O.iStatus = 1 AND EX.iExtraType = 1 AND MT.dtDate = '@dtDate'
ORDER BY sRoomName, iOrderId
~
SELECT O.iOrderId AS iOrderId, R.iLineId AS iLineId, R.iRoomId AS iRoomId, RN.sRoomName AS sRoomName, R.iAdults, R.iChilds, R.iInfants, 0 AS iAddsLineId, 1 AS bInPrice
FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
INNER JOIN PriceLevels AS PL ON PL.iItemId = O.iItemId AND PL.iPriceLevel = O.iPriceLevel
LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE R.iItemId = @iItemId AND R.iLineType = 0 AND R.iStatus = 1 AND R.iLineStatus = 1 AND O.iStatus = 1 AND PL.bDinnerInclude = 1 AND R.dtStart <= '@dtDate' AND R.dtEnd >= '@dtDate'
UNION ALL
SELECT O.iOrderId, ifnull(R.iLineId, 0), ifnull(R.iRoomId, 0), RN.sRoomName, MT.iAdults, MT.iChilds, 0, MT.iAddsLineId, 0
FROM AddsMealsTiming AS MT INNER JOIN Adds AS A ON A.iItemId = MT.iItemId AND A.iLineId = MT.iAddsLineId
INNER JOIN ItemExtrasPriceList AS EX ON EX.iItemId = A.iItemId AND EX.iExtraId = A.iExtraId
INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
LEFT JOIN Reservations AS R ON R.iItemId = A.iItemId AND R.iLineId = A.iReservationLineId
LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE MT.iItemId = @iItemId AND A.iLineStatus = 1 AND O.iStatus = 1 AND EX.iExtraType = 3 AND MT.dtDate = '@dtDate'
ORDER BY sRoomName, iOrderId
