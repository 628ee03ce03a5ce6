SELECT count(*)
FROM (SELECT DISTINCT R.iItemId, R.iOrderId
	FROM Reservations AS R
	WHERE R.bForceOffLine = 1 AND R.iLineStatus <> 0 AND R.dtEnd >= '@dtDate') AS L
