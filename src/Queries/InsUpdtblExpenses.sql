SELECT COUNT(*) AS iCount FROM tblExpenses WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO tblExpenses (iItemId, iLineId, iParentLineId, iSubItemId, iExpenseId, dtCreated, dtRepl)
VALUES (@iItemId, @iLineId, @iParentLineId, @iSubItemId, @iExpenseId, '@dtCreated', '@dtRepl')
~
UPDATE tblExpenses SET iParentLineId = @iParentLineId, iSubItemId = @iSubItemId, iExpenseId = @iExpenseId, dtCreated = '@dtCreated', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
