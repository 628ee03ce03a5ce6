/* rptKremmer, for the month from @FirstDayOfMonth up to, not including, @LastDayOfMonth:
   [0] room nights and person nights, tourists (clients without VAT) apart; [1] the month's row the caller fills;
   [3] per order the rooms' income of the nights in the period (without VAT: Orders.cVat percent, unless priced
   without VAT), 7 columns for tmpMonthStatisticsGroupByOrder; [5] per order with extras its nights, the nights
   in the period and the extras; [8] the orders starting in the month with their status. */
WITH RECURSIVE D(dtDate) AS (SELECT date('@FirstDayOfMonth') UNION ALL SELECT date(dtDate, '+1 day') FROM D WHERE date(dtDate, '+1 day') < '@LastDayOfMonth')
SELECT sum(1) AS iMonthOcuupation, sum(R.iPersons) AS iMonthOverNights,
 sum(case when R.bTurist = 1 then R.iPersons else 0 end) AS iOverNights_Turists, sum(case when R.bTurist = 1 then 0 else R.iPersons end) AS iOverNights_Israelies
FROM D INNER JOIN (SELECT R.iItemId, R.iOrderId, R.iLineType, R.dtStart, R.dtEnd, R.cPrice, ifnull(R.iAdults, 0) + ifnull(R.iChilds, 0) AS iPersons,
   (julianday(R.dtEnd) - julianday(R.dtStart) + 1) AS iNights, ifnull(C.bNoVat, 0) AS bTurist, O.iCurrency, O.cExchangeRate, O.bPriceWithNoVat, O.cVat
  FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
   INNER JOIN Items AS I ON I.iItemId = O.iItemId LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
  WHERE (@bHeadOffice = 1 OR R.iItemId = @iItemId) AND O.iStatus = 1 AND R.iLineStatus = 1) AS R ON D.dtDate BETWEEN R.dtStart AND R.dtEnd
~
SELECT '@FirstDayOfMonth' AS dtMonth, '' AS sMonth, 0 AS iRooms, 0 AS iOverNights, 0 AS iMaxMonthRooms, 0 AS iMaxMonthOverNights,
 0 AS iMonthOcuupation, 0 AS iMonthOverNights, 0 AS iOverNights_Turists, 0 AS iOverNights_Israelies,
 0 AS iReservations, 0 AS iReservations_Turists, 0 AS iReservations_Israelies, 0 AS iCancelations, 0 AS iCancelations_Turists
~

~
SELECT R.iItemId, R.iOrderId, R.iLineType, ifnull(R.iCurrency, 0), ifnull(R.cExchangeRate, 1), sum(R.cPrice * (julianday(min(R.dtEnd, date('@LastDayOfMonth', '-1 day'))) - julianday(max(R.dtStart, '@FirstDayOfMonth')) + 1) / R.iNights),
 sum(R.cPrice * (julianday(min(R.dtEnd, date('@LastDayOfMonth', '-1 day'))) - julianday(max(R.dtStart, '@FirstDayOfMonth')) + 1) / R.iNights * case when ifnull(R.bPriceWithNoVat, 0) = 1 then 1 else 1 / (1 + ifnull(R.cVat, 0) / 100.0) end)
FROM (SELECT R.iItemId, R.iOrderId, R.iLineType, R.dtStart, R.dtEnd, R.cPrice, ifnull(R.iAdults, 0) + ifnull(R.iChilds, 0) AS iPersons,
   (julianday(R.dtEnd) - julianday(R.dtStart) + 1) AS iNights, ifnull(C.bNoVat, 0) AS bTurist, O.iCurrency, O.cExchangeRate, O.bPriceWithNoVat, O.cVat
  FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
   INNER JOIN Items AS I ON I.iItemId = O.iItemId LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
  WHERE (@bHeadOffice = 1 OR R.iItemId = @iItemId) AND O.iStatus = 1 AND R.iLineStatus = 1) AS R
WHERE R.dtStart < '@LastDayOfMonth' AND R.dtEnd >= '@FirstDayOfMonth'
GROUP BY R.iItemId, R.iOrderId, R.iLineType, R.iCurrency, R.cExchangeRate
~

~
SELECT R.iItemId, R.iOrderId, ifnull(R.iCurrency, 0) AS iCurrency, ifnull(R.cExchangeRate, 1) AS cExchangeRate, max(R.iNights) AS iNights,
 max((julianday(min(R.dtEnd, date('@LastDayOfMonth', '-1 day'))) - julianday(max(R.dtStart, '@FirstDayOfMonth')) + 1)) AS iMonthOcuupation, A.cAdds,
 A.cAdds * case when ifnull(R.bPriceWithNoVat, 0) = 1 then 1 else 1 / (1 + ifnull(R.cVat, 0) / 100.0) end AS cAdds_NoVat
FROM (SELECT R.iItemId, R.iOrderId, R.iLineType, min(R.dtStart) AS dtStart, max(R.dtEnd) AS dtEnd, julianday(max(R.dtEnd)) - julianday(min(R.dtStart)) + 1 AS iNights,
   O.iCurrency, O.cExchangeRate, O.bPriceWithNoVat, O.cVat
  FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
  WHERE (@bHeadOffice = 1 OR R.iItemId = @iItemId) AND O.iStatus = 1 AND R.iLineStatus = 1
  GROUP BY R.iItemId, R.iOrderId, R.iLineType, O.iCurrency, O.cExchangeRate, O.bPriceWithNoVat, O.cVat) AS R
 INNER JOIN (SELECT iItemId, iOrderId, iLineType, sum(cAdds) AS cAdds FROM Adds WHERE iLineStatus = 1 GROUP BY iItemId, iOrderId, iLineType) AS A
  ON A.iItemId = R.iItemId AND A.iOrderId = R.iOrderId AND A.iLineType = R.iLineType
WHERE R.dtStart < '@LastDayOfMonth' AND R.dtEnd >= '@FirstDayOfMonth'
GROUP BY R.iItemId, R.iOrderId, R.iCurrency, R.cExchangeRate, A.cAdds, R.bPriceWithNoVat, R.cVat
~

~

~
SELECT O.iItemId, O.iOrderId, O.iStatus, ifnull(C.bNoVat, 0) AS bTurist
FROM Orders AS O INNER JOIN Items AS I ON I.iItemId = O.iItemId LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iLineType = 0 AND O.dtStart >= '@FirstDayOfMonth' AND O.dtStart < '@LastDayOfMonth'
