SELECT COUNT(*) AS iCount FROM BillsTypes WHERE iItemId = @iItemId AND iBillId = @iBillId
~
INSERT INTO BillsTypes (iItemId, iBillId, sDesc, dtRepl)
VALUES (@iItemId, @iBillId, '@sDesc', '@dtRepl')
~
UPDATE BillsTypes SET sDesc = '@sDesc', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iBillId = @iBillId
