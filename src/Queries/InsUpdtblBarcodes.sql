SELECT COUNT(*) AS iCount FROM tblBarcodes WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO tblBarcodes (iItemId, iLineId, sBarcode, sBarcode2, sInternalBarcode, iItemType, iItemInternalKey, iRoomId, iSalesSegment, sProfitCenter, dtRepl)
VALUES (@iItemId, @iLineId, '@sBarcode', '@sBarcode2', '@sInternalBarcode', @iItemType, @iItemInternalKey, @iRoomId, @iSalesSegment, '@sProfitCenter', '@dtRepl')
~
UPDATE tblBarcodes SET sBarcode = '@sBarcode', sBarcode2 = '@sBarcode2', sInternalBarcode = '@sInternalBarcode', iItemType = @iItemType, iItemInternalKey = @iItemInternalKey, iRoomId = @iRoomId, iSalesSegment = @iSalesSegment, sProfitCenter = '@sProfitCenter', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
