SELECT COUNT(*) AS iCount FROM RoomStatus WHERE iItemId = @iItemId AND iStatusId = @iStatusId
~
INSERT INTO RoomStatus (iItemId, iStatusId, sDesc, dtRepl)
VALUES (@iItemId, @iStatusId, '@sDesc', '@dtRepl')
~
UPDATE RoomStatus SET sDesc = '@sDesc', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iStatusId = @iStatusId
