~
SELECT IH.iItemId, IH.iInvoiceInternalKey, IH.iInvoiceType, IH.iInvoiceId, IH.dtCreated, IH.dtValue, IH.iCurrency, IL.iRefId AS iReservationsLineId, sum(IL.cAmount) AS cAmount
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IL.iResItemId = @iItemId AND IL.iRefType = 1 AND IL.iRefId = @iReservationLineId
AND ((@bByInvoices = 1 AND ifnull(IH.iInvoiceType, 0) <> 2) OR (@bByInvoices = 0 AND IH.iInvoiceType = 2))
GROUP BY IH.iItemId, IH.iInvoiceInternalKey, IH.iInvoiceType, IH.iInvoiceId, IH.dtCreated, IH.dtValue, IH.iCurrency, IL.iRefId
ORDER BY ifnull(IH.dtValue, IH.dtCreated), IH.iInvoiceInternalKey
~
SELECT IH.iItemId, IH.iInvoiceInternalKey, IH.iInvoiceType, IH.iInvoiceId, IH.dtCreated, IH.dtValue, IH.iCurrency, IL.iRefId AS iAddsLineId, sum(IL.cAmount) AS cAmount
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IL.iResItemId = @iItemId AND IL.iRefType = 2 AND IL.iRefId = @iAddsLineId
AND ((@bByInvoices = 1 AND ifnull(IH.iInvoiceType, 0) <> 2) OR (@bByInvoices = 0 AND IH.iInvoiceType = 2))
GROUP BY IH.iItemId, IH.iInvoiceInternalKey, IH.iInvoiceType, IH.iInvoiceId, IH.dtCreated, IH.dtValue, IH.iCurrency, IL.iRefId
ORDER BY ifnull(IH.dtValue, IH.dtCreated), IH.iInvoiceInternalKey
~
~
~
SELECT IH.iItemId, IH.iInvoiceInternalKey, IH.iInvoiceType, IH.iInvoiceId, IH.dtCreated, IH.dtValue, IH.iCurrency, IL.iRefId AS iAddsLineId, sum(IL.cAmount) AS cAmount
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IL.iResItemId = @iItemId AND IL.iRefType = 2 AND IL.iRefId = @iAddsLineId
AND ((@bByInvoices = 1 AND ifnull(IH.iInvoiceType, 0) <> 2) OR (@bByInvoices = 0 AND IH.iInvoiceType = 2))
GROUP BY IH.iItemId, IH.iInvoiceInternalKey, IH.iInvoiceType, IH.iInvoiceId, IH.dtCreated, IH.dtValue, IH.iCurrency, IL.iRefId
ORDER BY ifnull(IH.dtValue, IH.dtCreated), IH.iInvoiceInternalKey
