~
~
INSERT INTO Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iResLineId, iRoomId, iClientId, iStatus, iLineStatus, iRoomStatus, dtStart, dtEnd, cPrice, cUnitPrice, cDiscount, iAdults, iChilds, iInfants, bCoupon, bPaid, sCheckInTime, sCheckOutTime, dtRepl, dtUpdate, iUpdateBy, sRemark, sOperationRemark, iPackageId, bBlock, iBoardBase, sSeats, bForceOffLine, iCreatedBy, dtCreated, cMidaliaCommission)
SELECT iItemId, @iNewLineId, iOrderId, iLineType, iSubItemId, iResLineId, iRoomId, iClientId, iStatus, 0, iRoomStatus, dtStart, dtEnd, cPrice, cUnitPrice, cDiscount, iAdults, iChilds, iInfants, bCoupon, bPaid, sCheckInTime, sCheckOutTime, '@dtRepl', '@dtUpdate', @iUpdateBy, sRemark, sOperationRemark, iPackageId, bBlock, iBoardBase, sSeats, bForceOffLine, iCreatedBy, dtCreated, cMidaliaCommission
FROM Reservations
WHERE iItemId = @iItemId AND iLineId = @iLineId
~
~
~
~
~
SELECT ifnull(max(iLineId), 0)
FROM Reservations
WHERE iItemId = @iItemId
~
INSERT INTO Reservations (iItemId, iLineId, iOrderId, iLineType, iSubItemId, iResLineId, iRoomId, iClientId, iStatus, iLineStatus, iRoomStatus, dtStart, dtEnd, cPrice, cUnitPrice, cDiscount, iAdults, iChilds, iInfants, bCoupon, bPaid, sCheckInTime, sCheckOutTime, dtRepl, dtUpdate, iUpdateBy, sRemark, sOperationRemark, iPackageId, bBlock, iBoardBase, sSeats, bForceOffLine, iCreatedBy, dtCreated, cMidaliaCommission)
VALUES (@iItemId, @iLineId, @iOrderId, @iLineType, @iSubItemId, @iResLineId, @iRoomId, @iClientId, 1, @iLineStatus, @iRoomStatus, '@dtStart', '@dtEnd', @cLinePrice, @cUnitPrice, @cDiscount, @iAdults, @iChilds, @iInfants, @bCoupon, 0, '@sCheckInTime', '@sCheckOutTime', '@dtRepl', '@dtUpdate', @iUpdateBy, '@sRemark', '@sOperationRemark', @iPackageId, @bBlock, @iBoardBase, '', @bForceOffLine, @iCreatedBy, '@dtCreated', 0)
~
UPDATE Reservations
SET iSubItemId = @iSubItemId, iRoomId = @iRoomId, dtStart = '@dtStart', dtEnd = '@dtEnd', sCheckInTime = '@sCheckInTime', sCheckOutTime = '@sCheckOutTime', iAdults = @iAdults, iChilds = @iChilds, iInfants = @iInfants, cPrice = @cLinePrice, bCoupon = @bCoupon, iResLineId = @iResLineId, iClientId = @iClientId, sRemark = '@sRemark', sOperationRemark = '@sOperationRemark', cUnitPrice = @cUnitPrice, cDiscount = @cDiscount, iRoomStatus = @iRoomStatus, iPackageId = @iPackageId, bBlock = @bBlock, iBoardBase = @iBoardBase, iLineStatus = @iLineStatus, sSeats = '@sSeats', dtUpdate = '@dtUpdate', iUpdateBy = @iUpdateBy, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iLineId = @iLineId
~
~
~
SELECT A.iLineId, CASE WHEN PL.iExtraType = 2 THEN 1 ELSE 0 END AS bIsMeal, CASE WHEN ifnull(PL.bIsJoinActivity, 0) = 1 THEN 1 ELSE 0 END AS bIsScheduledActivity, A.dtValue
FROM Adds AS A LEFT JOIN ItemExtrasPriceList AS PL ON PL.iItemId = A.iItemId AND PL.iExtraId = A.iExtraId
WHERE A.iItemId = @iItemId AND A.iReservationLineId = @iReservationsLineId AND A.iLineStatus = 1
ORDER BY A.iLineId
~
UPDATE AddsMealsTiming
SET dtDate = date(dtDate, '@x days'), dtRepl = strftime('%Y-%m-%d %H:%M:%S', 'now', 'localtime')
WHERE iItemId = @iItemId AND iAddsLineId = @iAddsLineId
~
UPDATE Adds
SET dtValue = date(dtValue, '@x days'), dtRepl = strftime('%Y-%m-%d %H:%M:%S', 'now', 'localtime')
WHERE iItemId = @iItemId AND iLineId = @iAddsLineId
