SELECT D.*
FROM Deposits AS D
WHERE D.iItemId = @iItemId
AND (((@iMinDepositId > 0 OR @iMaxDepositId > 0) AND D.iDepositId >= @iMinDepositId AND (@iMaxDepositId = 0 OR D.iDepositId <= @iMaxDepositId))
OR (@iMinDepositId = 0 AND @iMaxDepositId = 0 AND substr(D.dtDate, 1, 10) BETWEEN '@dtStart' AND '@dtEnd'))
ORDER BY D.iDepositId
~
SELECT DL.iItemId, DL.iDepositId, IT.iLineId, IT.iInvoiceInternalKey, IT.iTenderId, IT.iCurrency, IT.cAmount, IT.cExchangeRate, IT.sDetails, '' AS CheckNo, '' AS BK, '' AS Branch, '' AS Acc, IH.dtValue, IH.dtCreated, IH.iInvoiceType, IH.iInvoiceId, IH.iCashRegistrNo, IH.iResItemId, IH.iOrderId, CUR.sShortDesc AS sCurrencyShortDesc, CUR.sCurrencySymbol, D.iHPIndex, D.dtDate, D.dtUpdate, D.iLineStatus, D.iCreatedBy, D.iUpdateBy, U1.sFullName AS sClerkName, CASE WHEN D.iLineStatus = 0 THEN U2.sFullName ELSE '' END AS sCanceledClerkName
FROM DepositsLines AS DL
INNER JOIN Deposits AS D ON D.iItemId = DL.iItemId AND D.iDepositId = DL.iDepositId
INNER JOIN InvoiceTender AS IT ON IT.iItemId = DL.iItemId AND IT.iLineId = DL.iInvoiceTenderLineId
INNER JOIN InvoiceHeader AS IH ON IH.iItemId = IT.iItemId AND IH.iInvoiceInternalKey = IT.iInvoiceInternalKey
LEFT JOIN Currencies AS CUR ON CUR.iItemId = IT.iItemId AND CUR.iCurrencyId = IT.iCurrency
LEFT JOIN Items AS I ON I.iItemId = D.iResItemId
LEFT JOIN Users AS U1 ON U1.iItemId = I.iRealParentItemId AND U1.iUserId = D.iCreatedBy
LEFT JOIN Users AS U2 ON U2.iItemId = I.iRealParentItemId AND U2.iUserId = D.iUpdateBy
WHERE DL.iItemId = @iItemId
AND (((@iMinDepositId > 0 OR @iMaxDepositId > 0) AND DL.iDepositId >= @iMinDepositId AND (@iMaxDepositId = 0 OR DL.iDepositId <= @iMaxDepositId))
OR (@iMinDepositId = 0 AND @iMaxDepositId = 0 AND substr(D.dtDate, 1, 10) BETWEEN '@dtStart' AND '@dtEnd'))
ORDER BY IT.iTenderId, IT.iCurrency, DL.iDepositId, IT.iLineId
~
SELECT A.*
FROM Adds AS A
WHERE A.iItemId = @iItemId AND A.dtValue = '@dtValue' AND A.iLineStatus = 1
ORDER BY A.iOrderId, A.iLineId
~
SELECT R.*
FROM Reservations AS R
WHERE R.iItemId = @iItemId AND (@iSubItemId = 0 OR R.iSubItemId = @iSubItemId) AND R.iLineType = 0 AND R.iStatus = 1 AND R.iLineStatus = 1 AND R.dtStart <= '@dtEnd' AND R.dtEnd >= '@dtStart'
ORDER BY R.dtStart, R.iLineId
~
SELECT MT.*, A.iExtraId, PL.iExtraType
FROM AddsMealsTiming AS MT
INNER JOIN Adds AS A ON A.iItemId = MT.iItemId AND A.iLineId = MT.iAddsLineId
LEFT JOIN ItemExtrasPriceList AS PL ON PL.iItemId = A.iItemId AND PL.iExtraId = A.iExtraId
WHERE MT.iItemId = @iItemId AND A.iLineStatus = 1 AND MT.dtDate >= '@dtStart' AND MT.dtDate <= '@dtEnd'
ORDER BY MT.dtDate, MT.iAddsLineId
~
SELECT H.*
FROM Holidays AS H
WHERE (H.iItemId = 0 OR H.iItemId = @iItemId) AND H.dtStart <= '@dtEnd' AND H.dtEnd >= '@dtStart'
ORDER BY H.dtStart
~
SELECT NP.*
FROM ResNightPrice AS NP INNER JOIN Reservations AS R ON R.iItemId = NP.iItemId AND R.iLineId = NP.iReservationsLineId
WHERE NP.iItemId = @iItemId AND NP.bActive = 1 AND R.dtEnd >= '@dtStart'
ORDER BY NP.iReservationsLineId, NP.iNightIndex
