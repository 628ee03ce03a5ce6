SELECT COUNT(*) AS iCount FROM ItemLicense WHERE iItemId = @iItemId
~
INSERT INTO ItemLicense (iItemId, dtRepl)
VALUES (@iItemId, '@dtRepl')
~
UPDATE ItemLicense SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId
