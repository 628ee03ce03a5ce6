SELECT COUNT(*) AS iCount FROM tblJoins WHERE iItemId = @iItemId AND iJoinType = @iJoinType AND iLeftId = @iLeftId AND iRightId = @iRightId
~
INSERT INTO tblJoins (iItemId, iJoinType, iLeftId, iRightId, bActive, sText, dtRepl)
VALUES (@iItemId, @iJoinType, @iLeftId, @iRightId, @bActive, '@sText', '@dtRepl')
~
UPDATE tblJoins SET bActive = @bActive, sText = '@sText', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iJoinType = @iJoinType AND iLeftId = @iLeftId AND iRightId = @iRightId
