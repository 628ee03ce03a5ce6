/* Statistics3: by the nights from @dtStart up to, not including, @dtEnd, per month; [0] the income (rooms,
   extras, their sum), [1] the occupancy of @iRooms rooms less the out-of-order room nights (iOOO). */
WITH RECURSIVE D(dtDate) AS (SELECT date('@dtStart') UNION ALL SELECT date(dtDate, '+1 day') FROM D WHERE date(dtDate, '+1 day') < '@dtEnd')
, L AS (SELECT CAST(strftime('%m', D.dtDate) AS INTEGER) AS iMonth, ifnull(sum(R.cPrice / R.iNights), 0) AS cLina
 FROM D LEFT JOIN (SELECT R.iItemId, R.iSubItemId, R.iRoomId, R.dtStart, R.dtEnd, R.cPrice, ifnull(R.iAdults, 0) + ifnull(R.iChilds, 0) AS iPersons, (julianday(R.dtEnd) - julianday(R.dtStart) + 1) AS iNights
  FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
  WHERE O.iStatus = 1 AND R.iLineStatus = 1 AND (@bHeadOffice = 1 OR R.iItemId = @iItemId)) AS R ON D.dtDate BETWEEN R.dtStart AND R.dtEnd GROUP BY 1),
X AS (SELECT CAST(strftime('%m', case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end) AS INTEGER) AS iMonth, ifnull(sum(A.cAdds), 0) AS cAdds
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
WHERE (@bHeadOffice = 1 OR A.iItemId = @iItemId) AND O.iStatus = 1 AND A.iLineStatus = 1 AND case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end >= '@dtStart' AND case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end < '@dtEnd'
GROUP BY 1
ORDER BY 1)
SELECT L.iMonth, '' AS sMonth, L.cLina, ifnull(X.cAdds, 0) AS cAdds, L.cLina + ifnull(X.cAdds, 0) AS cSumPrice
FROM L LEFT JOIN X ON X.iMonth = L.iMonth
ORDER BY L.iMonth
~
WITH RECURSIVE D(dtDate) AS (SELECT date('@dtStart') UNION ALL SELECT date(dtDate, '+1 day') FROM D WHERE date(dtDate, '+1 day') < '@dtEnd')
, M AS (SELECT iItemId, iRoomId, dtStart, dtEnd FROM RoomMaintenance WHERE ifnull(bDeleted, 0) = 0 AND (@bHeadOffice = 1 OR iItemId = @iItemId))
SELECT CAST(strftime('%m', D.dtDate) AS INTEGER) AS iMonth, '' AS sMonth, count(DISTINCT D.dtDate) AS iMonthDays, @iRooms AS iRooms,
 (SELECT count(*) FROM D AS D2 INNER JOIN M ON D2.dtDate BETWEEN M.dtStart AND M.dtEnd WHERE strftime('%m', D2.dtDate) = strftime('%m', D.dtDate)) AS iOOO,
 count(R.iRoomId) AS iOcuupation, @iRooms * count(DISTINCT D.dtDate) - (SELECT count(*) FROM D AS D3 INNER JOIN M ON D3.dtDate BETWEEN M.dtStart AND M.dtEnd WHERE strftime('%m', D3.dtDate) = strftime('%m', D.dtDate)) AS iMonthRooms,
 ifnull(100.0 * count(R.iRoomId) / (@iRooms * count(DISTINCT D.dtDate) - (SELECT count(*) FROM D AS D4 INNER JOIN M ON D4.dtDate BETWEEN M.dtStart AND M.dtEnd WHERE strftime('%m', D4.dtDate) = strftime('%m', D.dtDate))), 0) AS dOcuupationPercent
FROM D LEFT JOIN (SELECT R.iItemId, R.iSubItemId, R.iRoomId, R.dtStart, R.dtEnd, R.cPrice, ifnull(R.iAdults, 0) + ifnull(R.iChilds, 0) AS iPersons, (julianday(R.dtEnd) - julianday(R.dtStart) + 1) AS iNights
  FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
  WHERE O.iStatus = 1 AND R.iLineStatus = 1 AND (@bHeadOffice = 1 OR R.iItemId = @iItemId)) AS R ON D.dtDate BETWEEN R.dtStart AND R.dtEnd
GROUP BY 1
ORDER BY 1
