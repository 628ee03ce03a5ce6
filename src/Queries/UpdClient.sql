UPDATE Clients
SET sFullName = '@sFullName', sTel1 = '@sTel1', sTel2 = '@sTel2', sFax = '@sFax', sEmailAdd = '@sEmailAdd', sAddress = '@sAddress', sAddress2 = '@sAddress2', sZipCode = '@sZipCode', sRemark = '@sRemark', sRemark2 = '@sRemark2', sID = '@sID', sCarPlateNo = '@sCarPlateNo', iLang = @iLang, iCountryId = @iCountryId, iFlag = @iFlag, bNoVat = @bNoVat, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iClientId = @iClientId
