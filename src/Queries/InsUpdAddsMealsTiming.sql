SELECT COUNT(*) AS iCount FROM AddsMealsTiming WHERE iItemId = @iItemId AND iAddsLineId = @iAddsLineId AND dtDate = '@dtDate'
~
INSERT INTO AddsMealsTiming (iItemId, iAddsLineId, dtDate, iAdults, iChilds, iSeat, dtRepl, bUsed)
VALUES (@iItemId, @iAddsLineId, '@dtDate', @iAdults, @iChilds, @iSeat, '@dtRepl', @bUsed)
~
UPDATE AddsMealsTiming SET iAdults = @iAdults, iChilds = @iChilds, iSeat = @iSeat, dtRepl = '@dtRepl', bUsed = @bUsed
WHERE iItemId = @iItemId AND iAddsLineId = @iAddsLineId AND dtDate = '@dtDate'
