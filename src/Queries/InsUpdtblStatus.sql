SELECT COUNT(*) AS iCount FROM tblStatus WHERE iItemId = @iItemId AND sTblName = '@sTblName' AND iStatusId = @iStatusId
~
INSERT INTO tblStatus (iItemId, sTblName, iStatusId, sDesc, sLongDesc, dtRepl)
VALUES (@iItemId, '@sTblName', @iStatusId, '@sDesc', '@sLongDesc', '@dtRepl')
~
UPDATE tblStatus SET sDesc = '@sDesc', sLongDesc = '@sLongDesc', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND sTblName = '@sTblName' AND iStatusId = @iStatusId
