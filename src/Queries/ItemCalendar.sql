DELETE FROM tmpItemCalendar
~
INSERT INTO tmpItemCalendar (dt) VALUES ('@dtDate')
~
SELECT T.dt, CASE WHEN @iFirstDayOfWeek = 5 THEN CAST(strftime('%w', T.dt) AS INTEGER) + 1 ELSE (CAST(strftime('%w', T.dt) AS INTEGER) + 6) % 7 + 1 END AS iDayWeek, CASE WHEN substr(T.dt, 1, 7) = substr('@dtDate', 1, 7) THEN 1 ELSE 0 END AS bCurrMonth,
ifnull((SELECT sum(CASE WHEN SI.bDorm = 1 THEN 1 ELSE SI.iQty - (SELECT count(*) FROM Reservations AS RL WHERE RL.iItemId = SI.iItemId AND RL.iSubItemId = SI.iSubItemId AND RL.iLineType = 0 AND RL.iStatus = 1 AND RL.iLineStatus = 1 AND T.dt BETWEEN RL.dtStart AND RL.dtEnd) END)
 FROM SubItems AS R INNER JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId
 WHERE (@bHeadOffice = 1 OR R.iItemId = @iItemId) AND SI.iQty > 0), 0) AS iVacancy, 0 AS bHoliday, '' AS sHoliday
FROM tmpItemCalendar AS T
ORDER BY T.dt
~
SELECT T.dt
FROM tmpItemCalendar AS T INNER JOIN SubItems AS R ON R.bDorm = 1 AND R.iQty > 0 INNER JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId
WHERE (@bHeadOffice = 1 OR R.iItemId = @iItemId)
AND SI.iQty - ifnull((SELECT sum(ifnull(RL.iAdults, 0) + ifnull(RL.iChilds, 0)) FROM Reservations AS RL WHERE RL.iItemId = SI.iItemId AND RL.iSubItemId = SI.iSubItemId AND RL.iLineType = 0 AND RL.iStatus = 1 AND RL.iLineStatus = 1 AND T.dt BETWEEN RL.dtStart AND RL.dtEnd), 0) < @iQty
ORDER BY T.dt
