SELECT COUNT(*) AS iCount FROM ItemSalePrice WHERE iItemId = @iItemId
~
INSERT INTO ItemSalePrice (iItemId, dtRepl)
VALUES (@iItemId, '@dtRepl')
~
UPDATE ItemSalePrice SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId
