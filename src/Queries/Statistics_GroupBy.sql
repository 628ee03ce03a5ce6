/* Statistics_GroupBy: by the nights from @dtStart up to, not including, @dtEnd; [1] the room nights and income
   per sub-item, [2] the income per month of one sub-item (its rooms and their extras). */

~
WITH RECURSIVE D(dtDate) AS (SELECT date('@dtStart') UNION ALL SELECT date(dtDate, '+1 day') FROM D WHERE date(dtDate, '+1 day') < '@dtEnd')
SELECT R.iSubItemId, SI.sName, count(R.iRoomId) AS iNights, ifnull(sum(R.cPrice / R.iNights), 0) AS cLina
FROM D INNER JOIN (SELECT R.iItemId, R.iSubItemId, R.iRoomId, R.dtStart, R.dtEnd, R.cPrice, ifnull(R.iAdults, 0) + ifnull(R.iChilds, 0) AS iPersons, (julianday(R.dtEnd) - julianday(R.dtStart) + 1) AS iNights
  FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
  WHERE O.iStatus = 1 AND R.iLineStatus = 1 AND R.iItemId = @iItemId) AS R ON D.dtDate BETWEEN R.dtStart AND R.dtEnd
 LEFT JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId
GROUP BY R.iSubItemId, SI.sName
ORDER BY R.iSubItemId
~
WITH RECURSIVE D(dtDate) AS (SELECT date('@dtStart') UNION ALL SELECT date(dtDate, '+1 day') FROM D WHERE date(dtDate, '+1 day') < '@dtEnd')
, L AS (SELECT CAST(strftime('%m', D.dtDate) AS INTEGER) AS iMonth, ifnull(sum(R.cPrice / R.iNights), 0) AS cLina
 FROM D LEFT JOIN (SELECT R.iItemId, R.iSubItemId, R.iRoomId, R.dtStart, R.dtEnd, R.cPrice, ifnull(R.iAdults, 0) + ifnull(R.iChilds, 0) AS iPersons, (julianday(R.dtEnd) - julianday(R.dtStart) + 1) AS iNights
  FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
  WHERE O.iStatus = 1 AND R.iLineStatus = 1 AND R.iItemId = @iItemId AND R.iSubItemId = @iSubItemId) AS R ON D.dtDate BETWEEN R.dtStart AND R.dtEnd GROUP BY 1),
X AS (SELECT CAST(strftime('%m', case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end) AS INTEGER) AS iMonth, ifnull(sum(A.cAdds), 0) AS cAdds
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
WHERE A.iItemId = @iItemId AND EXISTS (SELECT 1 FROM Reservations AS R5 WHERE R5.iItemId = A.iItemId AND R5.iLineId = A.iReservationLineId AND R5.iSubItemId = @iSubItemId) AND O.iStatus = 1 AND A.iLineStatus = 1 AND case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end >= '@dtStart' AND case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end < '@dtEnd'
GROUP BY 1
ORDER BY 1)
SELECT L.iMonth, '' AS sMonth, L.cLina, ifnull(X.cAdds, 0) AS cAdds, L.cLina + ifnull(X.cAdds, 0) AS cSumPrice
FROM L LEFT JOIN X ON X.iMonth = L.iMonth
ORDER BY L.iMonth
