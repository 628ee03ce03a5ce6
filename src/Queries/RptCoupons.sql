~
~
SELECT RLL.iItemId, R.iOrderId, RLL.iReservationLineId, RLL.iLineId, R.iSubItemId, R.iRoomId, RLL.iValue AS iCouponId, RLL.sValue AS sCouponNo, CT.sDesc, ifnull(CT.cCouponValue, 0) AS cCouponValue, R.dtStart, R.dtEnd, ifnull(RLL.iCouponInvoiceId, 0) AS iCouponInvoiceId, IH.iInvoiceId, IH.dtCreated AS dtInvoice
FROM ResLinesLines AS RLL
INNER JOIN Reservations AS R ON R.iItemId = RLL.iItemId AND R.iLineId = RLL.iReservationLineId
INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
LEFT JOIN CouponTypes AS CT ON CT.iItemId = CASE WHEN ifnull(RLL.iCouponItemId, 0) = 0 THEN RLL.iItemId ELSE RLL.iCouponItemId END AND CT.iCouponId = RLL.iValue
LEFT JOIN InvoiceHeader AS IH ON IH.iItemId = @iInvoiceItemId AND IH.iInvoiceInternalKey = RLL.iCouponInvoiceId
WHERE RLL.iItemId = @iItemId AND RLL.iLineType = 1 AND R.iLineType = 0 AND R.iLineStatus = 1 AND O.iStatus = 1
AND ((@bValByRes = 1 AND R.dtStart BETWEEN '@dtStart' AND '@dtEnd') OR (@bValByRes = 0 AND substr(IH.dtCreated, 1, 10) BETWEEN '@dtStart' AND '@dtEnd'))
ORDER BY R.dtStart, R.iOrderId, RLL.iReservationLineId, RLL.iLineId
~
SELECT A.iItemId, A.iOrderId, A.iLineId, A.iExtraId, A.iCouponId, A.sCouponNo, CT.sDesc, ifnull(CT.cCouponValue, 0) AS cCouponValue, A.iQty, A.dtValue, ifnull(A.iCouponInvoiceId, 0) AS iCouponInvoiceId, IH.iInvoiceId, IH.dtCreated AS dtInvoice
FROM Adds AS A
LEFT JOIN CouponTypes AS CT ON CT.iItemId = A.iItemId AND CT.iCouponId = A.iCouponId
LEFT JOIN InvoiceHeader AS IH ON IH.iItemId = @iInvoiceItemId AND IH.iInvoiceInternalKey = A.iCouponInvoiceId
WHERE A.iItemId = @iItemId AND A.iLineStatus = 1 AND ifnull(A.iStatus, 1) = 1 AND A.iCouponId > 0
AND ifnull(IH.iCashRegistrNo, 0) = 0
AND ((@bValByRes = 1 AND A.dtValue BETWEEN '@dtStart' AND '@dtEnd') OR (@bValByRes = 0 AND substr(IH.dtCreated, 1, 10) BETWEEN '@dtStart' AND '@dtEnd'))
ORDER BY A.dtValue, A.iOrderId, A.iLineId
~
SELECT A.iItemId, A.iOrderId, A.iLineId, A.iExtraId, A.iCouponId, A.sCouponNo, CT.sDesc, ifnull(CT.cCouponValue, 0) AS cCouponValue, A.iQty, A.dtValue, ifnull(A.iCouponInvoiceId, 0) AS iCouponInvoiceId, IH.iInvoiceId, IH.dtCreated AS dtInvoice, IH.iCashRegistrNo
FROM Adds AS A
LEFT JOIN CouponTypes AS CT ON CT.iItemId = A.iItemId AND CT.iCouponId = A.iCouponId
LEFT JOIN InvoiceHeader AS IH ON IH.iItemId = @iInvoiceItemId AND IH.iInvoiceInternalKey = A.iCouponInvoiceId
WHERE A.iItemId = @iItemId AND A.iLineStatus = 1 AND ifnull(A.iStatus, 1) = 1 AND A.iCouponId > 0
AND IH.iCashRegistrNo > 0 AND substr(IH.dtCreated, 1, 10) BETWEEN '@dtStart' AND '@dtEnd'
ORDER BY IH.iCashRegistrNo, IH.dtCreated, A.iLineId
~
SELECT IL.iRefId, max(IL.iInvoiceInternalKey) AS iInvoiceInternalKey
FROM InvoiceHeader AS IH INNER JOIN InvoiceLines AS IL ON IL.iItemId = IH.iItemId AND IL.iInvoiceInternalKey = IH.iInvoiceInternalKey
WHERE IH.iItemId = @iItemId AND IL.iBaseDocType = @iBaseDocType AND IH.dtCreated > '@dtCreated'
GROUP BY IL.iRefId
