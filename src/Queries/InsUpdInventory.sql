SELECT COUNT(*) AS iCount FROM Inventory WHERE iItemId = @iItemId
~
INSERT INTO Inventory (iItemId, dtRepl)
VALUES (@iItemId, '@dtRepl')
~
UPDATE Inventory SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId
