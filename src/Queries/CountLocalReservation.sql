SELECT count(DISTINCT R.iOrderId)
FROM Reservations AS R
WHERE R.iItemId = @iItemId AND R.bForceOffLine = 1 AND R.iLineStatus <> 0 AND R.dtEnd >= '@dtDate'
