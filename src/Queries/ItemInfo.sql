SELECT I.iItemId, I.sName, I.sCityName, I.sTel1, I.sTel2 FROM Items AS I WHERE I.iItemId = @iItemId
