SELECT COUNT(*) AS iCount FROM ItemPrice WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO ItemPrice (iItemId, iLineId, iSubItemId, iPackageId, dtRepl)
VALUES (@iItemId, @iLineId, @iSubItemId, @iPackageId, '@dtRepl')
~
UPDATE ItemPrice SET iSubItemId = @iSubItemId, iPackageId = @iPackageId, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
