~
~
~
~
~
~
SELECT DISTINCT IP.iSubItemId
FROM ItemPrice AS IP
WHERE IP.iItemId = @iItemId AND IP.iPackageId = @iPackageId AND IP.iSubItemId > 0
ORDER BY IP.iSubItemId
~
SELECT DISTINCT IP.iPackageId, IP.iSubItemId
FROM ItemPrice AS IP
WHERE IP.iItemId = @iItemId AND IP.iPackageId > 0 AND IP.iSubItemId > 0
ORDER BY IP.iPackageId, IP.iSubItemId
