SELECT COUNT(*) AS iCount FROM ItemOverBooking WHERE iItemId = @iItemId AND dtDate = '@dtDate'
~
INSERT INTO ItemOverBooking (iItemId, dtDate, iStatus, dtRepl)
VALUES (@iItemId, '@dtDate', @iStatus, '@dtRepl')
~
UPDATE ItemOverBooking SET iStatus = @iStatus, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND dtDate = '@dtDate'
