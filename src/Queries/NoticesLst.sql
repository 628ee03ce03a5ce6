/* NoticesLst [0]: the notices of @dtDate on an order, with the order's first room; [1]: the notices of @dtDate
   on no order; [2]: the notices of one order. */
SELECT N.iItemId, N.iNoticeId, N.sText, N.iOrderId, N.iOrderType, ifnull((SELECT SI.sName FROM Reservations AS R LEFT JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId WHERE R.iItemId = N.iItemId AND R.iOrderId = N.iOrderId AND R.iLineType = N.iOrderType AND R.iLineStatus = 1 ORDER BY R.iLineId LIMIT 1), '') AS sSubItemName,
 ifnull((SELECT RN.sRoomName FROM Reservations AS R LEFT JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId WHERE R.iItemId = N.iItemId AND R.iOrderId = N.iOrderId AND R.iLineType = N.iOrderType AND R.iLineStatus = 1 ORDER BY R.iLineId LIMIT 1), '') AS sRoomName1
FROM Notices AS N
WHERE (@bHeadOffice = 1 OR N.iItemId = @iItemId) AND N.dtDate = '@dtDate' AND ifnull(N.iOrderId, 0) > 0
ORDER BY N.iOrderId, N.iNoticeId
~
SELECT N.iItemId, N.iNoticeId, N.sText, ifnull(N.iOrderId, 0) AS iOrderId, ifnull(N.iOrderType, 0) AS iOrderType, ifnull(N.iClientId, 0) AS iClientId,
 ifnull(N.bJumping, 0) AS bJumping, ifnull(N.sTime, '') AS sTime
FROM Notices AS N
WHERE (@bHeadOffice = 1 OR N.iItemId = @iItemId) AND N.dtDate = '@dtDate' AND ifnull(N.iOrderId, 0) = 0
ORDER BY N.sTime, N.iNoticeId
~
SELECT N.iNoticeId, N.sText
FROM Notices AS N
WHERE (@bHeadOffice = 1 OR N.iItemId = @iItemId) AND N.iOrderId = @iOrderId AND N.iOrderType = @iOrderType
ORDER BY N.dtDate, N.iNoticeId
