SELECT COUNT(*) AS iCount FROM ServiceWorkers WHERE iItemId = @iItemId AND iWorkerId = @iWorkerId
~
INSERT INTO ServiceWorkers (iItemId, iWorkerId, iWorkerType, sName, bActive, iTreats, dtRepl)
VALUES (@iItemId, @iWorkerId, @iWorkerType, '@sName', @bActive, @iTreats, '@dtRepl')
~
UPDATE ServiceWorkers SET iWorkerType = @iWorkerType, sName = '@sName', bActive = @bActive, iTreats = @iTreats, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iWorkerId = @iWorkerId
