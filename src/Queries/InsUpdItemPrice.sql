SELECT COUNT(*) AS iCount FROM ItemPrice WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO ItemPrice (iItemId, iLineId, iSubItemId, dtRepl)
VALUES (@iItemId, @iLineId, @iSubItemId, '@dtRepl')
~
UPDATE ItemPrice SET iSubItemId = @iSubItemId, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
