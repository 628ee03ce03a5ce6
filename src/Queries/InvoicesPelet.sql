SELECT min(iInvoiceInternalKey) FROM InvoiceHeader WHERE iItemId = @iItemId AND ifnull(iHPIndex, 0) = @iHPIndex AND dtCreated >= '@dtStart' AND dtCreated < '@dtEnd'
~
SELECT max(iInvoiceInternalKey) FROM InvoiceHeader WHERE iItemId = @iItemId AND ifnull(iHPIndex, 0) = @iHPIndex AND dtCreated >= '@dtStart' AND dtCreated < '@dtEnd'
~
SELECT min(iLineId) FROM InvoiceLines WHERE iItemId = @iItemId AND iInvoiceInternalKey >= @iMinInvoiceInternalKey
~
SELECT max(iLineId) FROM InvoiceLines WHERE iItemId = @iItemId AND iInvoiceInternalKey <= @iMaxInvoiceInternalKey
~
SELECT min(iLineId) FROM InvoiceTender WHERE iItemId = @iItemId AND iInvoiceInternalKey >= @iMinInvoiceInternalKey
~
SELECT max(iLineId) FROM InvoiceTender WHERE iItemId = @iItemId AND iInvoiceInternalKey <= @iMaxInvoiceInternalKey
~
SELECT IH.* FROM InvoiceHeader AS IH
WHERE IH.iItemId = @iItemId AND ifnull(IH.iHPIndex, 0) = @iHPIndex AND IH.dtCreated >= '@dtStart' AND IH.dtCreated < '@dtEnd'
ORDER BY IH.iInvoiceInternalKey
~
SELECT IL.* FROM InvoiceLines AS IL
WHERE IL.iItemId = @iItemId AND IL.iLineId >= @iMinLineId AND IL.iLineId <= @iMaxLineId
ORDER BY IL.iLineId
~
SELECT IT.iItemId, IT.iInvoiceInternalKey, IT.iLineId, IT.iTenderId, IT.iCurrency, IT.cExchangeRate, IT.cAmount, ifnull(IT.sDetails, '') AS sDetails FROM InvoiceTender AS IT
WHERE IT.iItemId = @iItemId AND IT.iLineId >= @iMinLineId AND IT.iLineId <= @iMaxLineId
ORDER BY IT.iLineId
