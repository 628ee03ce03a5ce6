
~

~
SELECT WS.iItemId, WS.iLineId, WS.iWorkerId, W.sName, WS.bActive, WS.dtStart, WS.dtEnd
FROM WorkersScheduler AS WS LEFT JOIN ServiceWorkers AS W ON W.iItemId = WS.iItemId AND W.iWorkerId = WS.iWorkerId
WHERE WS.iItemId = @iItemId AND WS.bActive = 1 AND (@iWorkerId = 0 OR WS.iWorkerId = @iWorkerId) AND substr(WS.dtStart, 1, 16) < '@dtEnd' AND substr(WS.dtEnd, 1, 16) > '@dtStart'
ORDER BY WS.dtStart, WS.iWorkerId
