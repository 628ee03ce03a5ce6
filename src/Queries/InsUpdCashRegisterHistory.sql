SELECT COUNT(*) AS iCount FROM CashRegisterHistory WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO CashRegisterHistory (iItemId, iLineId, iCashRegisterNo, iActionType, iUpdateBy, dtCreated, sValue, dtRepl)
VALUES (@iItemId, @iLineId, @iCashRegisterNo, @iActionType, @iUpdateBy, '@dtCreated', '@sValue', '@dtRepl')
~
UPDATE CashRegisterHistory SET iCashRegisterNo = @iCashRegisterNo, iActionType = @iActionType, iUpdateBy = @iUpdateBy, dtCreated = '@dtCreated', sValue = '@sValue', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
