SELECT COUNT(*) AS iCount FROM tblTexts WHERE iItemId = @iItemId AND iRefType = @iRefType AND iRefId = @iRefId
~
INSERT INTO tblTexts (iItemId, iRefType, iRefId, sText, dtRepl)
VALUES (@iItemId, @iRefType, @iRefId, '@sText', '@dtRepl')
~
UPDATE tblTexts SET sText = '@sText', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iRefType = @iRefType AND iRefId = @iRefId
