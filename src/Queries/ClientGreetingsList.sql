
~
SELECT I.iItemId, O.iOrderId as iId, C.sFullName, C.sEmailAdd as sEMailAdd, C.iLang, 0 as iEmailType, 0 as iSubItemId, 0 as iAgentId
FROM Orders as O
INNER JOIN Reservations as R ON R.iItemId = O.iItemId AND R.iOrderId = O.iOrderId AND R.iLineType = O.iLineType
INNER JOIN Items as I ON I.iItemId = O.iItemId
INNER JOIN Clients as C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
WHERE (@bHeadOffice = 1 OR I.iItemId = @iItemId) AND I.bGreet_0 = 1 AND ifnull(C.sEmailAdd, '') <> ''
  AND O.iLineType = 0 AND O.iStatus = 1 AND ifnull(O.bWelcomeMail, 0) = 0
  AND R.dtStart = date('@dtDate', '+@iDaysTerm_0 days')
GROUP BY O.iItemId, O.iOrderId
~
SELECT I.iItemId, O.iOrderId as iId, C.sFullName, C.sEmailAdd as sEMailAdd, C.iLang, 1 as iEmailType, 0 as iSubItemId, 0 as iAgentId
FROM Orders as O
INNER JOIN Reservations as R ON R.iItemId = O.iItemId AND R.iOrderId = O.iOrderId AND R.iLineType = O.iLineType
INNER JOIN Items as I ON I.iItemId = O.iItemId
INNER JOIN Clients as C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
WHERE (@bHeadOffice = 1 OR I.iItemId = @iItemId) AND I.bGreet_1 = 1 AND ifnull(C.sEmailAdd, '') <> ''
  AND O.iLineType = 0 AND O.iStatus = 1 AND ifnull(O.bByeByeMail, 0) = 0
  AND R.dtEnd = date('@dtDate', '-@iDaysTerm_1 days')
GROUP BY O.iItemId, O.iOrderId
~
SELECT I.iItemId, C.iClientId as iId, C.sFullName, C.sEmailAdd as sEMailAdd, C.iLang, 2 as iEmailType, 0 as iSubItemId, 0 as iAgentId
FROM Items as I
INNER JOIN Clients as C ON C.iItemId = I.iParentItemId
WHERE (@bHeadOffice = 1 OR I.iItemId = @iItemId) AND I.bGreet_2 = 1 AND ifnull(C.sEmailAdd, '') <> ''
  AND strftime('%m-%d', C.dtBirth) BETWEEN strftime('%m-%d', '@dtDate') AND strftime('%m-%d', date('@dtDate', '+@iDaysTerm_2 days'))
  AND ifnull(strftime('%Y', C.dtBirthMail), '') <> strftime('%Y', '@dtDate')
~
SELECT I.iItemId, C.iClientId as iId, C.sFullName, C.sEmailAdd as sEMailAdd, C.iLang, 3 as iEmailType, 0 as iSubItemId, 0 as iAgentId
FROM Items as I
INNER JOIN Clients as C ON C.iItemId = I.iParentItemId
WHERE (@bHeadOffice = 1 OR I.iItemId = @iItemId) AND I.bGreet_3 = 1 AND ifnull(C.sEmailAdd, '') <> ''
  AND EXISTS (SELECT H.iLineId FROM Holidays as H WHERE H.iItemId IN (0, I.iItemId) AND H.dtStart BETWEEN '@dtDate' AND date('@dtDate', '+@iDaysTerm_3 days'))
  AND (C.dtHolidayMail IS NULL OR C.dtHolidayMail < date('@dtDate', '-30 days'))
~
SELECT I.iItemId, C.iClientId as iId, C.sFullName, C.sEmailAdd as sEMailAdd, C.iLang, 4 as iEmailType, 0 as iSubItemId, 0 as iAgentId
FROM Items as I
INNER JOIN Clients as C ON C.iItemId = I.iParentItemId
WHERE (@bHeadOffice = 1 OR I.iItemId = @iItemId) AND I.bGreet_4 = 1 AND ifnull(C.sEmailAdd, '') <> ''
  AND EXISTS (SELECT H.iLineId FROM Holidays as H WHERE H.iItemId IN (0, I.iItemId) AND H.dtStart BETWEEN '@dtDate' AND date('@dtDate', '+@iDaysTerm_4 days'))
  AND (C.dtHolidayMail IS NULL OR C.dtHolidayMail < date('@dtDate', '-30 days'))
~
SELECT I.iItemId, C.iClientId as iId, C.sFullName, C.sEmailAdd as sEMailAdd, C.iLang, 5 as iEmailType, 0 as iSubItemId, 0 as iAgentId
FROM Items as I
INNER JOIN Clients as C ON C.iItemId = I.iParentItemId
WHERE (@bHeadOffice = 1 OR I.iItemId = @iItemId) AND I.bGreet_5 = 1 AND ifnull(C.sEmailAdd, '') <> ''
  AND C.bFreeTextMail = 0
~
SELECT I.iItemId, C.iClientId as iId, C.sFullName, C.sEmailAdd as sEMailAdd, C.iLang, 6 as iEmailType, 0 as iSubItemId, 0 as iAgentId
FROM Items as I
INNER JOIN Clients as C ON C.iItemId = I.iParentItemId
WHERE (@bHeadOffice = 1 OR I.iItemId = @iItemId) AND I.bGreet_6 = 1 AND ifnull(C.sEmailAdd, '') <> ''
  AND strftime('%m-%d', C.dtMarriage) BETWEEN strftime('%m-%d', '@dtDate') AND strftime('%m-%d', date('@dtDate', '+@iDaysTerm_6 days'))
  AND ifnull(strftime('%Y', C.dtMarriageMail), '') <> strftime('%Y', '@dtDate')
