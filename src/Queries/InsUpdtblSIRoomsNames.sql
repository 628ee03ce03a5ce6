SELECT COUNT(*) AS iCount FROM tblSIRoomsNames WHERE iItemId = @iItemId AND iRoomId = @iRoomId
~
INSERT INTO tblSIRoomsNames (iItemId, iSubItemId, iRoomId, sRoomName, iSort, iBlockSort, iCategories, cPropertyOwnerPercent, cManagementFee, iSonRoomId, iLineId, dtRepl)
VALUES (@iItemId, @iSubItemId, @iRoomId, '@sRoomName', @iSort, @iBlockSort, @iCategories, @cPropertyOwnerPercent, @cManagementFee, @iSonRoomId, @iLineId, '@dtRepl')
~
UPDATE tblSIRoomsNames SET iSubItemId = @iSubItemId, sRoomName = '@sRoomName', iSort = @iSort, iBlockSort = @iBlockSort, iCategories = @iCategories, cPropertyOwnerPercent = @cPropertyOwnerPercent, cManagementFee = @cManagementFee, iSonRoomId = @iSonRoomId, iLineId = @iLineId, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iRoomId = @iRoomId
