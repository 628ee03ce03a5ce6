SELECT O.iItemId, O.iOrderId, O.iLineType, O.iStatus, O.iClientId, O.iPayClientId, O.iAgentId, O.iContactId, O.iCurrency, O.cExchangeRate, O.bPriceWithNoVat, O.bPaid, O.cPrice, O.cDiscount, O.dtStart, O.dtCreated, O.sRemark, O.sAgentOrderId, O.iBoardBase, replace(C.sFullName, '&amp;', '&') AS sClientFullName, C.sTel1 AS sClientTel1, C.sTel2 AS sClientTel2, C.sEmailAdd AS sClientEmailAdd, C.sAddress AS sClientAddress, ifnull(IL.sName, I.sName) AS sItemName, @iLang AS iLang,
(SELECT min(R.dtStart) FROM Reservations AS R WHERE R.iItemId = O.iItemId AND R.iOrderId = O.iOrderId AND R.iLineType = O.iLineType AND R.iLineStatus = 1) AS dtCheckIn,
(SELECT date(max(R.dtEnd), '+1 day') FROM Reservations AS R WHERE R.iItemId = O.iItemId AND R.iOrderId = O.iOrderId AND R.iLineType = O.iLineType AND R.iLineStatus = 1) AS dtCheckOut
FROM Orders AS O INNER JOIN Items AS I ON I.iItemId = O.iItemId
LEFT JOIN ItemsLang AS IL ON IL.iItemId = I.iItemId AND IL.iLang = @iLang
LEFT JOIN Clients AS C ON C.iItemId = I.iParentItemId AND C.iClientId = O.iClientId
WHERE O.iItemId = @iItemId AND O.iOrderId = @iOrderId AND O.iLineType = @iLineType
~
SELECT R.iItemId, R.iLineId, R.iOrderId, R.iResLineId, R.iSubItemId, ifnull(SL.sName, SI.sName) AS sSubItemName, R.iRoomId, RN.sRoomName, R.dtStart, R.dtEnd, date(R.dtEnd, '+1 day') AS dtCheckOut, CAST(julianday(R.dtEnd) - julianday(R.dtStart) + 1 AS INTEGER) AS iNights, R.iAdults, R.iChilds, R.iInfants, R.cUnitPrice, R.cDiscount, R.cPrice, CAST(0 AS REAL) AS cPaid, R.iBoardBase, R.sCheckInTime, R.sCheckOutTime, R.sRemark
/*bWithRoomingList , ifnull(RL.sClientName, '') AS sClientName, ifnull(RL.bStaff, 0) AS bStaff, ifnull(RL.iNoVat, 0) AS iNoVat bWithRoomingList*/
FROM Reservations AS R LEFT JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId
LEFT JOIN SubItemsLang AS SL ON SL.iItemId = R.iItemId AND SL.iSubItemId = R.iSubItemId AND SL.iLang = @iLang
LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = R.iItemId AND RN.iRoomId = R.iRoomId
/*bWithRoomingList LEFT JOIN RoomingList AS RL ON RL.iItemId = R.iItemId AND RL.iReservationsLineId = R.iLineId bWithRoomingList*/
WHERE R.iItemId = @iItemId AND R.iOrderId = @iOrderId AND R.iLineType = @iLineType AND R.iLineStatus = 1
ORDER BY R.iResLineId, R.dtStart, R.iLineId
~
SELECT A.iItemId, A.iLineId, A.iOrderId, A.iReservationLineId, A.iResLineId, A.iExtraId, ifnull(PL.sDesc, A.sAdds) AS sDesc, A.sAdds, A.iQty, A.iQty_Adult, A.iQty_Child, A.cUnitPrice, A.cDiscount, A.cAdds, A.dtValue, A.sRemark, A.iPackageId, A.bIsPackageHeader, ifnull(PL.iExtraType, 0) AS iExtraType, 0 AS bIsActivity
/*bWithCPaidReciepts , ifnull(P.cPaid_Reciepts, 0) AS cPaid bWithCPaidReciepts*/
/*bWithCPaidInvoices , ifnull(P.cPaid_Inv, 0) AS cPaid bWithCPaidInvoices*/
FROM Adds AS A LEFT JOIN ItemExtrasPriceList AS PL ON PL.iItemId = A.iItemId AND PL.iExtraId = A.iExtraId
/*bWithCPaidTbls LEFT JOIN (SELECT IL.iResItemId, IL.iRefId, sum(CASE WHEN IH.iInvoiceType = 2 THEN IL.cAmount ELSE 0 END) AS cPaid_Reciepts, sum(CASE WHEN IH.iInvoiceType <> 2 THEN IL.cAmount ELSE 0 END) AS cPaid_Inv FROM InvoiceLines AS IL INNER JOIN InvoiceHeader AS IH ON IH.iItemId = IL.iItemId AND IH.iInvoiceInternalKey = IL.iInvoiceInternalKey WHERE IL.iRefType = 2 GROUP BY IL.iResItemId, IL.iRefId) AS P ON P.iResItemId = A.iItemId AND P.iRefId = A.iLineId bWithCPaidTbls*/
WHERE A.iItemId = @iItemId AND A.iOrderId = @iOrderId AND A.iLineType = @iLineType AND A.iLineStatus = 1 AND 1 = 1 AND (@bIsConfirmation = 0 OR ifnull(A.iPackageParentLineId, 0) = 0)
ORDER BY A.iReservationLineId, A.dtValue, A.iLineId
~
SELECT A.iItemId, A.iLineId, A.iOrderId, A.iReservationLineId, A.iResLineId, A.iExtraId, ifnull(PL.sDesc, A.sAdds) AS sDesc, A.sAdds, A.iQty, A.iQty_Adult, A.iQty_Child, A.cUnitPrice, A.cDiscount, A.cAdds, A.dtValue, A.sRemark, A.iPackageId, A.bIsPackageHeader, ifnull(PL.iExtraType, 0) AS iExtraType, 0 AS bIsActivity
/*bWithCPaidReciepts , ifnull(P.cPaid_Reciepts, 0) AS cPaid bWithCPaidReciepts*/
/*bWithCPaidInvoices , ifnull(P.cPaid_Inv, 0) AS cPaid bWithCPaidInvoices*/
FROM Adds AS A LEFT JOIN ItemExtrasPriceList AS PL ON PL.iItemId = A.iItemId AND PL.iExtraId = A.iExtraId
/*bWithCPaidTbls LEFT JOIN (SELECT IL.iResItemId, IL.iRefId, sum(CASE WHEN IH.iInvoiceType = 2 THEN IL.cAmount ELSE 0 END) AS cPaid_Reciepts, sum(CASE WHEN IH.iInvoiceType <> 2 THEN IL.cAmount ELSE 0 END) AS cPaid_Inv FROM InvoiceLines AS IL INNER JOIN InvoiceHeader AS IH ON IH.iItemId = IL.iItemId AND IH.iInvoiceInternalKey = IL.iInvoiceInternalKey WHERE IL.iRefType = 2 GROUP BY IL.iResItemId, IL.iRefId) AS P ON P.iResItemId = A.iItemId AND P.iRefId = A.iLineId bWithCPaidTbls*/
WHERE A.iItemId = @iItemId AND A.iOrderId = @iOrderId AND A.iLineType = @iLineType AND A.iLineStatus = 1 AND A.iReservationLineId = @iReservationLineId AND (@bIsConfirmation = 0 OR ifnull(A.iPackageParentLineId, 0) = 0)
ORDER BY A.iReservationLineId, A.dtValue, A.iLineId
~
SELECT R.iItemId, R.iSubItemId, ifnull(SL.sName, SI.sName) AS sSubItemName, count(R.iLineId) AS iRooms, sum(R.iAdults) AS iAdults, sum(R.iChilds) AS iChilds, sum(R.iInfants) AS iInfants, sum(R.cPrice) AS cPrice, min(R.dtStart) AS dtStart, max(R.dtEnd) AS dtEnd, date(max(R.dtEnd), '+1 day') AS dtCheckOut
FROM Reservations AS R LEFT JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId
LEFT JOIN SubItemsLang AS SL ON SL.iItemId = R.iItemId AND SL.iSubItemId = R.iSubItemId AND SL.iLang = @iLang
WHERE R.iItemId = @iItemId AND R.iOrderId = @iOrderId AND R.iLineType = @iLineType AND R.iLineStatus = 1
GROUP BY R.iItemId, R.iSubItemId, ifnull(SL.sName, SI.sName) /*NotbCycleRes , R.dtStart, R.dtEnd NotbCycleRes*/
ORDER BY min(R.dtStart), R.iSubItemId
~
~
SELECT MT.iItemId, MT.iAddsLineId, MT.dtDate, MT.iAdults, MT.iChilds, MT.iSeat
FROM AddsMealsTiming AS MT
WHERE MT.iItemId = @iItemId AND MT.iAddsLineId = @iAddsLineId
ORDER BY MT.dtDate
~
SELECT RLL.iItemId, RLL.iReservationLineId, RLL.iLineId, RLL.iCouponItemId, RLL.iValue AS iCouponId, RLL.sValue AS sCouponNo, RLL.iCouponInvoiceId, CT.sDesc, CT.cCouponValue
FROM ResLinesLines AS RLL LEFT JOIN CouponTypes AS CT ON CT.iItemId = RLL.iCouponItemId AND CT.iCouponId = RLL.iValue
WHERE RLL.iItemId = @iItemId AND RLL.iReservationLineId = @iLineId AND ifnull(RLL.iCouponItemId, 0) > 0
ORDER BY RLL.iLineId
~
SELECT I.iItemId, ifnull(IL.sName, I.sName) AS sName, ifnull(IL.sCityName, I.sCityName) AS sCityName, I.sTel1, I.sTel2, I.sEmailAdd, I.sHPNumber, @iLang AS iLang
FROM Items AS I LEFT JOIN ItemsLang AS IL ON IL.iItemId = I.iItemId AND IL.iLang = @iLang
WHERE I.iItemId = @iItemId
~
SELECT I.iItemId, B.iItemBranchId, ifnull(B.sName, I.sName) AS sName, ifnull(B.sCityName, I.sCityName) AS sCityName, ifnull(B.sTel1, I.sTel1) AS sTel1, ifnull(B.sTel2, I.sTel2) AS sTel2, B.sFax, I.sEmailAdd, I.sHPNumber, @iLang AS iLang
FROM Items AS I INNER JOIN ItemBranches AS B ON B.iItemId = I.iItemId
WHERE I.iItemId = @iItemId AND B.iItemBranchId = @iItemBranchId
~
SELECT IL.iRefId AS iReservationsLineId, ifnull(IH.iCurrency, 0) AS iCurrency, sum(CASE WHEN IH.iInvoiceType = 2 THEN IL.cAmount - CASE WHEN @O_bPriceWithNoVat = 1 THEN ifnull(IL.cVat, 0) ELSE 0 END ELSE 0 END) AS cPaid_Reciepts, sum(CASE WHEN IH.iInvoiceType <> 2 THEN IL.cAmount - CASE WHEN @O_bPriceWithNoVat = 1 THEN ifnull(IL.cVat, 0) ELSE 0 END ELSE 0 END) AS cPaid_Inv
FROM InvoiceLines AS IL INNER JOIN InvoiceHeader AS IH ON IH.iItemId = IL.iItemId AND IH.iInvoiceInternalKey = IL.iInvoiceInternalKey
INNER JOIN Reservations AS R ON R.iItemId = IL.iResItemId AND R.iLineId = IL.iRefId
WHERE IL.iRefType = 1 AND R.iItemId = @iItemId AND R.iOrderId = @iOrderId AND R.iLineType = @iLineType
GROUP BY IL.iRefId, ifnull(IH.iCurrency, 0)
