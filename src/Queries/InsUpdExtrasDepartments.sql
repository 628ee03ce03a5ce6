SELECT COUNT(*) AS iCount FROM ExtrasDepartments WHERE iItemId = @iItemId AND iDeptId = @iDeptId
~
INSERT INTO ExtrasDepartments (iItemId, iDeptId, bActive, iBonType, iFireType, iParentDeptId, sDesc, iFlag, sColor, dtRepl)
VALUES (@iItemId, @iDeptId, @bActive, @iBonType, @iFireType, @iParentDeptId, '@sDesc', @iFlag, '@sColor', '@dtRepl')
~
UPDATE ExtrasDepartments SET bActive = @bActive, iBonType = @iBonType, iFireType = @iFireType, iParentDeptId = @iParentDeptId, sDesc = '@sDesc', iFlag = @iFlag, sColor = '@sColor', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iDeptId = @iDeptId
