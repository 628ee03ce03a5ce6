SELECT COUNT(*) AS iCount FROM Countries WHERE iItemId = @iItemId AND iCountryId = @iCountryId AND iLang = @iLang
~
INSERT INTO Countries (iItemId, iCountryId, iLang, dtRepl)
VALUES (@iItemId, @iCountryId, @iLang, '@dtRepl')
~
UPDATE Countries SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iCountryId = @iCountryId AND iLang = @iLang
