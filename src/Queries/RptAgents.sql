~
~
~
~
~
~
SELECT O.iItemId, O.iAgentId, ifnull(AC.sFullName, '') AS sAgentName, O.iOrderId, O.iClientId, ifnull(C.sFullName, '') AS sClientName, O.sAgentOrderId, O.iCurrency, ifnull(O.cPrice, 0) AS cAmount, ifnull(O.cAgent, 0) AS cAgent, O.dtCreated, O.dtStart, X.dtCheckOut
FROM Orders AS O
INNER JOIN (SELECT R.iItemId, R.iOrderId, date(max(R.dtEnd), '+1 day') AS dtCheckOut FROM Reservations AS R WHERE R.iLineType = 0 AND R.iLineStatus = 1 GROUP BY R.iItemId, R.iOrderId) AS X ON X.iItemId = O.iItemId AND X.iOrderId = O.iOrderId
INNER JOIN Items AS I ON I.iItemId = O.iItemId
LEFT JOIN Agents AS AG ON AG.iItemId = I.iParentItemId AND AG.iAgentId = O.iAgentId
LEFT JOIN Clients AS AC ON AC.iItemId = AG.iItemId AND AC.iClientId = AG.iClientId
LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
WHERE O.iItemId = @iItemId AND O.iLineType = 0 AND O.iStatus = 1 AND O.iAgentId > 0
AND ((@bByCheckOut = 1 AND X.dtCheckOut BETWEEN '@dtStart' AND '@dtEnd') OR (@bByCheckOut <> 1 AND O.dtStart BETWEEN '@dtStart' AND '@dtEnd'))
ORDER BY O.iAgentId, O.iOrderId
~
SELECT O.iItemId, O.iAgentId, ifnull(AC.sFullName, '') AS sAgentName, count(*) AS iOrders, sum(ifnull(O.cPrice, 0)) AS cAmount, sum(ifnull(O.cAgent, 0)) AS cAgent
FROM Orders AS O
INNER JOIN (SELECT R.iItemId, R.iOrderId, date(max(R.dtEnd), '+1 day') AS dtCheckOut FROM Reservations AS R WHERE R.iLineType = 0 AND R.iLineStatus = 1 GROUP BY R.iItemId, R.iOrderId) AS X ON X.iItemId = O.iItemId AND X.iOrderId = O.iOrderId
INNER JOIN Items AS I ON I.iItemId = O.iItemId
LEFT JOIN Agents AS AG ON AG.iItemId = I.iParentItemId AND AG.iAgentId = O.iAgentId
LEFT JOIN Clients AS AC ON AC.iItemId = AG.iItemId AND AC.iClientId = AG.iClientId
WHERE O.iItemId = @iItemId AND O.iLineType = 0 AND O.iStatus = 1 AND O.iAgentId > 0
AND ((@bByCheckOut = 1 AND X.dtCheckOut BETWEEN '@dtStart' AND '@dtEnd') OR (@bByCheckOut <> 1 AND O.dtStart BETWEEN '@dtStart' AND '@dtEnd'))
GROUP BY O.iItemId, O.iAgentId, AC.sFullName
ORDER BY O.iAgentId
