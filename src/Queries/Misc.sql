SELECT RN.iItemId, RN.iSubItemId, RN.iRoomId, RN.sRoomName, ifnull(RN.iSort, 0) AS iSort, ifnull(RN.iBlockSort, 0) AS iBlockSort, RN.iCategories, ifnull(RN.cPropertyOwnerPercent, 0) AS cPropertyOwnerPercent, ifnull(RN.cManagementFee, 0) AS cManagementFee, 0 AS iRoomGroup, 0 AS iPropertyOwnerId, ifnull(RN.iSonRoomId, 0) AS iSonRoomId
FROM tblSIRoomsNames AS RN
WHERE RN.iSubItemId = @iSubItemId
ORDER BY RN.iSort, RN.iRoomId
~
SELECT C.iItemId, C.iClientId, replace(C.sFullName, '&amp;', '&') AS sFullName, C.sTel1, C.sTel2, C.sEmailAdd
FROM Clients AS C INNER JOIN Items AS I ON I.iParentItemId = C.iItemId
WHERE I.iItemId = @iItemId
ORDER BY C.sFullName
~
SELECT C.iItemId, C.iClientId, replace(C.sFullName, '&amp;', '&') AS sFullName, C.sTel1, C.sTel2, C.sEmailAdd
FROM Clients AS C INNER JOIN Items AS I ON I.iParentItemId = C.iItemId
WHERE I.iItemId = @iItemId AND (C.sFullName LIKE '%@sName%' OR C.sTel1 LIKE '%@sName%' OR C.sTel2 LIKE '%@sName%')
ORDER BY C.sFullName
~
SELECT C.iItemId, C.iClientId, replace(C.sFullName, '&amp;', '&') AS sFullName, C.sTel1, C.sTel2, C.sEmailAdd
FROM Clients AS C INNER JOIN Items AS I ON I.iParentItemId = C.iItemId
WHERE I.iItemId = @iItemId AND C.sFullName LIKE '%@sName1%' AND C.sFullName LIKE '%@sName2%'
ORDER BY C.sFullName
~
~
SELECT I.iItemId, I.sName, I.iParentItemId, I.iRealParentItemId, I.iChainStatus, I.iFlag, I.iSort, I.iLicenseType, I.iItemType, I.iInvoiceItemId, I.iItem_PropertyOwnerId
FROM Items AS I
~
~
SELECT EX.*
FROM ItemExtrasPriceList AS EX
WHERE EX.iItemId = @iItemId
ORDER BY EX.iSort, EX.iExtraId
~
~
~
~
~
~
SELECT R.*
FROM Reservations AS R
WHERE (@bHeadOffice = 1 OR R.iItemId = @iItemId) AND R.iLineType = 0 AND R.iStatus = 1 AND R.iLineStatus = 1 AND R.dtStart <= '@dtEnd' AND R.dtEnd >= '@dtStart'
ORDER BY R.iItemId, R.dtStart, R.iLineId
~
~
~
~
~
~
~
~
~
~
~
~
~
~
~
~
SELECT R.iSubItemId, R.dtStart, R.dtEnd, ifnull(SI.bDorm, 0) AS bDorm, ifnull(SI.iQty, 0) AS iRoomsOrBeds, ifnull(R.iAdults, 0) + ifnull(R.iChilds, 0) AS iQty
FROM Reservations AS R INNER JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId
WHERE R.iItemId = @iItemId AND R.iLineType = 0 AND R.iStatus = 1 AND R.iLineStatus = 1 AND R.dtEnd >= R.dtStart AND R.dtStart <= '@dtEnd' AND R.dtEnd >= '@dtStart'
~
~
~
~
SELECT H.*
FROM Holidays AS H
WHERE (H.iItemId = 0 OR H.iItemId = @iParentItemId OR H.iItemId = @iItemId) AND H.dtStart <= '@dtEnd' AND H.dtEnd >= '@dtStart'
ORDER BY H.dtStart
~
~
SELECT R.*
FROM Reservations AS R INNER JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId
WHERE (@bHeadOffice = 1 OR R.iItemId = @iItemId) AND (@iItemBranchId = 0 OR SI.iItemBranchId = @iItemBranchId) AND R.iLineType = 0 AND R.iStatus = 1 AND R.iLineStatus = 1 AND R.dtStart <= '@dtEnd' AND R.dtEnd >= '@dtStart'
ORDER BY R.iItemId, R.dtStart, R.iLineId
~
~
~
~
~
~
~
~
~
~
~
~
SELECT iItemId, iCouponId, sDesc, ifnull(bActive, 0) AS bActive, ifnull(bMyCoupon, 0) AS bMyCoupon, ifnull(cCouponValue, 0) AS cCouponValue, ifnull(iCouponCompanyId, 0) AS iCouponCompanyId, ifnull(iFlag, 0) AS iFlag, ifnull(iCouponType, 0) AS iCouponType, dtStart, dtEnd, sBenefitId, sCouponCode
FROM CouponTypes
WHERE (@bHeadOffice = 1 OR iItemId = @iItemId)
ORDER BY iItemId, iCouponId
~
SELECT min(O.dtStart) AS dtStart, max(O.dtStart) AS dtEnd
FROM Orders AS O
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iLineType = @iLineType
~
SELECT IH.iInvoiceInternalKey, IH.cAmount AS cTotal
FROM InvoiceHeader AS IH INNER JOIN InvoiceTender AS IT ON IT.iItemId = IH.iItemId AND IT.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iItemId = @iItemId AND IH.iInvoiceType <> 2 AND IH.iHPIndex = @iHPIndex AND IH.dtCreated >= '@dtStart' AND IH.dtCreated < '@dtEnd'
ORDER BY IH.iInvoiceInternalKey
~
SELECT IL.*, IH.iHPIndex, IH.iInvoiceType, IH.iInvoiceId, IH.iClientId, IH.iOrderId, IH.iRoomId, IH.iAttribution, IH.bPrint, IH.dtCreated, IH.dtValue, IH.dtPayment, IH.cAdvance, IH.bClientNoVat, IH.bPriceWithNoVat, IH.iTenderCurrency, IH.iReservationsLineId, IH.iCashRegistrNo, IH.sRemark, IH.sInvFixedDetails
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iItemId = @iItemId AND (@iResItemId = 0 OR IH.iResItemId = @iResItemId) AND (@iExtraId = 0 OR IL.iItemInternalKey = @iExtraId)
AND (((@iMinInvoiceInternalKey > 0 OR @iMaxInvoiceInternalKey > 0) AND IH.iInvoiceInternalKey >= @iMinInvoiceInternalKey AND (@iMaxInvoiceInternalKey = 0 OR IH.iInvoiceInternalKey <= @iMaxInvoiceInternalKey))
OR (@iMinInvoiceInternalKey = 0 AND @iMaxInvoiceInternalKey = 0 AND @bBydtValue = 0 AND substr(IH.dtCreated, 1, 10) BETWEEN '@dtStart' AND '@dtEnd')
OR (@iMinInvoiceInternalKey = 0 AND @iMaxInvoiceInternalKey = 0 AND @bBydtValue = 1 AND substr(IH.dtValue, 1, 10) BETWEEN '@dtStart' AND '@dtEnd'))
ORDER BY IH.iInvoiceInternalKey, IL.iLineId
~
SELECT IT.*, IH.iResItemId, IH.iHPIndex, IH.iInvoiceType, IH.iInvoiceId, IH.iClientId, IH.iOrderId, IH.iRoomId, IH.iAttribution, IH.bPrint, IH.dtCreated, IH.dtValue, IH.dtPayment, IH.iCashRegistrNo
FROM InvoiceHeader AS IH INNER JOIN InvoiceTender AS IT ON IT.iItemId = IH.iItemId AND IT.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iItemId = @iItemId
AND ((@iTenderLineId > 0 AND IT.iLineId = @iTenderLineId)
OR (@iTenderLineId = 0 AND (@iMinInvoiceInternalKey > 0 OR @iMaxInvoiceInternalKey > 0) AND IH.iInvoiceInternalKey >= @iMinInvoiceInternalKey AND (@iMaxInvoiceInternalKey = 0 OR IH.iInvoiceInternalKey <= @iMaxInvoiceInternalKey))
OR (@iTenderLineId = 0 AND @iMinInvoiceInternalKey = 0 AND @iMaxInvoiceInternalKey = 0 AND @bBydtValue = 0 AND substr(IH.dtCreated, 1, 10) BETWEEN '@dtStart' AND '@dtEnd')
OR (@iTenderLineId = 0 AND @iMinInvoiceInternalKey = 0 AND @iMaxInvoiceInternalKey = 0 AND @bBydtValue = 1 AND substr(IH.dtValue, 1, 10) BETWEEN '@dtStart' AND '@dtEnd'))
ORDER BY IH.iInvoiceInternalKey, IT.iLineId
~
SELECT IH.*
FROM InvoiceHeader AS IH
WHERE IH.iItemId = @iItemId AND (@iResItemId = 0 OR IH.iResItemId = @iResItemId)
AND (((@iMinInvoiceInternalKey > 0 OR @iMaxInvoiceInternalKey > 0) AND IH.iInvoiceInternalKey >= @iMinInvoiceInternalKey AND (@iMaxInvoiceInternalKey = 0 OR IH.iInvoiceInternalKey <= @iMaxInvoiceInternalKey))
OR (@iMinInvoiceInternalKey = 0 AND @iMaxInvoiceInternalKey = 0 AND @bBydtValue = 0 AND substr(IH.dtCreated, 1, 10) BETWEEN '@dtStart' AND '@dtEnd')
OR (@iMinInvoiceInternalKey = 0 AND @iMaxInvoiceInternalKey = 0 AND @bBydtValue = 1 AND substr(IH.dtValue, 1, 10) BETWEEN '@dtStart' AND '@dtEnd'))
ORDER BY IH.iInvoiceInternalKey
