SELECT COUNT(*) AS iCount FROM MarketingLines WHERE iItemId = @iItemId
~
INSERT INTO MarketingLines (iItemId, dtRepl)
VALUES (@iItemId, '@dtRepl')
~
UPDATE MarketingLines SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId
