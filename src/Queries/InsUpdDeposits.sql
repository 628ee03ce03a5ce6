SELECT COUNT(*) AS iCount FROM Deposits WHERE iItemId = @iItemId AND iDepositId = @iDepositId
~
INSERT INTO Deposits (iItemId, iDepositId, iHPIndex, iResItemId, iLineStatus, dtDate, iCreatedBy, iUpdateBy, dtUpdate, dtRepl)
VALUES (@iItemId, @iDepositId, @iHPIndex, @iResItemId, @iLineStatus, '@dtDate', @iCreatedBy, @iUpdateBy, '@dtUpdate', '@dtRepl')
~
UPDATE Deposits SET iHPIndex = @iHPIndex, iResItemId = @iResItemId, iLineStatus = @iLineStatus, dtDate = '@dtDate', iCreatedBy = @iCreatedBy, iUpdateBy = @iUpdateBy, dtUpdate = '@dtUpdate', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iDepositId = @iDepositId
