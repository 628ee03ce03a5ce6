/* RptOrders_ByCoupon: orders found by [0] a coupon number (like @sValue, coupon @iCouponId of item
   @iCouponItemId, 0 = any), [1] a total price from @cPrice1 up to @cPrice2, [2] the agent's order id. */
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iStatus, O.iClientId, C.sFullName, O.sAgentOrderId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut,
 O.iCurrency, ifnull((SELECT sum(R2.cPrice) FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), 0) + ifnull((SELECT sum(A2.cAdds) FROM Adds AS A2 WHERE A2.iItemId = O.iItemId AND A2.iOrderId = O.iOrderId AND A2.iLineType = O.iLineType AND A2.iLineStatus = 1), 0) AS cPrice, A.iCouponId, A.sCouponNo
FROM Orders AS O INNER JOIN Items AS I ON I.iItemId = O.iItemId
 LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
 INNER JOIN Adds AS A ON A.iItemId = O.iItemId AND A.iOrderId = O.iOrderId AND A.iLineType = O.iLineType AND A.iLineStatus = 1
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = @iStatus AND O.iLineType = @iLineType AND O.dtStart BETWEEN '@dtStart' AND '@dtEnd'
 AND (@iCouponItemId = 0 OR A.iItemId = @iCouponItemId) AND (@iCouponId = 0 OR A.iCouponId = @iCouponId) AND ifnull(A.sCouponNo, '') LIKE '%@sValue%' AND ifnull(A.sCouponNo, '') <> ''
ORDER BY O.dtStart, O.iOrderId
~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iStatus, O.iClientId, C.sFullName, O.sAgentOrderId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut,
 O.iCurrency, ifnull((SELECT sum(R2.cPrice) FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), 0) + ifnull((SELECT sum(A2.cAdds) FROM Adds AS A2 WHERE A2.iItemId = O.iItemId AND A2.iOrderId = O.iOrderId AND A2.iLineType = O.iLineType AND A2.iLineStatus = 1), 0) AS cPrice
FROM Orders AS O INNER JOIN Items AS I ON I.iItemId = O.iItemId
 LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = @iStatus AND O.iLineType = @iLineType AND O.dtStart BETWEEN '@dtStart' AND '@dtEnd'
 AND ifnull((SELECT sum(R2.cPrice) FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), 0) + ifnull((SELECT sum(A2.cAdds) FROM Adds AS A2 WHERE A2.iItemId = O.iItemId AND A2.iOrderId = O.iOrderId AND A2.iLineType = O.iLineType AND A2.iLineStatus = 1), 0) >= @cPrice1 AND ifnull((SELECT sum(R2.cPrice) FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), 0) + ifnull((SELECT sum(A2.cAdds) FROM Adds AS A2 WHERE A2.iItemId = O.iItemId AND A2.iOrderId = O.iOrderId AND A2.iLineType = O.iLineType AND A2.iLineStatus = 1), 0) < @cPrice2
ORDER BY O.dtStart, O.iOrderId
~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iStatus, O.iClientId, C.sFullName, O.sAgentOrderId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut,
 O.iCurrency, ifnull((SELECT sum(R2.cPrice) FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), 0) + ifnull((SELECT sum(A2.cAdds) FROM Adds AS A2 WHERE A2.iItemId = O.iItemId AND A2.iOrderId = O.iOrderId AND A2.iLineType = O.iLineType AND A2.iLineStatus = 1), 0) AS cPrice
FROM Orders AS O INNER JOIN Items AS I ON I.iItemId = O.iItemId
 LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = @iStatus AND O.iLineType = @iLineType AND O.dtStart BETWEEN '@dtStart' AND '@dtEnd'
 AND O.sAgentOrderId = '@sAgentOrderId'
ORDER BY O.dtStart, O.iOrderId
