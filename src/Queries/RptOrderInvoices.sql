~
SELECT ifnull(sum(IL.cAmount), 0.0) AS cPaid
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE ifnull(IH.iInvoiceType, 0) <> 2
AND ((IH.iResItemId = @iItemId AND IH.iOrderId = @iOrderId) OR (IL.iResItemId = @iItemId AND IH.iOrderId = 0 AND IL.iBaseDocType = 100 AND IL.iBaseDocId = @iOrderId))
/*OneRoomOnly AND IL.iRefType = 1 AND IL.iRefId = @iReservationsLineId OneRoomOnly*/
~
~
~
~
SELECT IL.iRefId AS iReservationsLineId, count(DISTINCT IH.iInvoiceInternalKey) AS iInvoices, sum(IL.cAmount) AS cPaid
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iItemId = @iInvoiceItemId AND IH.iResItemId = @iResItemId AND IH.iOrderId = @iOrderId AND IL.iRefType = 1 AND ifnull(IH.iInvoiceType, 0) <> 2
GROUP BY IL.iRefId
ORDER BY IL.iRefId
