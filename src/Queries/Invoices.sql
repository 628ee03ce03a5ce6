~
SELECT IH.*, ifnull((SELECT sum(IL.cAmount) FROM InvoiceLines AS IL WHERE IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey), 0.0) AS cLines,
ifnull((SELECT sum(IT.cAmount) FROM InvoiceTender AS IT WHERE IT.iItemId = IH.iItemId AND IT.iInvoiceInternalKey = IH.iInvoiceInternalKey), 0.0) AS cTender,
ifnull((SELECT sum(J.cInvAmount) FROM InvoiceJoin AS J WHERE J.iItemId = IH.iItemId AND J.iBaseInvInternalKey = IH.iInvoiceInternalKey AND J.iLineStatus = 1), 0.0) AS cJoined,
ifnull(IH.cAmount, 0.0) - ifnull((SELECT sum(J.cInvAmount) FROM InvoiceJoin AS J WHERE J.iItemId = IH.iItemId AND J.iBaseInvInternalKey = IH.iInvoiceInternalKey AND J.iLineStatus = 1), 0.0) AS cBalance
FROM InvoiceHeader AS IH
WHERE IH.iItemId = @iInvoiceItemId AND (@iResItemId = 0 OR IH.iResItemId = @iResItemId) AND (@iHPIndex < 0 OR ifnull(IH.iHPIndex, 0) = @iHPIndex)
AND (@iInvoiceType <= 0 OR IH.iInvoiceType = @iInvoiceType) AND (@iInvoiceId = 0 OR IH.iInvoiceId = @iInvoiceId)
AND (@iClientId = 0 OR IH.iClientId = @iClientId) AND (@iOrderId = 0 OR IH.iOrderId = @iOrderId)
AND IH.dtCreated >= '@dtStart' AND IH.dtCreated < '@dtEnd'
ORDER BY IH.iInvoiceInternalKey
~
~
SELECT IH.iItemId, IH.iInvoiceInternalKey, IH.iResItemId, IH.iHPIndex, IH.iInvoiceType, IH.iInvoiceId, IH.iClientId, IH.iOrderId, IH.dtCreated, IH.dtValue, IH.iCurrency, IH.cExchangeRate, IH.cAmount AS cInvoiceAmount, IH.cVat AS cInvoiceVat, IH.bPrint,
IL.iLineId, IL.iRefType, IL.iRefId, IL.iBaseDocType, IL.iBaseDocId, IL.sDesc, IL.iQty, IL.cUnitPrice, IL.cDiscount, IL.cAmount, IL.cVat, IL.iItemInternalKey
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iItemId = @iInvoiceItemId AND (@iResItemId = 0 OR IH.iResItemId = @iResItemId) AND (@iHPIndex < 0 OR ifnull(IH.iHPIndex, 0) = @iHPIndex)
AND (@iInvoiceType <= 0 OR IH.iInvoiceType = @iInvoiceType) AND (@iInvoiceId = 0 OR IH.iInvoiceId = @iInvoiceId)
AND (@iClientId = 0 OR IH.iClientId = @iClientId) AND (@iOrderId = 0 OR IH.iOrderId = @iOrderId)
AND IH.dtCreated >= '@dtStart' AND IH.dtCreated < '@dtEnd'
ORDER BY IH.iInvoiceInternalKey, IL.iLineId
~
~
SELECT ifnull(IH.iCurrency, 0) AS iCurrency, ifnull(IH.cExchangeRate, 1.0) AS cExchangeRate, count(*) AS iInvoices, sum(IH.cAmount) AS cAmount, sum(IH.cAmount * ifnull(IH.cExchangeRate, 1.0)) AS cAmount_CountryCurrency
FROM InvoiceHeader AS IH
WHERE IH.iItemId = @iInvoiceItemId AND (@iResItemId = 0 OR IH.iResItemId = @iResItemId) AND (@iHPIndex < 0 OR ifnull(IH.iHPIndex, 0) = @iHPIndex)
AND (@iInvoiceType <= 0 OR IH.iInvoiceType = @iInvoiceType) AND (@iInvoiceId = 0 OR IH.iInvoiceId = @iInvoiceId)
AND (@iClientId = 0 OR IH.iClientId = @iClientId) AND (@iOrderId = 0 OR IH.iOrderId = @iOrderId)
AND IH.dtCreated >= '@dtStart' AND IH.dtCreated < '@dtEnd'
GROUP BY ifnull(IH.iCurrency, 0), ifnull(IH.cExchangeRate, 1.0)
ORDER BY 1, 2
