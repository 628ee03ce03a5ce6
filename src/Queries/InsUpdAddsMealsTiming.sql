SELECT COUNT(*) AS iCount FROM AddsMealsTiming WHERE iItemId = @iItemId AND iAddsLineId = @iAddsLineId AND dtDate = '@dtDate'
~
INSERT INTO AddsMealsTiming (iItemId, iAddsLineId, dtDate, iAdults, iChilds, iSeat, dtRepl)
VALUES (@iItemId, @iAddsLineId, '@dtDate', @iAdults, @iChilds, @iSeat, '@dtRepl')
~
UPDATE AddsMealsTiming SET iAdults = @iAdults, iChilds = @iChilds, iSeat = @iSeat, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iAddsLineId = @iAddsLineId AND dtDate = '@dtDate'
