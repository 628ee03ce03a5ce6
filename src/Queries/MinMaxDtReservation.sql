SELECT min(R.dtStart) AS dtStart, max(R.dtEnd) AS dtEnd
FROM Reservations AS R
WHERE (@bHeadOffice = 1 OR R.iItemId = @iItemId) AND R.iLineType = @iLineType AND R.iLineStatus = 1
