~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iStatus, O.iClientId, O.iAgentId, O.dtStart, replace(C.sFullName, '&amp;', '&') AS sClientFullName, C.sTel1 AS sClientTel1, count(R.iLineId) AS iRooms, sum(R.iAdults) AS iAdults, sum(R.iChilds) AS iChilds, sum(R.iInfants) AS iInfants
FROM Orders AS O INNER JOIN Items AS I ON I.iItemId = O.iItemId
LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
LEFT JOIN Reservations AS R ON R.iItemId = O.iItemId AND R.iOrderId = O.iOrderId AND R.iLineType = O.iLineType AND R.iLineStatus = 1
WHERE O.iItemId = @iItemId AND O.iOrderId = @iOrderId AND O.iLineType = @iLineType
GROUP BY O.iItemId, O.iOrderId, O.iLineType, O.iStatus, O.iClientId, O.iAgentId, O.dtStart, C.sFullName, C.sTel1
~
SELECT R.iItemId, R.iLineId AS iReservationsLineId, R.iOrderId, R.iResLineId, R.iSubItemId, SI.sName AS sSubItemName, R.iRoomId, RN.sRoomName, R.dtStart, R.dtEnd, R.iAdults, R.iChilds, R.iInfants, R.cPrice, R.iClientId, R.iRoomStatus, ifnull(RL.sClientName, '') AS sClientName, ifnull(RL.bStaff, 0) AS bStaff, ifnull(RL.iNoVat, 0) AS iNoVat
FROM Reservations AS R LEFT JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId
LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
LEFT JOIN RoomingList AS RL ON RL.iItemId = R.iItemId AND RL.iReservationsLineId = R.iLineId
WHERE R.iItemId = @iItemId AND R.iOrderId = @iOrderId AND R.iLineType = @iLineType AND R.iLineStatus = 1
ORDER BY R.iResLineId, R.dtStart, R.iLineId
