/* SubItemList: the sub-items (room types) of the item (and branch; 0 = all) in their sort order. */
SELECT SI.iItemId, SI.iSubItemId, SI.iItemBranchId, ifnull(SI.iQty, 0) AS iQty, SI.sName, SI.sName_1, ifnull(SI.bDorm, 0) AS bDorm,
 ifnull(SI.bAllowOverBooking, 0) AS bAllowOverBooking, ifnull(SI.iMaxPersons, 0) AS iMaxPersons, ifnull(SI.iMaxAdults, 0) AS iMaxAdults,
 ifnull(SI.iMaxChilds, 0) AS iMaxChilds, ifnull(SI.iMaxInfants, 0) AS iMaxInfants, ifnull(SI.bHide, 0) AS bHide, ifnull(SI.bMngByBed, 0) AS bMngByBed
FROM SubItems AS SI
WHERE (@bHeadOffice = 1 OR SI.iItemId = @iItemId) AND (@iItemBranchId = 0 OR SI.iItemBranchId = @iItemBranchId)
ORDER BY SI.iSort, SI.iSubItemId
