~
~
~
~
SELECT O.iItemId, O.iOrderId, O.iClientId, O.iPayClientId, O.dtStart, O.iCurrency, O.cPrice, min(IH.dtCreated) AS dtInvoiceCreated, sum(IH.cAmount) AS cInvoices
FROM Orders AS O INNER JOIN InvoiceHeader AS IH ON IH.iResItemId = O.iItemId AND IH.iOrderId = O.iOrderId
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iLineType = 0 AND O.iStatus = 1 AND ifnull(O.bPaid, 0) = 0
AND (O.iClientId = @iClientId OR O.iPayClientId = @iClientId)
AND ifnull(IH.iInvoiceType, 0) <> 2 AND substr(IH.dtCreated, 1, 10) > '@dtMinInvoiceCreated'
GROUP BY O.iItemId, O.iOrderId, O.iClientId, O.iPayClientId, O.dtStart, O.iCurrency, O.cPrice
ORDER BY O.iItemId, O.iOrderId
