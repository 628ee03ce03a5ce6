SELECT COUNT(*) AS iCount FROM MarketingHeader WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO MarketingHeader (iItemId, iLineId, iClientId, iContactId, dtRepl)
VALUES (@iItemId, @iLineId, @iClientId, @iContactId, '@dtRepl')
~
UPDATE MarketingHeader SET iClientId = @iClientId, iContactId = @iContactId, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
