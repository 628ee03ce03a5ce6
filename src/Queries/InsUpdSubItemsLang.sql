SELECT COUNT(*) AS iCount FROM SubItemsLang WHERE iItemId = @iItemId AND iSubItemId = @iSubItemId AND iLang = @iLang
~
INSERT INTO SubItemsLang (iItemId, iSubItemId, iLang, sName, dtRepl)
VALUES (@iItemId, @iSubItemId, @iLang, '@sName', '@dtRepl')
~
UPDATE SubItemsLang SET sName = '@sName', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iSubItemId = @iSubItemId AND iLang = @iLang
