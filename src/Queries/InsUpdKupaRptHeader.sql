SELECT COUNT(*) AS iCount FROM KupaRptHeader WHERE iItemId = @iItemId
~
INSERT INTO KupaRptHeader (iItemId, dtRepl)
VALUES (@iItemId, '@dtRepl')
~
UPDATE KupaRptHeader SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId
