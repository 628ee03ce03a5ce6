/* RptAgents, for xmlRptAgents: [4] / [5] put the active orders with an agent starting / checking out in
   @dtStart..@dtEnd into tmpOrderIds; [0] those orders with their rooms' amount (cAmount), [1] the extras of the
   paying agents' (type 1) orders, [2] the other agents' orders with the agent's percent (cAgent) and its
   part (cAgentPrice), [3] their extras, one row per order. Agents are kept under the item's parent. */
SELECT O.iItemId, O.iAgentId, O.iClientId, O.iOrderId, ifnull(O.iCurrency, 0) AS iCurrency, ifnull(R.cPrice, 0) AS cAmount, ifnull(O.bPriceWithNoVat, 0) AS bPriceWithNoVat,
 ifnull(O.sAgentOrderId, '') AS sAgentOrderId, O.dtCreated, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, ifnull(R.iQty, 0) AS iQty, ifnull(R.iBoardBase, 0) AS iBoardBase,
 ifnull(R.iAdults, 0) AS iAdults, ifnull(R.iChilds, 0) AS iChilds, ifnull(R.iInfants, 0) AS iInfants, ifnull(O.bPaid, 0) AS bPaid, '' AS sClientName, '' AS sAgentName,
 0 AS iInvoiceItemId, 0 AS iAgentClientId, 0 AS iAgentType
FROM tmpOrderIds AS T INNER JOIN Orders AS O ON O.iItemId = T.iItemId AND O.iOrderId = T.iOrderId AND O.iLineType = T.iLineType
 INNER JOIN Items AS I ON I.iItemId = O.iItemId
 INNER JOIN Agents AS AG ON AG.iItemId = I.iParentItemId AND AG.iAgentId = O.iAgentId
 LEFT JOIN (SELECT iItemId, iOrderId, iLineType, sum(cPrice) AS cPrice, count(*) AS iQty, sum(ifnull(iAdults, 0)) AS iAdults, sum(ifnull(iChilds, 0)) AS iChilds,
   sum(ifnull(iInfants, 0)) AS iInfants, max(ifnull(iBoardBase, 0)) AS iBoardBase FROM Reservations WHERE iLineStatus = 1 GROUP BY iItemId, iOrderId, iLineType) AS R
  ON R.iItemId = O.iItemId AND R.iOrderId = O.iOrderId AND R.iLineType = O.iLineType
ORDER BY O.iItemId, O.iAgentId, O.iOrderId
~
SELECT O.iItemId, O.iAgentId, ifnull(O.iCurrency, 0) AS iCurrency, O.iOrderId, sum(ifnull(A.cAdds, 0)) AS cAmount
FROM tmpOrderIds AS T INNER JOIN Orders AS O ON O.iItemId = T.iItemId AND O.iOrderId = T.iOrderId AND O.iLineType = T.iLineType
 INNER JOIN Items AS I ON I.iItemId = O.iItemId
 INNER JOIN Agents AS AG ON AG.iItemId = I.iParentItemId AND AG.iAgentId = O.iAgentId
 INNER JOIN Adds AS A ON A.iItemId = O.iItemId AND A.iOrderId = O.iOrderId AND A.iLineType = O.iLineType AND A.iLineStatus = 1
WHERE AG.iAgentType = 1
GROUP BY O.iItemId, O.iAgentId, O.iCurrency, O.iOrderId, AG.cAgent
ORDER BY O.iItemId, O.iAgentId, O.iOrderId
~
SELECT O.iItemId, O.iAgentId, O.iClientId, O.iOrderId, ifnull(O.iCurrency, 0) AS iCurrency, ifnull(R.cPrice, 0) AS cAmount, ifnull(O.bPriceWithNoVat, 0) AS bPriceWithNoVat,
 ifnull(O.sAgentOrderId, '') AS sAgentOrderId, O.dtCreated, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, ifnull(R.iQty, 0) AS iQty, ifnull(R.iBoardBase, 0) AS iBoardBase,
 ifnull(R.iAdults, 0) AS iAdults, ifnull(R.iChilds, 0) AS iChilds, ifnull(R.iInfants, 0) AS iInfants, ifnull(O.bPaid, 0) AS bPaid, '' AS sClientName, '' AS sAgentName,
 ifnull(I.iInvoiceItemId, I.iItemId) AS iInvoiceItemId, ifnull(AG.iClientId, 0) AS iAgentClientId, AG.iAgentType, ifnull(AG.cAgent, 0) AS cAgent,
 ifnull(R.cPrice, 0) * ifnull(AG.cAgent, 0) / 100 AS cAgentPrice
FROM tmpOrderIds AS T INNER JOIN Orders AS O ON O.iItemId = T.iItemId AND O.iOrderId = T.iOrderId AND O.iLineType = T.iLineType
 INNER JOIN Items AS I ON I.iItemId = O.iItemId
 INNER JOIN Agents AS AG ON AG.iItemId = I.iParentItemId AND AG.iAgentId = O.iAgentId
 LEFT JOIN (SELECT iItemId, iOrderId, iLineType, sum(cPrice) AS cPrice, count(*) AS iQty, sum(ifnull(iAdults, 0)) AS iAdults, sum(ifnull(iChilds, 0)) AS iChilds,
   sum(ifnull(iInfants, 0)) AS iInfants, max(ifnull(iBoardBase, 0)) AS iBoardBase FROM Reservations WHERE iLineStatus = 1 GROUP BY iItemId, iOrderId, iLineType) AS R
  ON R.iItemId = O.iItemId AND R.iOrderId = O.iOrderId AND R.iLineType = O.iLineType
WHERE AG.iAgentType <> 1
ORDER BY O.iItemId, O.iAgentId, O.iOrderId
~
SELECT O.iItemId, O.iAgentId, O.iOrderId, ifnull(sum(A.cAdds), 0) AS cAmount, ifnull(sum(A.cAdds), 0) * ifnull(AG.cAgent, 0) / 100 AS cAgentPrice
FROM tmpOrderIds AS T INNER JOIN Orders AS O ON O.iItemId = T.iItemId AND O.iOrderId = T.iOrderId AND O.iLineType = T.iLineType
 INNER JOIN Items AS I ON I.iItemId = O.iItemId
 INNER JOIN Agents AS AG ON AG.iItemId = I.iParentItemId AND AG.iAgentId = O.iAgentId
 LEFT JOIN Adds AS A ON A.iItemId = O.iItemId AND A.iOrderId = O.iOrderId AND A.iLineType = O.iLineType AND A.iLineStatus = 1
WHERE AG.iAgentType <> 1
GROUP BY O.iItemId, O.iAgentId, O.iOrderId, AG.cAgent
ORDER BY O.iItemId, O.iAgentId, O.iOrderId
~
INSERT INTO tmpOrderIds (iItemId, iOrderId, iLineType)
SELECT O.iItemId, O.iOrderId, O.iLineType FROM Orders AS O
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND O.iLineType = 0 AND ifnull(O.iAgentId, 0) > 0 AND O.dtStart BETWEEN '@dtStart' AND '@dtEnd'
~
INSERT INTO tmpOrderIds (iItemId, iOrderId, iLineType)
SELECT O.iItemId, O.iOrderId, O.iLineType FROM Orders AS O
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND O.iLineType = 0 AND ifnull(O.iAgentId, 0) > 0 AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) BETWEEN '@dtStart' AND '@dtEnd'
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
