SELECT COUNT(*) AS iCount FROM ExpensesTypes WHERE iItemId = @iItemId AND iExpenseId = @iExpenseId
~
INSERT INTO ExpensesTypes (iItemId, iExpenseId, iExpenseType, sDesc, cDepreciation, cPartiality, cPropOwner, cVatPartiality, dtRepl)
VALUES (@iItemId, @iExpenseId, @iExpenseType, '@sDesc', @cDepreciation, @cPartiality, @cPropOwner, @cVatPartiality, '@dtRepl')
~
UPDATE ExpensesTypes SET iExpenseType = @iExpenseType, sDesc = '@sDesc', cDepreciation = @cDepreciation, cPartiality = @cPartiality, cPropOwner = @cPropOwner, cVatPartiality = @cVatPartiality, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iExpenseId = @iExpenseId
