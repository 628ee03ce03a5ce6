SELECT * FROM InvoiceHeader WHERE iItemId = @iItemId AND iInvoiceInternalKey = @iInvoiceInternalKey
~
SELECT * FROM InvoiceLines WHERE iItemId = @iItemId AND iInvoiceInternalKey = @iInvoiceInternalKey ORDER BY iLineId
~
SELECT * FROM InvoiceTender WHERE iItemId = @iItemId AND iInvoiceInternalKey = @iInvoiceInternalKey ORDER BY iLineId
~
SELECT iItemId, iInvoiceInternalKey, ifnull(iCurrency, 0) AS iCurrency, count(*) AS iCount, sum(cAmount) AS cAmount
FROM InvoiceTender WHERE iItemId = @iItemId AND iInvoiceInternalKey = @iInvoiceInternalKey
GROUP BY iItemId, iInvoiceInternalKey, ifnull(iCurrency, 0)
ORDER BY 3
