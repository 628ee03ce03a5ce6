SELECT DISTINCT R.iResLineId
FROM Reservations AS R
WHERE R.iItemId = @iItemId AND R.iOrderId = @iOrderId AND R.iLineType = 0 AND R.iLineStatus = 1
ORDER BY R.iResLineId
~
SELECT ifnull(sum(CASE WHEN ifnull(IH.iCurrency, @iCountryCurrency) = @iCountryCurrency OR ifnull(IH.cExchangeRate, 0) = 0 THEN IL.cAmount ELSE IL.cAmount * IH.cExchangeRate END), 0.0) AS cPaid
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iResItemId = @iItemId AND IH.iOrderId = @iOrderId AND ifnull(IH.iInvoiceType, 0) <> 2
~
SELECT ifnull(sum(R.cPrice), 0.0) * (100 - @cResDiscount) / 100 AS cNeed
FROM Reservations AS R
WHERE R.iItemId = @iItemId AND R.iOrderId = @iOrderId AND R.iLineType = 0 AND R.iLineStatus = 1
~
SELECT ifnull(sum(A.cAdds), 0.0) AS cNeed
FROM Adds AS A
WHERE A.iItemId = @iItemId AND A.iOrderId = @iOrderId AND A.iLineType = 0 AND A.iLineStatus = 1
~
SELECT IL.*, IH.iInvoiceType, IH.iInvoiceId, IH.dtCreated, IH.iCurrency AS iInvoiceCurrency, IH.cExchangeRate AS cInvoiceExchangeRate
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iResItemId = @iItemId AND IH.iOrderId = @iOrderId AND IL.iRefType = 1
ORDER BY IL.iRefId, IH.iInvoiceInternalKey, IL.iLineId
~
SELECT IL.*, IH.iInvoiceType, IH.iInvoiceId, IH.dtCreated, IH.iCurrency AS iInvoiceCurrency, IH.cExchangeRate AS cInvoiceExchangeRate
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iResItemId = @iItemId AND IH.iOrderId = @iOrderId AND IL.iRefType = 2
ORDER BY IL.iRefId, IH.iInvoiceInternalKey, IL.iLineId
~
SELECT R.iItemId, R.iLineId, R.iOrderId, R.iResLineId, R.iSubItemId, R.iRoomId, R.dtStart, R.dtEnd, R.cPrice, R.cPrice * (100 - @cResDiscount) / 100 AS cNeed, ifnull(R.bPaid, 0) AS bPaid,
(SELECT ifnull(sum(IL.cAmount), 0.0) FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
 WHERE IH.iResItemId = R.iItemId AND IH.iOrderId = R.iOrderId AND ifnull(IH.iInvoiceType, 0) <> 2 AND IL.iRefType = 1 AND IL.iRefId = R.iLineId) AS cPaid
FROM Reservations AS R
WHERE R.iItemId = @iItemId AND R.iOrderId = @iOrderId AND R.iLineType = 0 AND R.iLineStatus = 1
ORDER BY R.iResLineId, R.iLineId
~
SELECT A.iItemId, A.iLineId, A.iOrderId, A.iResLineId, A.iReservationLineId, A.iExtraId, A.sAdds, A.iQty, A.dtValue, A.iCurrency, A.cAdds,
(SELECT ifnull(sum(IL.cAmount), 0.0) FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
 WHERE IH.iResItemId = A.iItemId AND IH.iOrderId = A.iOrderId AND ifnull(IH.iInvoiceType, 0) <> 2 AND IL.iRefType = 2 AND IL.iRefId = A.iLineId) AS cPaid
FROM Adds AS A
WHERE A.iItemId = @iItemId AND A.iOrderId = @iOrderId AND A.iLineType = 0 AND A.iLineStatus = 1
ORDER BY A.iResLineId, A.iLineId
~
SELECT ifnull(IH.iCurrency, @iCountryCurrency) AS iCurrency, sum(IL.cAmount) AS cPaid
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iResItemId = @iItemId AND IH.iOrderId = @iOrderId AND ifnull(IH.iInvoiceType, 0) <> 2
GROUP BY ifnull(IH.iCurrency, @iCountryCurrency)
ORDER BY 1
~
SELECT ifnull(O.iCurrency, @iCountryCurrency) AS iCurrency, sum(R.cPrice) * (100 - @cResDiscount) / 100 AS cNeed
FROM Orders AS O INNER JOIN Reservations AS R ON R.iItemId = O.iItemId AND R.iOrderId = O.iOrderId AND R.iLineType = O.iLineType
WHERE O.iItemId = @iItemId AND O.iOrderId = @iOrderId AND O.iLineType = 0 AND R.iLineStatus = 1
GROUP BY ifnull(O.iCurrency, @iCountryCurrency)
ORDER BY 1
~
SELECT ifnull(A.iCurrency, @iCountryCurrency) AS iCurrency, sum(A.cAdds) AS cNeed
FROM Adds AS A
WHERE A.iItemId = @iItemId AND A.iOrderId = @iOrderId AND A.iLineType = 0 AND A.iLineStatus = 1
GROUP BY ifnull(A.iCurrency, @iCountryCurrency)
ORDER BY 1
~
SELECT min(ifnull(IT.iCurrency, 0)) AS iMinCurrency, max(ifnull(IT.iCurrency, 0)) AS iMaxCurrency, ifnull(sum(IT.cAmount), 0.0) AS cAmount_1,
ifnull(sum(CASE WHEN ifnull(IT.cExchangeRate, 0) = 0 THEN IT.cAmount ELSE IT.cAmount * IT.cExchangeRate END), 0.0) AS cAmount
FROM InvoiceHeader AS IH INNER JOIN InvoiceTender AS IT ON IT.iItemId = IH.iItemId AND IT.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iResItemId = @iItemId AND IH.iOrderId = @iOrderId
~
SELECT IL.iRefId AS iReservationsLineId, sum(IL.cAmount) AS cPaid
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iResItemId = @iItemId AND IH.iOrderId = @iOrderId AND IH.iInvoiceType = 2 AND IL.iRefType = 1
GROUP BY IL.iRefId
ORDER BY IL.iRefId
~
SELECT IL.iRefId AS iAddsLineId, sum(IL.cAmount) AS cPaid
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iResItemId = @iItemId AND IH.iOrderId = @iOrderId AND IH.iInvoiceType = 2 AND IL.iRefType = 2
GROUP BY IL.iRefId
ORDER BY IL.iRefId
