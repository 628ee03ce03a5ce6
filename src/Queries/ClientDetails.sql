SELECT C.*
FROM Clients AS C INNER JOIN Items AS I ON I.iParentItemId = C.iItemId
WHERE I.iItemId = @iItemId AND C.iClientId = @iClientId
