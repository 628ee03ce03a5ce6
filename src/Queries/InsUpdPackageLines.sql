SELECT COUNT(*) AS iCount FROM PackageLines WHERE iItemId = @iItemId AND iPackageId = @iPackageId AND iIndex = @iIndex
~
INSERT INTO PackageLines (iItemId, iPackageId, iIndex, iExtraId, iQty, cPrice, bActive, dtRepl)
VALUES (@iItemId, @iPackageId, @iIndex, @iExtraId, @iQty, @cPrice, @bActive, '@dtRepl')
~
UPDATE PackageLines SET iExtraId = @iExtraId, iQty = @iQty, cPrice = @cPrice, bActive = @bActive, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iPackageId = @iPackageId AND iIndex = @iIndex
