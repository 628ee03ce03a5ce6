/* The balance of one order at check-out: rooms and extras against what was paid (receipts). */
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iCurrency,
ifnull((SELECT sum(R.cPrice) FROM Reservations AS R WHERE R.iItemId = O.iItemId AND R.iOrderId = O.iOrderId AND R.iLineType = O.iLineType AND R.iLineStatus = 1), 0) AS cRooms,
ifnull((SELECT sum(A.cAdds) FROM Adds AS A WHERE A.iItemId = O.iItemId AND A.iOrderId = O.iOrderId AND A.iLineType = O.iLineType AND A.iLineStatus = 1), 0) AS cExtras,
ifnull((SELECT sum(IH.cAmount) FROM InvoiceHeader AS IH WHERE IH.iResItemId = O.iItemId AND IH.iOrderId = O.iOrderId AND IH.iInvoiceType = 2), 0) AS cPaid,
ifnull((SELECT sum(R.cPrice) FROM Reservations AS R WHERE R.iItemId = O.iItemId AND R.iOrderId = O.iOrderId AND R.iLineType = O.iLineType AND R.iLineStatus = 1), 0)
+ ifnull((SELECT sum(A.cAdds) FROM Adds AS A WHERE A.iItemId = O.iItemId AND A.iOrderId = O.iOrderId AND A.iLineType = O.iLineType AND A.iLineStatus = 1), 0)
- ifnull((SELECT sum(IH.cAmount) FROM InvoiceHeader AS IH WHERE IH.iResItemId = O.iItemId AND IH.iOrderId = O.iOrderId AND IH.iInvoiceType = 2), 0) AS cBalance
FROM Orders AS O
WHERE O.iOrderId = @iOrderId AND O.iLineType = 0
ORDER BY O.iItemId
