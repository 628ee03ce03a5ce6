SELECT COUNT(*) AS iCount FROM Countries WHERE iItemId = @iItemId AND iCountryId = @iCountryId AND iLang = @iLang
~
INSERT INTO Countries (iItemId, iCountryId, iLang, sName, dtRepl)
VALUES (@iItemId, @iCountryId, @iLang, '@sName', '@dtRepl')
~
UPDATE Countries SET sName = '@sName', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iCountryId = @iCountryId AND iLang = @iLang
