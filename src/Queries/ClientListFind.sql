SELECT min(C.iClientId)
FROM Clients AS C INNER JOIN Items AS I ON I.iParentItemId = C.iItemId
WHERE I.iItemId = @iItemId AND C.iClientId > @iLastFindClientId
AND (C.sFullName LIKE '%@sLike%' OR C.sTel1 LIKE '%@sLike%' OR C.sTel2 LIKE '%@sLike%' OR C.sEmailAdd LIKE '%@sLike%')
