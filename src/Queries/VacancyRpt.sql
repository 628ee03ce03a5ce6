/* VacancyRpt: [0] empties tmpVacancyRpt, [1] adds one row per sub-item for @dtDate (its rooms less the active
   reservation lines on that night), [2] the rows by date, then sub-item in the order of SubItemList. */
DELETE FROM tmpVacancyRpt
~
INSERT INTO tmpVacancyRpt (iItemId, dtDate, iSubItemId, iQty, iVacancy)
SELECT SI.iItemId, '@dtDate', SI.iSubItemId, ifnull(SI.iQty, 0), ifnull(SI.iQty, 0) - (SELECT count(*) FROM Reservations AS R
  INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
  WHERE R.iItemId = SI.iItemId AND R.iSubItemId = SI.iSubItemId AND O.iStatus = 1 AND R.iLineStatus = 1 AND '@dtDate' BETWEEN R.dtStart AND R.dtEnd)
FROM SubItems AS SI
WHERE (@bHeadOffice = 1 OR SI.iItemId = @iItemId)
~
SELECT T.dtDate, CAST(strftime('%w', T.dtDate) AS INTEGER) + 1 AS iDayWeek, T.iSubItemId, T.iQty, T.iVacancy, SI.sName
FROM tmpVacancyRpt AS T INNER JOIN SubItems AS SI ON SI.iItemId = T.iItemId AND SI.iSubItemId = T.iSubItemId
ORDER BY T.dtDate, SI.iSort, SI.iSubItemId
