SELECT COUNT(*) AS iCount FROM tblRemarks WHERE iItemId = @iItemId AND iRefType = @iRefType AND iRefId = @iRefId
~
INSERT INTO tblRemarks (iItemId, iRefType, iRefId, sRemark, dtRepl)
VALUES (@iItemId, @iRefType, @iRefId, '@sRemark', '@dtRepl')
~
UPDATE tblRemarks SET sRemark = '@sRemark', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iRefType = @iRefType AND iRefId = @iRefId
