SELECT COUNT(*) AS iCount FROM WorkersScheduler WHERE iItemId = @iItemId AND iLineId = @iLineId
~
INSERT INTO WorkersScheduler (iItemId, iLineId, iWorkerId, bActive, dtStart, dtEnd, dtRepl)
VALUES (@iItemId, @iLineId, @iWorkerId, @bActive, '@dtStart', '@dtEnd', '@dtRepl')
~
UPDATE WorkersScheduler SET iWorkerId = @iWorkerId, bActive = @bActive, dtStart = '@dtStart', dtEnd = '@dtEnd', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
