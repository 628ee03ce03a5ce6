/* CheckOutList [0]: the rooms checking out on @dtDate (the day after the last night); [1]: the rooms staying over that night. */
SELECT R.iItemId, O.iOrderId, O.iLineType, R.iLineId, R.iSubItemId, SI.sName AS sSubItemName, R.iRoomId, RN.sRoomName,
 ifnull(C.sFullName, '') AS sClientFullName, ifnull(R.iAdults, 0) AS iAdults, ifnull(R.iChilds, 0) AS iChilds, ifnull(R.iInfants, 0) AS iInfants,
 R.dtStart, date(R.dtEnd, '+1 day') AS dtCheckOut, ifnull(O.bPaid, 0) AS bPaid
FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
 INNER JOIN Items AS I ON I.iItemId = O.iItemId
 LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = case when ifnull(R.iClientId, 0) > 0 then R.iClientId else O.iClientId end
 LEFT JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId
 LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE (@bHeadOffice = 1 OR R.iItemId = @iItemId) AND (@iItemBranchId = 0 OR SI.iItemBranchId = @iItemBranchId)
 AND O.iStatus = 1 AND R.iLineStatus = 1 AND date(R.dtEnd, '+1 day') = '@dtDate'
ORDER BY RN.iSort, RN.sRoomName, O.iOrderId
~
SELECT R.iItemId, O.iOrderId, O.iLineType, R.iLineId, R.iSubItemId, SI.sName AS sSubItemName, R.iRoomId, RN.sRoomName,
 ifnull(C.sFullName, '') AS sClientFullName, ifnull(R.iAdults, 0) AS iAdults, ifnull(R.iChilds, 0) AS iChilds, ifnull(R.iInfants, 0) AS iInfants,
 R.dtStart, date(R.dtEnd, '+1 day') AS dtCheckOut, ifnull(O.bPaid, 0) AS bPaid
FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
 INNER JOIN Items AS I ON I.iItemId = O.iItemId
 LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = case when ifnull(R.iClientId, 0) > 0 then R.iClientId else O.iClientId end
 LEFT JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId
 LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE (@bHeadOffice = 1 OR R.iItemId = @iItemId) AND (@iItemBranchId = 0 OR SI.iItemBranchId = @iItemBranchId)
 AND O.iStatus = 1 AND R.iLineStatus = 1 AND R.dtStart < '@dtDate' AND R.dtEnd >= '@dtDate'
ORDER BY RN.iSort, RN.sRoomName, O.iOrderId
