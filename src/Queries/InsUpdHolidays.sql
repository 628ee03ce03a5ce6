SELECT COUNT(*) AS iCount FROM Holidays WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO Holidays (iItemId, iLineId, iType, sDesc, dtStart, dtEnd, dtRepl)
VALUES (@iItemId, @iLineId, @iType, '@sDesc', '@dtStart', '@dtEnd', '@dtRepl')
~
UPDATE Holidays SET iType = @iType, sDesc = '@sDesc', dtStart = '@dtStart', dtEnd = '@dtEnd', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
