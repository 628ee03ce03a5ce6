/* ReservationList [2]: the arrivals of @dtDate, one row per room line, ordered by order; For_RptDaily adds the
   orders starting that day with no room (iResLineId 99). iUserId is the order's client. */

~
~
SELECT O.iItemId, O.iOrderId, O.iLineType, 1 AS iCheckInOut, O.iClientId AS iUserId, ifnull(C.sFullName, '') AS sClientFullName,
 trim(ifnull(C.sTel1, '') || ' ' || ifnull(C.sTel2, '')) AS sClientTel, ifnull(O.sRemark, '') AS sRemark, ifnull(O.sPrivateRemark, '') AS sPrivateRemark,
 ifnull(O.iPayClientId, 0) AS iPayClientId, ifnull(CP.sFullName, '') AS sPayFullName, ifnull(R.iResLineId, 0) AS iResLineId, R.iSubItemId,
 SI.sName AS sSubItemName, RN.sRoomName, ifnull(R.iClientId, 0) AS iRoomClientId, ifnull(CR.sFullName, '') AS sUserName,
 ifnull(R.iAdults, 0) AS iAdults, ifnull(R.iChilds, 0) AS iChilds, ifnull(R.iInfants, 0) AS iInfants, ifnull(R.sRemark, '') AS sRoomRemark
FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
 INNER JOIN Items AS I ON I.iItemId = O.iItemId
 LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
 LEFT JOIN Clients AS CP ON CP.iItemId = I.iParentItemId AND CP.iClientId = O.iPayClientId
 LEFT JOIN Clients AS CR ON CR.iItemId = I.iParentItemId AND CR.iClientId = R.iClientId
 LEFT JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId
 LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE (@bHeadOffice = 1 OR R.iItemId = @iItemId) AND O.iStatus = 1 AND R.iLineStatus = 1 AND R.dtStart = '@dtDate'
/*For_RptDaily
UNION ALL
SELECT O.iItemId, O.iOrderId, O.iLineType, 1, O.iClientId, ifnull(C.sFullName, ''), trim(ifnull(C.sTel1, '') || ' ' || ifnull(C.sTel2, '')),
 ifnull(O.sRemark, ''), ifnull(O.sPrivateRemark, ''), ifnull(O.iPayClientId, 0), ifnull(CP.sFullName, ''), 99, 0, '', '', 0, '', 0, 0, 0, ''
FROM Orders AS O INNER JOIN Items AS I ON I.iItemId = O.iItemId
 LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
 LEFT JOIN Clients AS CP ON CP.iItemId = I.iParentItemId AND CP.iClientId = O.iPayClientId
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND O.iLineType = 0 AND O.dtStart = '@dtDate'
 AND NOT EXISTS (SELECT 1 FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1)
For_RptDaily*/
ORDER BY 1, 2, 3, 12
