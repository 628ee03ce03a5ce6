~
~
~
~
~
~
SELECT DISTINCT PL.iSubItemId
FROM PackageLines AS PL
WHERE PL.iItemId = @iItemId AND PL.iPackageId = @iPackageId AND PL.iSubItemId > 0 AND PL.bActive = 1
ORDER BY PL.iSubItemId
~
SELECT DISTINCT PL.iPackageId, PL.iSubItemId
FROM PackageLines AS PL
WHERE PL.iItemId = @iItemId AND PL.iSubItemId > 0 AND PL.bActive = 1
ORDER BY PL.iPackageId, PL.iSubItemId
