SELECT COUNT(*) AS iCount FROM ResTerms WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO ResTerms (iItemId, iLineId, dtRepl)
VALUES (@iItemId, @iLineId, '@dtRepl')
~
UPDATE ResTerms SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
