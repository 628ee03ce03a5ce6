SELECT ifnull(max(iClientId), 0)
FROM Clients
WHERE iItemId = @iItemId
~
INSERT INTO Clients (iItemId, iClientId, sFullName, sTel1, sTel2, sFax, sEmailAdd, sAddress, sAddress2, sZipCode, sRemark, sRemark2, sID, sCarPlateNo, iLang, iCountryId, iFlag, bNoVat, iCreatedBy, dtCreated, dtRepl, bForceOffLine)
VALUES (@iItemId, @iClientId, '@sFullName', '@sTel1', '@sTel2', '@sFax', '@sEmailAdd', '@sAddress', '@sAddress2', '@sZipCode', '@sRemark', '@sRemark2', '@sID', '@sCarPlateNo', @iLang, @iCountryId, @iFlag, @bNoVat, @iCreatedBy, '@dtCreated', '@dtRepl', @bForceOffLine)
