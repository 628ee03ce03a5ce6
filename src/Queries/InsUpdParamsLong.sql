SELECT COUNT(*) AS iCount FROM ParamsLong WHERE iItemId = @iItemId AND iLang = @iLang AND sParam = '@sParam'
~
INSERT INTO ParamsLong (iItemId, iLang, sParam, sValue, dtRepl)
VALUES (@iItemId, @iLang, '@sParam', '@sValue', '@dtRepl')
~
UPDATE ParamsLong SET sValue = '@sValue', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLang = @iLang AND sParam = '@sParam'
