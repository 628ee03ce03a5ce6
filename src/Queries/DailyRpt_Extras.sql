/* DailyRpt_Extras: the extras served on @dtDate (2000-01-01 is the order's first day), with the room. */
SELECT A.iItemId, A.iOrderId, A.iLineId, A.iExtraId, A.sAdds, case when A.iQty_Adult is null then ifnull(A.iQty, 0) else A.iQty_Adult end AS iQty,
 ifnull(A.iQty_Child, 0) AS iChildsQty, ifnull(A.sRemark, '') AS sRemark, ifnull(RN.sRoomName, '') AS sRoomName, ifnull(C.sFullName, '') AS sClientFullName
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
 INNER JOIN Items AS I ON I.iItemId = O.iItemId
 LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
 LEFT JOIN Reservations AS R ON R.iItemId = A.iItemId AND R.iLineId = A.iReservationLineId
 LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE (@bHeadOffice = 1 OR A.iItemId = @iItemId) AND O.iStatus = 1 AND A.iLineStatus = 1
 AND case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end = '@dtDate'
ORDER BY A.sAdds, RN.sRoomName, A.iOrderId
