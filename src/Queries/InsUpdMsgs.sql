SELECT COUNT(*) AS iCount FROM Msgs WHERE iLineId = @iLineId AND iLang = @iLang
~
INSERT INTO Msgs (iLineId, iLang, iItemId, sHeadLine, sBody, dtRepl)
VALUES (@iLineId, @iLang, @iItemId, '@sHeadLine', '@sBody', '@dtRepl')
~
UPDATE Msgs SET iItemId = @iItemId, sHeadLine = '@sHeadLine', sBody = '@sBody', dtRepl = '@dtRepl'
WHERE iLineId = @iLineId AND iLang = @iLang
