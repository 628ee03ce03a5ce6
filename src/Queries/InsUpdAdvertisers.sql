SELECT COUNT(*) AS iCount FROM Advertisers WHERE iItemId = @iItemId AND iAdvertiserId = @iAdvertiserId
~
INSERT INTO Advertisers (iItemId, iAdvertiserId, dtRepl)
VALUES (@iItemId, @iAdvertiserId, '@dtRepl')
~
UPDATE Advertisers SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iAdvertiserId = @iAdvertiserId
