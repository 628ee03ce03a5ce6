SELECT COUNT(*) AS iCount FROM InvoiceTender WHERE iItemId = @iItemId AND iInvoiceInternalKey = @iInvoiceInternalKey AND iLineId = @iLineId
~
INSERT INTO InvoiceTender (iItemId, iInvoiceInternalKey, iLineId, iDepositId, dtRepl, iTenderId, cAmount, sDetails, iCurrency, cExchangeRate)
VALUES (@iItemId, @iInvoiceInternalKey, @iLineId, @iDepositId, '@dtRepl', @iTenderId, @cAmount, '@sDetails', @iCurrency, @cExchangeRate)
~
UPDATE InvoiceTender SET iDepositId = @iDepositId, dtRepl = '@dtRepl', iTenderId = @iTenderId, cAmount = @cAmount, sDetails = '@sDetails', iCurrency = @iCurrency, cExchangeRate = @cExchangeRate
WHERE iItemId = @iItemId AND iInvoiceInternalKey = @iInvoiceInternalKey AND iLineId = @iLineId
