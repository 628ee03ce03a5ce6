SELECT COUNT(*) AS iCount FROM Params WHERE iItemId = @iItemId AND sParam = '@sParam'
~
INSERT INTO Params (iItemId, sParam, sValue, dtValue, dtUpdate, dtRepl)
VALUES (@iItemId, '@sParam', '@sValue', '@dtValue', '@dtUpdate', '@dtRepl')
~
UPDATE Params SET sValue = '@sValue', dtValue = '@dtValue', dtUpdate = '@dtUpdate', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND sParam = '@sParam'
