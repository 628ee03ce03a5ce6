SELECT COUNT(*) AS iCount FROM PackageHeader WHERE iItemId = @iItemId AND iPackageId = @iPackageId
~
INSERT INTO PackageHeader (iItemId, iPackageId, bVirtual, dtRepl)
VALUES (@iItemId, @iPackageId, @bVirtual, '@dtRepl')
~
UPDATE PackageHeader SET bVirtual = @bVirtual, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iPackageId = @iPackageId
