/* RptOrders [0]: one row per order with its rooms and extras as cPrice. @iStatus -1 takes every status, and
   bCanceled (status 0) takes active and cancelled ones. The date mode filters the orders unless an order id,
   a client or an id list (the (0) slot) picks them. Rows are the shape dsOrdersRpt fills in
   (names, persons, country-currency price, paid, cancel reason). @iRoomId is in quotes: it stays when no
   room is given. */
SELECT O.iItemId, '' AS sItemName, O.iLineType, O.iOrderId, O.iStatus, '' AS sStatus, ifnull(O.iRoomStatus, 0) AS iRoomStatus, ifnull(O.iClientId, 0) AS iClientId,
 (SELECT count(*) FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1) AS iRooms, 0 AS iAdults, 0 AS iChilds, 0 AS iInfants, 0 AS iPersons,
 ifnull((SELECT sum(R2.cPrice) FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), 0) + ifnull((SELECT sum(A2.cAdds) FROM Adds AS A2 WHERE A2.iItemId = O.iItemId AND A2.iOrderId = O.iOrderId AND A2.iLineType = O.iLineType AND A2.iLineStatus = 1), 0) AS cPrice, ifnull(O.cExchangeRate, 1) AS cExchangeRate, ifnull(O.iCurrency, 0) AS iCurrency,
 0.0 AS cPrice_CountryCurrency, 0.0 AS cPaid, ifnull(O.bPaid, 0) AS bPaid, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, O.dtCreated, O.dtUpdate,
 ifnull(O.iClerkId, 0) AS iClerkId, '' AS sClerkName, ifnull(O.iAgentId, 0) AS iAgentId, '' AS sAgent, '' AS sFullName, ifnull(O.iResMode, 0) AS iResMode,
 ifnull(O.iSalesSegment, 0) AS iSalesSegment, ifnull(O.iAdvertiserId, 0) AS iAdvertiserId, ifnull(O.iBoardBase, 0) AS iBoardBase, ifnull(O.iFlag, 0) AS iFlag,
 O.sAgentOrderId, '' AS sCancelReason
FROM Orders AS O
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND (@iLineType = -1 OR O.iLineType = @iLineType)
 AND (@iStatus = -1 OR O.iStatus = @iStatus /*bCanceled OR 1 = 1 bCanceled*/)
 AND ('@iRoomId' = '@' || 'iRoomId' OR EXISTS (SELECT 1 FROM Reservations AS R3 WHERE R3.iItemId = O.iItemId AND R3.iOrderId = O.iOrderId AND R3.iLineType = O.iLineType AND R3.iLineStatus = 1 AND R3.iRoomId = '@iRoomId'))
 /*Filter_ItemBranch AND EXISTS (SELECT 1 FROM Reservations AS R4 INNER JOIN SubItems AS SI4 ON SI4.iItemId = R4.iItemId AND SI4.iSubItemId = R4.iSubItemId WHERE R4.iItemId = O.iItemId AND R4.iOrderId = O.iOrderId AND R4.iLineType = O.iLineType AND SI4.iItemBranchId = @iItemBranchId) Filter_ItemBranch*/
 AND (O.iOrderId IN (0) OR O.iOrderId = @iOrderId OR (@iClientId > 0 AND (O.iClientId = @iClientId OR O.iPayClientId = @iClientId))
  OR (0 IN (0) AND @iOrderId = 0 AND @iClientId = 0
   /*ByDtStart AND O.dtStart >= '@dtStart' AND O.dtStart <= '@dtEnd' ByDtStart*/
   /*ByDtEnd AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) >= '@dtStart' AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) <= '@dtEnd' ByDtEnd*/
   /*ByDtRange AND O.dtStart <= '@dtEnd' AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) > '@dtStart' ByDtRange*/
   /*BySpecificDate AND O.dtStart <= '@dtDate' AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) > '@dtDate' BySpecificDate*/
   /*ByDtCreated AND O.dtCreated >= '@dtStart' AND O.dtCreated < date('@dtEnd', '+1 day') ByDtCreated*/
   /*ByDtCanceled AND O.iStatus = 0 AND O.dtUpdate >= '@dtStart' AND O.dtUpdate < date('@dtEnd', '+1 day') ByDtCanceled*/
  ))
ORDER BY O.dtStart, O.iOrderId
