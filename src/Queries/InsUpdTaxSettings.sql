SELECT COUNT(*) AS iCount FROM TaxSettings WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO TaxSettings (iItemId, iLineId, sDesc, dtRepl)
VALUES (@iItemId, @iLineId, '@sDesc', '@dtRepl')
~
UPDATE TaxSettings SET sDesc = '@sDesc', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
