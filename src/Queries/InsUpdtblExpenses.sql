SELECT COUNT(*) AS iCount FROM tblExpenses WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO tblExpenses (iItemId, iLineId, iParentLineId, iSubItemId, iExpenseId, dtCreated, dtRepl, iResItemId, iHPIndex, iRoomId, bHasChilds, dtValue, cInputAmount, cAmountNoVat, cVat, cAmount)
VALUES (@iItemId, @iLineId, @iParentLineId, @iSubItemId, @iExpenseId, '@dtCreated', '@dtRepl', @iResItemId, @iHPIndex, @iRoomId, @bHasChilds, '@dtValue', @cInputAmount, @cAmountNoVat, @cVat, @cAmount)
~
UPDATE tblExpenses SET iParentLineId = @iParentLineId, iSubItemId = @iSubItemId, iExpenseId = @iExpenseId, dtCreated = '@dtCreated', dtRepl = '@dtRepl', iResItemId = @iResItemId, iHPIndex = @iHPIndex, iRoomId = @iRoomId, bHasChilds = @bHasChilds, dtValue = '@dtValue', cInputAmount = @cInputAmount, cAmountNoVat = @cAmountNoVat, cVat = @cVat, cAmount = @cAmount
WHERE iItemId = @iItemId AND iLineId = @iLineId
