SELECT COUNT(*) AS iCount FROM Users WHERE iItemId = @iItemId AND iUserId = @iUserId
~
INSERT INTO Users (iItemId, iUserId, sFullName, sUserName, sUserPwd, iPermission, bActive, sEMailAdd, iBranchItemId, bMidaliaNewsLetter, sTel1, dtRepl)
VALUES (@iItemId, @iUserId, '@sFullName', '@sUserName', '@sUserPwd', @iPermission, @bActive, '@sEMailAdd', @iBranchItemId, @bMidaliaNewsLetter, '@sTel1', '@dtRepl')
~
UPDATE Users SET sFullName = '@sFullName', sUserName = '@sUserName', sUserPwd = '@sUserPwd', iPermission = @iPermission, bActive = @bActive, sEMailAdd = '@sEMailAdd', iBranchItemId = @iBranchItemId, bMidaliaNewsLetter = @bMidaliaNewsLetter, sTel1 = '@sTel1', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iUserId = @iUserId
