/* One row per document code of the tax authority's uniform file: 305 tax invoice, 320 invoice-receipt, 330 credit invoice, 400 receipt; 420 (deposits) is counted by the caller. */
SELECT D.iDocId, count(IH.iInvoiceInternalKey) AS iCount, ifnull(sum(IH.cAmount), 0.0) AS cTotal
FROM (SELECT 305 AS iDocId, 1 AS iInvoiceType UNION ALL SELECT 320, 3 UNION ALL SELECT 330, 4 UNION ALL SELECT 400, 2 UNION ALL SELECT 420, -1) AS D
LEFT JOIN InvoiceHeader AS IH ON IH.iInvoiceType = D.iInvoiceType AND IH.iItemId = @iItemId AND ifnull(IH.iHPIndex, 0) = @iHPIndex AND IH.dtCreated >= '@dtStart' AND IH.dtCreated < '@dtEnd'
GROUP BY D.iDocId
ORDER BY D.iDocId
