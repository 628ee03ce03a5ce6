SELECT COUNT(*) AS iCount FROM PriceLevels_BtDates WHERE iItemId = @iItemId
~
INSERT INTO PriceLevels_BtDates (iItemId, dtRepl)
VALUES (@iItemId, '@dtRepl')
~
UPDATE PriceLevels_BtDates SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId
