SELECT COUNT(*) AS iCount FROM CleanTypes WHERE iItemId = @iItemId AND iCleanId = @iCleanId
~
INSERT INTO CleanTypes (iItemId, iCleanId, sDesc, sShortDesc, iFrequency, bCheckIn, bCheckOut, bDaily, dtRepl)
VALUES (@iItemId, @iCleanId, '@sDesc', '@sShortDesc', @iFrequency, @bCheckIn, @bCheckOut, @bDaily, '@dtRepl')
~
UPDATE CleanTypes SET sDesc = '@sDesc', sShortDesc = '@sShortDesc', iFrequency = @iFrequency, bCheckIn = @bCheckIn, bCheckOut = @bCheckOut, bDaily = @bDaily, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iCleanId = @iCleanId
