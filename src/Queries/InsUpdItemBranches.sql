SELECT COUNT(*) AS iCount FROM ItemBranches WHERE iItemId = @iItemId AND iItemBranchId = @iItemBranchId
~
INSERT INTO ItemBranches (iItemId, iItemBranchId, sName, sCityName, sTel1, sTel2, sFax, iFlag, dtRepl)
VALUES (@iItemId, @iItemBranchId, '@sName', '@sCityName', '@sTel1', '@sTel2', '@sFax', @iFlag, '@dtRepl')
~
UPDATE ItemBranches SET sName = '@sName', sCityName = '@sCityName', sTel1 = '@sTel1', sTel2 = '@sTel2', sFax = '@sFax', iFlag = @iFlag, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iItemBranchId = @iItemBranchId
