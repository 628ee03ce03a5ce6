SELECT COUNT(*) AS iCount FROM AddsLinesLines WHERE iItemId = @iItemId
~
INSERT INTO AddsLinesLines (iItemId, dtRepl)
VALUES (@iItemId, '@dtRepl')
~
UPDATE AddsLinesLines SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId
