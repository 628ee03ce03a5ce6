SELECT COUNT(*) AS iCount FROM Items WHERE iItemId = @iItemId
~
INSERT INTO Items (iItemId, sName, iParentItemId, iRealParentItemId, iChainStatus, iFlag, iSort, sCityName, sEmailAdd, sHPNumber, sTel1, sTel2, cCallCntr_Commission, bGreet_0, bGreet_1, bGreet_2, bGreet_3, bGreet_4, bGreet_5, bGreet_6, iLicenseType, iItemType, iInvoiceItemId, iItem_PropertyOwnerId, dtRepl)
VALUES (@iItemId, '@sName', @iParentItemId, @iRealParentItemId, @iChainStatus, @iFlag, @iSort, '@sCityName', '@sEmailAdd', '@sHPNumber', '@sTel1', '@sTel2', @cCallCntr_Commission, @bGreet_0, @bGreet_1, @bGreet_2, @bGreet_3, @bGreet_4, @bGreet_5, @bGreet_6, @iLicenseType, @iItemType, @iInvoiceItemId, @iItem_PropertyOwnerId, '@dtRepl')
~
UPDATE Items SET sName = '@sName', iParentItemId = @iParentItemId, iRealParentItemId = @iRealParentItemId, iChainStatus = @iChainStatus, iFlag = @iFlag, iSort = @iSort, sCityName = '@sCityName', sEmailAdd = '@sEmailAdd', sHPNumber = '@sHPNumber', sTel1 = '@sTel1', sTel2 = '@sTel2', cCallCntr_Commission = @cCallCntr_Commission, bGreet_0 = @bGreet_0, bGreet_1 = @bGreet_1, bGreet_2 = @bGreet_2, bGreet_3 = @bGreet_3, bGreet_4 = @bGreet_4, bGreet_5 = @bGreet_5, bGreet_6 = @bGreet_6, iLicenseType = @iLicenseType, iItemType = @iItemType, iInvoiceItemId = @iInvoiceItemId, iItem_PropertyOwnerId = @iItem_PropertyOwnerId, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId
