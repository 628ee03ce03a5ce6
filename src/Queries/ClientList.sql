SELECT DISTINCT C.iClientId, replace(C.sFullName, '&amp;', '&') AS sFullName, C.sTel1
FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
INNER JOIN Items AS I ON I.iItemId = O.iItemId
INNER JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
WHERE R.iLineType = 0 AND O.iStatus = 1 AND R.iLineStatus = 1 AND '@dtDate' BETWEEN R.dtStart AND R.dtEnd
ORDER BY 2
