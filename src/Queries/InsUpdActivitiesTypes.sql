SELECT COUNT(*) AS iCount FROM ActivitiesTypes WHERE iItemId = @iItemId AND iActivityId = @iActivityId
~
INSERT INTO ActivitiesTypes (iItemId, iActivityId, sDesc, iDeptId, bActive, iType, iQty, iSort, iDefaultCleanId, dtRepl)
VALUES (@iItemId, @iActivityId, '@sDesc', @iDeptId, @bActive, @iType, @iQty, @iSort, @iDefaultCleanId, '@dtRepl')
~
UPDATE ActivitiesTypes SET sDesc = '@sDesc', iDeptId = @iDeptId, bActive = @bActive, iType = @iType, iQty = @iQty, iSort = @iSort, iDefaultCleanId = @iDefaultCleanId, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iActivityId = @iActivityId
