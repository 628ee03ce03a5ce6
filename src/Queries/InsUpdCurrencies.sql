SELECT COUNT(*) AS iCount FROM Currencies WHERE iItemId = @iItemId AND iCurrencyId = @iCurrencyId
~
INSERT INTO Currencies (iItemId, iCurrencyId, sShortDesc, sCurrencySymbol, dtRepl)
VALUES (@iItemId, @iCurrencyId, '@sShortDesc', '@sCurrencySymbol', '@dtRepl')
~
UPDATE Currencies SET sShortDesc = '@sShortDesc', sCurrencySymbol = '@sCurrencySymbol', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iCurrencyId = @iCurrencyId
