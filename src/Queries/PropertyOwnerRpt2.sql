/* PropertyOwnerRpt2 [9]: the income of each room in @dtStart..@dtEnd (last night), prorated by the nights
   in the period, in the country currency (@cExchangeRate_1 / _2 for currencies 1 and 2), without VAT
   (@cVat percent) unless the order is priced without it, and the owner's share (the room's
   cPropertyOwnerPercent). [10]: the room extras of those rooms, the owner's share by the extra's
   cPropertyOwnerPercent. A room's owner is tblJoins type 4 (iLeftId = owner, iRightId = room), alias
   J3_POwner in every statement (the caller filters on J3_POwner.iLeftId). */

~

~

~

~

~

~

~

~

~
SELECT RN.iItemId, RN.iRoomId, RN.sRoomName, RN.iSubItemId, ifnull(J3_POwner.iLeftId, 0) AS iPropertyOwnerId,
 ifnull(RN.cPropertyOwnerPercent, 0) AS cPropertyOwnerPercent, ifnull(RN.cManagementFee, 0) AS cManagementFee,
 sum((julianday(min(R.dtEnd, '@dtEnd')) - julianday(max(R.dtStart, '@dtStart')) + 1)) AS iNights,
 sum(R.cPrice * (julianday(min(R.dtEnd, '@dtEnd')) - julianday(max(R.dtStart, '@dtStart')) + 1) / (julianday(R.dtEnd) - julianday(R.dtStart) + 1) * case when O.iCurrency = @iCountryCurrency then 1 when O.iCurrency = 1 then @cExchangeRate_1 when O.iCurrency = 2 then @cExchangeRate_2 else ifnull(O.cExchangeRate, 1) end) AS cIncome,
 sum(R.cPrice * (julianday(min(R.dtEnd, '@dtEnd')) - julianday(max(R.dtStart, '@dtStart')) + 1) / (julianday(R.dtEnd) - julianday(R.dtStart) + 1) * case when O.iCurrency = @iCountryCurrency then 1 when O.iCurrency = 1 then @cExchangeRate_1 when O.iCurrency = 2 then @cExchangeRate_2 else ifnull(O.cExchangeRate, 1) end * case when ifnull(O.bPriceWithNoVat, 0) = 1 then 1 else 1 / (1 + @cVat / 100.0) end) AS cIncomeNoVat,
 sum(R.cPrice * (julianday(min(R.dtEnd, '@dtEnd')) - julianday(max(R.dtStart, '@dtStart')) + 1) / (julianday(R.dtEnd) - julianday(R.dtStart) + 1) * case when O.iCurrency = @iCountryCurrency then 1 when O.iCurrency = 1 then @cExchangeRate_1 when O.iCurrency = 2 then @cExchangeRate_2 else ifnull(O.cExchangeRate, 1) end * case when ifnull(O.bPriceWithNoVat, 0) = 1 then 1 else 1 / (1 + @cVat / 100.0) end) * ifnull(RN.cPropertyOwnerPercent, 0) / 100 AS cPropertyOwner
FROM tblSIRoomsNames AS RN LEFT JOIN tblJoins AS J3_POwner ON J3_POwner.iItemId = RN.iItemId AND J3_POwner.iJoinType = 4 AND J3_POwner.iRightId = RN.iRoomId AND J3_POwner.bActive = 1
 INNER JOIN Reservations AS R ON R.iItemId = RN.iItemId AND R.iRoomId = RN.iRoomId
 INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
WHERE RN.iItemId = @iItemId AND O.iStatus = 1 AND R.iLineStatus = 1 AND @bByInvoices = 0
 AND R.dtStart <= '@dtEnd' AND R.dtEnd >= '@dtStart'
GROUP BY RN.iItemId, RN.iRoomId, RN.sRoomName, RN.iSubItemId, J3_POwner.iLeftId, RN.cPropertyOwnerPercent, RN.cManagementFee
ORDER BY RN.iItemId, RN.iRoomId
~
SELECT RN.iItemId, RN.iRoomId, RN.sRoomName, ifnull(J3_POwner.iLeftId, 0) AS iPropertyOwnerId, A.iExtraId, PL.sDesc,
 sum(ifnull(A.cAdds, 0) * case when O.iCurrency = @iCountryCurrency then 1 when O.iCurrency = 1 then @cExchangeRate_1 when O.iCurrency = 2 then @cExchangeRate_2 else ifnull(O.cExchangeRate, 1) end) AS cAmount,
 sum(ifnull(A.cAdds, 0) * case when O.iCurrency = @iCountryCurrency then 1 when O.iCurrency = 1 then @cExchangeRate_1 when O.iCurrency = 2 then @cExchangeRate_2 else ifnull(O.cExchangeRate, 1) end * case when ifnull(O.bPriceWithNoVat, 0) = 1 then 1 else 1 / (1 + @cVat / 100.0) end) AS cAmountNoVat,
 sum(ifnull(A.cAdds, 0) * case when O.iCurrency = @iCountryCurrency then 1 when O.iCurrency = 1 then @cExchangeRate_1 when O.iCurrency = 2 then @cExchangeRate_2 else ifnull(O.cExchangeRate, 1) end * case when ifnull(O.bPriceWithNoVat, 0) = 1 then 1 else 1 / (1 + @cVat / 100.0) end * ifnull(PL.cPropertyOwnerPercent, 0) / 100) AS cPropertyOwner
FROM tblSIRoomsNames AS RN LEFT JOIN tblJoins AS J3_POwner ON J3_POwner.iItemId = RN.iItemId AND J3_POwner.iJoinType = 4 AND J3_POwner.iRightId = RN.iRoomId AND J3_POwner.bActive = 1
 INNER JOIN Reservations AS R ON R.iItemId = RN.iItemId AND R.iRoomId = RN.iRoomId
 INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
 INNER JOIN Adds AS A ON A.iItemId = R.iItemId AND A.iReservationLineId = R.iLineId
 LEFT JOIN ItemExtrasPriceList AS PL ON PL.iItemId = A.iItemId AND PL.iExtraId = A.iExtraId
WHERE (@bHeadOffice = 1 OR RN.iItemId = @iItemId) AND O.iStatus = 1 AND R.iLineStatus = 1 AND A.iLineStatus = 1 AND @bByInvoices = 0
 AND case when A.dtValue = '2000-01-01' then R.dtStart else A.dtValue end BETWEEN '@dtStart' AND '@dtEnd'
GROUP BY RN.iItemId, RN.iRoomId, RN.sRoomName, J3_POwner.iLeftId, A.iExtraId, PL.sDesc
ORDER BY RN.iItemId, RN.iRoomId, A.iExtraId
