
~
SELECT R.iItemId, R.iLineId, R.iOrderId, R.iRoomId, RN.sRoomName, R.iSubItemId, R.dtStart, R.dtEnd, R.iAdults, R.iChilds, R.iInfants, R.iRoomStatus
FROM Reservations AS R LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE R.iItemId = @iItemId AND R.iLineType = 0 AND R.iStatus = 1 AND R.iLineStatus = 1 AND R.iRoomId > 0 AND R.dtStart <= '@dtDate' AND R.dtEnd >= '@dtDate'
ORDER BY RN.iSort, R.iRoomId
~
SELECT R.iItemId, R.iLineId, R.iOrderId, R.iRoomId, RN.sRoomName, R.iSubItemId, R.dtStart, R.dtEnd, R.iAdults, R.iChilds, R.iInfants, R.sCheckOutTime
FROM Reservations AS R LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
WHERE R.iItemId = @iItemId AND R.iLineType = 0 AND R.iStatus = 1 AND R.iLineStatus = 1 AND R.iRoomId > 0 AND date(R.dtEnd, '+1 day') = '@dtDate'
ORDER BY RN.iSort, R.iRoomId
~
SELECT CL.iItemId, CL.iLineId, CL.iRefType, CL.iRefLineId, CL.iRoomId, RN.sRoomName, CL.dtDate, CL.iCleanId, CT.sDesc AS sCleanDesc, CL.iServiceWorker, W.sName AS sWorkerName, CL.iLineStatus, CASE WHEN CL.dtDate = '@dtDate' THEN 1 ELSE 0 END AS bFirstDay
FROM CleaningsLines AS CL LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = CL.iItemId AND RN.iRoomId = CL.iRoomId
LEFT JOIN CleanTypes AS CT ON CT.iItemId = CL.iItemId AND CT.iCleanId = CL.iCleanId
LEFT JOIN ServiceWorkers AS W ON W.iItemId = CL.iItemId AND W.iWorkerId = CL.iServiceWorker
WHERE CL.iItemId = @iItemId AND CL.bManualSched = 0 AND CL.iLineStatus = 1 AND CL.dtDate >= '@dtStart' AND CL.dtDate <= '@dtEnd'
ORDER BY CL.dtDate, RN.iSort, CL.iRoomId
~
SELECT CM.iItemId, CM.iCleaningId, CM.iOrderId, CM.iResLineId, CM.iRoomId, RN.sRoomName, CM.dtDate, CM.bActive
FROM CleaningsManual AS CM LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = CM.iItemId AND RN.iRoomId = CM.iRoomId
WHERE CM.iItemId = @iItemId AND CM.bActive = 1 AND CM.dtDate >= '@dtStart' AND CM.dtDate <= '@dtEnd'
ORDER BY CM.dtDate, RN.iSort, CM.iRoomId
~
SELECT T.iItemId, T.iActivityId, T.sDesc, ifnull(T.iDefaultCleanId, 0) AS iDefaultCleanId
FROM ActivitiesTypes AS T
WHERE T.iItemId = @iItemId AND T.bActive = 1
ORDER BY T.iSort, T.iActivityId
~

~
SELECT ACT.iItemId, ACT.iAddsLineId, ACT.iIndex, ACT.iActivityId, T.sDesc, T.iDefaultCleanId AS iCleanId, CT.sDesc AS sCleanDesc, ACT.dtStart, ACT.dtEnd, ACT.iWorkerId
FROM Activities AS ACT INNER JOIN ActivitiesTypes AS T ON T.iItemId = (CASE WHEN ifnull(ACT.iActivityItemId, 0) = 0 THEN ACT.iItemId ELSE ACT.iActivityItemId END) AND T.iActivityId = ACT.iActivityId
LEFT JOIN CleanTypes AS CT ON CT.iItemId = ACT.iItemId AND CT.iCleanId = T.iDefaultCleanId
WHERE ACT.iItemId = @iItemId AND ACT.iStatus > 0 AND T.iDefaultCleanId > 0 AND substr(ACT.dtStart, 1, 10) >= '@dtStart' AND substr(ACT.dtStart, 1, 10) <= '@dtEnd'
ORDER BY ACT.dtStart
~

~

~
SELECT CT.iItemId, CT.iCleanId, CT.sDesc, CT.sShortDesc, CT.iFrequency, CT.bCheckIn, CT.bCheckOut, CT.bDaily
FROM CleanTypes AS CT
WHERE CT.iItemId = @iItemId
ORDER BY CT.iCleanId
~
SELECT T.iItemId, T.iLineId, T.iRefType, T.iSubItemId, T.iRoomId, RN.sRoomName, T.iCleanId, CT.sDesc AS sCleanDesc, T.dTime
FROM RoomsCleanTime AS T LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = T.iItemId AND RN.iRoomId = T.iRoomId
LEFT JOIN CleanTypes AS CT ON CT.iItemId = T.iItemId AND CT.iCleanId = T.iCleanId
WHERE T.iItemId = @iItemId
ORDER BY RN.iSort, T.iRoomId, T.iCleanId
~
SELECT W.iItemId, W.iWorkerId, W.sName, W.iWorkerType, W.bActive
FROM ServiceWorkers AS W
WHERE W.iItemId = @iItemId AND W.bActive = 1
ORDER BY W.sName
~
SELECT NP.iItemId, NP.iReservationsLineId, NP.iNightIndex, NP.cPrice, NP.iAdults, NP.iChilds, NP.iInfants, NP.iBoardBase, NP.sSeats, R.iOrderId, R.iSubItemId, R.iRoomId, R.iResLineId
FROM ResNightPrice AS NP INNER JOIN Reservations AS R ON R.iItemId = NP.iItemId AND R.iLineId = NP.iReservationsLineId
WHERE NP.iItemId = @iItemId AND NP.bActive = 1 AND R.iLineStatus = 1 AND date(R.dtStart, '+' || NP.iNightIndex || ' days') = '@dtDate'
ORDER BY NP.iReservationsLineId
~
SELECT RN.iItemId, RN.iSubItemId, RN.iRoomId, RN.sRoomName, ifnull(RN.iSort, 0) AS iSort, SI.sName AS sSubItemName
FROM tblSIRoomsNames AS RN INNER JOIN SubItems AS SI ON SI.iItemId = RN.iItemId AND SI.iSubItemId = RN.iSubItemId
WHERE RN.iItemId = @iItemId AND ifnull(SI.bDorm, 0) = 0 AND (@iItemBranchId = 0 OR SI.iItemBranchId = @iItemBranchId)
ORDER BY RN.iSort, RN.iRoomId
