SELECT COUNT(*) AS iCount FROM KupaRptLines WHERE iItemId = @iItemId
~
INSERT INTO KupaRptLines (iItemId, dtRepl)
VALUES (@iItemId, '@dtRepl')
~
UPDATE KupaRptLines SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId
