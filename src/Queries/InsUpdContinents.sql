SELECT COUNT(*) AS iCount FROM Continents WHERE iItemId = @iItemId
~
INSERT INTO Continents (iItemId, dtRepl)
VALUES (@iItemId, '@dtRepl')
~
UPDATE Continents SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId
