SELECT COUNT(*) AS iCount FROM Res_Cleanings WHERE iItemId = @iItemId
~
INSERT INTO Res_Cleanings (iItemId, dtRepl)
VALUES (@iItemId, '@dtRepl')
~
UPDATE Res_Cleanings SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId
