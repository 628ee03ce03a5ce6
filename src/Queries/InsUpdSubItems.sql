SELECT COUNT(*) AS iCount FROM SubItems WHERE iItemId = @iItemId AND iSubItemId = @iSubItemId
~
INSERT INTO SubItems (iItemId, iSubItemId, iItemBranchId, sName, sName_1, sResFormName, iQty, bDorm, bMngByBed, bExcStat, bAllowOverBooking, bHide, iMaxPersons, iMaxAdults, iMaxChilds, iMaxInfants, iStandardPersons, iResFormDefaultAdults, iSort, cPropertyOwnerPercent, sColor, dtRepl)
VALUES (@iItemId, @iSubItemId, @iItemBranchId, '@sName', '@sName_1', '@sResFormName', @iQty, @bDorm, @bMngByBed, @bExcStat, @bAllowOverBooking, @bHide, @iMaxPersons, @iMaxAdults, @iMaxChilds, @iMaxInfants, @iStandardPersons, @iResFormDefaultAdults, @iSort, @cPropertyOwnerPercent, '@sColor', '@dtRepl')
~
UPDATE SubItems SET iItemBranchId = @iItemBranchId, sName = '@sName', sName_1 = '@sName_1', sResFormName = '@sResFormName', iQty = @iQty, bDorm = @bDorm, bMngByBed = @bMngByBed, bExcStat = @bExcStat, bAllowOverBooking = @bAllowOverBooking, bHide = @bHide, iMaxPersons = @iMaxPersons, iMaxAdults = @iMaxAdults, iMaxChilds = @iMaxChilds, iMaxInfants = @iMaxInfants, iStandardPersons = @iStandardPersons, iResFormDefaultAdults = @iResFormDefaultAdults, iSort = @iSort, cPropertyOwnerPercent = @cPropertyOwnerPercent, sColor = '@sColor', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iSubItemId = @iSubItemId
