SELECT COUNT(*) AS iCount FROM InvoiceLines WHERE iItemId = @iItemId AND iInvoiceInternalKey = @iInvoiceInternalKey AND iLineId = @iLineId
~
INSERT INTO InvoiceLines (iItemId, iInvoiceInternalKey, iLineId, iResItemId, iRefType, iRefId, iBaseDocType, iBaseDocId, sDesc, cAmount, iQty, cUnitPrice, cDiscount, iRefId2, iTaxDealType, iRefRoomId, iItemInternalKey, iCurrency, cExchangeRate, cVat, iPriceLevel, dtRepl)
VALUES (@iItemId, @iInvoiceInternalKey, @iLineId, @iResItemId, @iRefType, @iRefId, @iBaseDocType, @iBaseDocId, '@sDesc', @cAmount, @iQty, @cUnitPrice, @cDiscount, @iRefId2, @iTaxDealType, @iRefRoomId, @iItemInternalKey, @iCurrency, @cExchangeRate, @cVat, @iPriceLevel, '@dtRepl')
~
UPDATE InvoiceLines SET iResItemId = @iResItemId, iRefType = @iRefType, iRefId = @iRefId, iBaseDocType = @iBaseDocType, iBaseDocId = @iBaseDocId, sDesc = '@sDesc', cAmount = @cAmount, iQty = @iQty, cUnitPrice = @cUnitPrice, cDiscount = @cDiscount, iRefId2 = @iRefId2, iTaxDealType = @iTaxDealType, iRefRoomId = @iRefRoomId, iItemInternalKey = @iItemInternalKey, iCurrency = @iCurrency, cExchangeRate = @cExchangeRate, cVat = @cVat, iPriceLevel = @iPriceLevel, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iInvoiceInternalKey = @iInvoiceInternalKey AND iLineId = @iLineId
