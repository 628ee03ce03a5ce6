SELECT M.iItemId, M.dtDate, M.iClientId, M.sEMailAdd, M.iMailType, M.iStatus, M.iEntitiyId, M.bIsCancelation
FROM MailsLog as M
WHERE M.iItemId = @iItemId AND M.dtDate >= '@dtStart' AND M.dtDate < date('@dtEnd', '+1 day')
  AND (@iClientId = 0 OR M.iClientId = @iClientId)
ORDER BY M.dtDate
