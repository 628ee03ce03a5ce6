SELECT COUNT(*) AS iCount FROM ItemsLang WHERE iItemId = @iItemId AND iLang = @iLang
~
INSERT INTO ItemsLang (iItemId, iLang, sName, sCityName, dtRepl)
VALUES (@iItemId, @iLang, '@sName', '@sCityName', '@dtRepl')
~
UPDATE ItemsLang SET sName = '@sName', sCityName = '@sCityName', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLang = @iLang
