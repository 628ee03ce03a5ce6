SELECT ifnull(sum(CASE WHEN O.iStatus = 1 THEN 1 ELSE 0 END), 0) AS iReservations, ifnull(sum(CASE WHEN O.iStatus = 1 THEN 0 ELSE 1 END), 0) AS iCancelations, max(CASE WHEN O.iStatus = 1 THEN O.dtStart END) AS dtLastReservation
FROM Orders AS O INNER JOIN Items AS I ON I.iItemId = O.iItemId INNER JOIN Items AS IC ON IC.iParentItemId = I.iParentItemId
WHERE IC.iItemId = @iItemId AND O.iLineType = 0 AND O.iClientId = @iClientId
