/* Statistics: by the nights from @dtStart up to, not including, @dtEnd; [0] per month the rooms' income
   (cLina, each night a share of the line's price), the room nights and the occupancy of @iQty rooms,
   [1] per month the extras; [2] / [3] the same over the whole period (iMonth 0). cAdds and cSumPrice are
   filled by the caller. */
WITH RECURSIVE D(dtDate) AS (SELECT date('@dtStart') UNION ALL SELECT date(dtDate, '+1 day') FROM D WHERE date(dtDate, '+1 day') < '@dtEnd')
SELECT CAST(strftime('%m', D.dtDate) AS INTEGER) AS iMonth, '' AS sMonth, count(DISTINCT D.dtDate) AS iMonthDays, ifnull(sum(R.cPrice / R.iNights), 0) AS cLina, count(R.iRoomId) AS iOcuupation,
 ifnull(100.0 * count(R.iRoomId) / (@iQty * count(DISTINCT D.dtDate)), 0) AS dOcuupationPercent, 0.0 AS cAdds, 0.0 AS cSumPrice
FROM D LEFT JOIN (SELECT R.iItemId, R.iSubItemId, R.iRoomId, R.dtStart, R.dtEnd, R.cPrice, ifnull(R.iAdults, 0) + ifnull(R.iChilds, 0) AS iPersons, (julianday(R.dtEnd) - julianday(R.dtStart) + 1) AS iNights
  FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
  WHERE O.iStatus = 1 AND R.iLineStatus = 1 AND R.iItemId = @iItemId AND R.iSubItemId > 0) AS R ON D.dtDate BETWEEN R.dtStart AND R.dtEnd
GROUP BY 1
ORDER BY 1
~
SELECT CAST(strftime('%m', case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end) AS INTEGER) AS iMonth, ifnull(sum(A.cAdds), 0) AS cAdds
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
WHERE A.iItemId = @iItemId AND O.iStatus = 1 AND A.iLineStatus = 1 AND case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end >= '@dtStart' AND case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end < '@dtEnd'
GROUP BY 1
ORDER BY 1
~
WITH RECURSIVE D(dtDate) AS (SELECT date('@dtStart') UNION ALL SELECT date(dtDate, '+1 day') FROM D WHERE date(dtDate, '+1 day') < '@dtEnd')
SELECT 0 AS iMonth, '' AS sMonth, count(DISTINCT D.dtDate) AS iMonthDays, ifnull(sum(R.cPrice / R.iNights), 0) AS cLina, count(R.iRoomId) AS iOcuupation,
 ifnull(100.0 * count(R.iRoomId) / (@iQty * count(DISTINCT D.dtDate)), 0) AS dOcuupationPercent, 0.0 AS cAdds, 0.0 AS cSumPrice
FROM D LEFT JOIN (SELECT R.iItemId, R.iSubItemId, R.iRoomId, R.dtStart, R.dtEnd, R.cPrice, ifnull(R.iAdults, 0) + ifnull(R.iChilds, 0) AS iPersons, (julianday(R.dtEnd) - julianday(R.dtStart) + 1) AS iNights
  FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
  WHERE O.iStatus = 1 AND R.iLineStatus = 1 AND R.iItemId = @iItemId AND R.iSubItemId > 0) AS R ON D.dtDate BETWEEN R.dtStart AND R.dtEnd

~
SELECT 0 AS iMonth, ifnull(sum(A.cAdds), 0) AS cAdds
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
WHERE A.iItemId = @iItemId AND O.iStatus = 1 AND A.iLineStatus = 1 AND case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end >= '@dtStart' AND case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end < '@dtEnd'

