/* RptOrdersDebits_2: what active orders owe, per order. [0] rooms, [1] extras, [2] invoices (not receipts),
   [3] invoices made for several orders (lines with base document 100), [4] the lines of one of them,
   [5] coupons, [6] opening credits (invoice), [7] [8] [9] the monthly orders' rooms, extras, invoices,
   [10] receipts, [11] (none), [12] opening credits (receipt), [13] coupons by coupon company, [14] coupons
   per order, [15] their lines. An order counts from its dtStart in @dtStart..@dtEnd and is due when it
   has started (pay on check-in) or checked out (pay on check-out) by @dtNow; a monthly order counts when
   its stay overlaps the period. Every WHERE has O (or IL in [3]) in scope. */
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, O.iCurrency, O.cExchangeRate, sum(R.cPrice) AS cAmount
FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND R.iLineStatus = 1 AND ifnull(O.bMonthly, 0) = 0
 AND O.dtStart >= '@dtStart' AND O.dtStart <= '@dtEnd'
 AND ((@bPayOnCheckIn = 1 AND O.dtStart <= '@dtNow') OR (@bPayOnCheckOut = 1 AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) <= '@dtNow'))
GROUP BY O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, O.iCurrency, O.cExchangeRate
ORDER BY O.iItemId, O.iOrderId
~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, O.iCurrency, O.cExchangeRate, sum(ifnull(A.cAdds, 0)) AS cAmount
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND A.iLineStatus = 1 AND ifnull(A.bCoupon, 0) = 0 AND ifnull(A.iCouponId, 0) = 0 AND ifnull(O.bMonthly, 0) = 0
 AND O.dtStart >= '@dtStart' AND O.dtStart <= '@dtEnd'
 AND ((@bPayOnCheckIn = 1 AND O.dtStart <= '@dtNow') OR (@bPayOnCheckOut = 1 AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) <= '@dtNow'))
GROUP BY O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, O.iCurrency, O.cExchangeRate
ORDER BY O.iItemId, O.iOrderId
~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, O.iCurrency, O.cExchangeRate, count(IH.iInvoiceInternalKey) AS iDocs, sum(ifnull(IH.cAmount, 0)) AS cAmount
FROM InvoiceHeader AS IH INNER JOIN Orders AS O ON O.iItemId = IH.iResItemId AND O.iOrderId = IH.iOrderId
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND ifnull(IH.iInvoiceType, 0) <> 2 AND ifnull(O.bMonthly, 0) = 0
 AND O.dtStart >= '@dtStart' AND O.dtStart <= '@dtEnd'
 AND ((@bPayOnCheckIn = 1 AND O.dtStart <= '@dtNow') OR (@bPayOnCheckOut = 1 AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) <= '@dtNow'))
GROUP BY O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, O.iCurrency, O.cExchangeRate
ORDER BY O.iItemId, O.iOrderId
~
SELECT IL.iResItemId AS iItemId, IL.iBaseDocId AS iOrderId, O.iLineType, O.iClientId, IH.iItemId AS iInvoiceItemId, IH.iInvoiceInternalKey, IH.iInvoiceId, IH.dtCreated, sum(ifnull(IL.cAmount, 0)) AS cAmount
FROM InvoiceLines AS IL INNER JOIN InvoiceHeader AS IH ON IH.iItemId = IL.iItemId AND IH.iInvoiceInternalKey = IL.iInvoiceInternalKey
 INNER JOIN Orders AS O ON O.iItemId = IL.iResItemId AND O.iOrderId = IL.iBaseDocId AND O.iLineType = 0
WHERE (@bHeadOffice = 1 OR IL.iResItemId = @iItemId) AND IL.iBaseDocType = 100 AND ifnull(IH.iOrderId, 0) = 0 AND IH.dtCreated >= '@dtCreated' AND O.iStatus = 1
 AND O.dtStart >= '@dtStart' AND O.dtStart <= '@dtEnd'
 AND ((@bPayOnCheckIn = 1 AND O.dtStart <= '@dtNow') OR (@bPayOnCheckOut = 1 AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) <= '@dtNow'))
GROUP BY IL.iResItemId, IL.iBaseDocId, O.iLineType, O.iClientId, IH.iItemId, IH.iInvoiceInternalKey, IH.iInvoiceId, IH.dtCreated
ORDER BY IL.iResItemId, IL.iBaseDocId, IH.iInvoiceInternalKey
~
SELECT IL.iItemId AS iInvoiceItemId, IL.iInvoiceInternalKey, IL.iLineId, IL.iResItemId, IL.iBaseDocId AS iOrderId, IL.sDesc, IL.iQty, IL.cUnitPrice, IL.cAmount
FROM InvoiceLines AS IL
WHERE IL.iItemId = @iItemId AND IL.iInvoiceInternalKey = @iInvoiceInternalKey AND IL.iResItemId = @iResItemId AND IL.iBaseDocType = 100 AND IL.iBaseDocId = @iOrderId
ORDER BY IL.iLineId
~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, O.iCurrency, O.cExchangeRate, count(A.iLineId) AS iCoupons, sum(ifnull(A.cAdds, 0)) AS cAmount
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND A.iLineStatus = 1 AND (ifnull(A.bCoupon, 0) = 1 OR ifnull(A.iCouponId, 0) > 0)
 AND O.dtStart >= '@dtStart' AND O.dtStart <= '@dtEnd'
 AND ((@bPayOnCheckIn = 1 AND O.dtStart <= '@dtNow') OR (@bPayOnCheckOut = 1 AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) <= '@dtNow'))
GROUP BY O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, O.iCurrency, O.cExchangeRate
ORDER BY O.iItemId, O.iOrderId
~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, O.iCurrency, O.cExchangeRate, sum(ifnull(COC.cInvoice, 0)) AS cAmount
FROM ClientOpeningCredits AS COC INNER JOIN Orders AS O ON O.iOrderId = COC.iOrderId AND O.iLineType = 0
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND ifnull(COC.cInvoice, 0) <> 0
 AND O.dtStart >= '@dtStart' AND O.dtStart <= '@dtEnd'
 AND ((@bPayOnCheckIn = 1 AND O.dtStart <= '@dtNow') OR (@bPayOnCheckOut = 1 AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) <= '@dtNow'))
GROUP BY O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, O.iCurrency, O.cExchangeRate
ORDER BY O.iItemId, O.iOrderId
~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, O.iCurrency, O.cExchangeRate, sum(R.cPrice) AS cAmount
FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND R.iLineStatus = 1 AND ifnull(O.bMonthly, 0) = 1
 AND O.dtStart <= '@dtEnd' AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) > '@dtStart'
GROUP BY O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, O.iCurrency, O.cExchangeRate
ORDER BY O.iItemId, O.iOrderId
~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, O.iCurrency, O.cExchangeRate, sum(ifnull(A.cAdds, 0)) AS cAmount
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND A.iLineStatus = 1 AND ifnull(A.bCoupon, 0) = 0 AND ifnull(A.iCouponId, 0) = 0 AND ifnull(O.bMonthly, 0) = 1
 AND O.dtStart <= '@dtEnd' AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) > '@dtStart'
GROUP BY O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, O.iCurrency, O.cExchangeRate
ORDER BY O.iItemId, O.iOrderId
~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, O.iCurrency, O.cExchangeRate, count(IH.iInvoiceInternalKey) AS iDocs, sum(ifnull(IH.cAmount, 0)) AS cAmount
FROM InvoiceHeader AS IH INNER JOIN Orders AS O ON O.iItemId = IH.iResItemId AND O.iOrderId = IH.iOrderId
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND ifnull(IH.iInvoiceType, 0) <> 2 AND ifnull(O.bMonthly, 0) = 1
 AND O.dtStart <= '@dtEnd' AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) > '@dtStart'
GROUP BY O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, O.iCurrency, O.cExchangeRate
ORDER BY O.iItemId, O.iOrderId
~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, O.iCurrency, O.cExchangeRate, count(IH.iInvoiceInternalKey) AS iDocs, sum(ifnull(IH.cAmount, 0)) AS cAmount
FROM InvoiceHeader AS IH INNER JOIN Orders AS O ON O.iItemId = IH.iResItemId AND O.iOrderId = IH.iOrderId
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND ifnull(IH.iInvoiceType, 0) = 2
 AND O.dtStart >= '@dtStart' AND O.dtStart <= '@dtEnd'
 AND ((@bPayOnCheckIn = 1 AND O.dtStart <= '@dtNow') OR (@bPayOnCheckOut = 1 AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) <= '@dtNow'))
GROUP BY O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, O.iCurrency, O.cExchangeRate
ORDER BY O.iItemId, O.iOrderId
~

~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) AS dtCheckOut, O.iCurrency, O.cExchangeRate, sum(ifnull(COC.cReciept, 0)) AS cAmount
FROM ClientOpeningCredits AS COC INNER JOIN Orders AS O ON O.iOrderId = COC.iOrderId AND O.iLineType = 0
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND ifnull(COC.cReciept, 0) <> 0
 AND O.dtStart >= '@dtStart' AND O.dtStart <= '@dtEnd'
 AND ((@bPayOnCheckIn = 1 AND O.dtStart <= '@dtNow') OR (@bPayOnCheckOut = 1 AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) <= '@dtNow'))
GROUP BY O.iItemId, O.iOrderId, O.iLineType, O.iClientId, O.iPayClientId, O.dtStart, O.iCurrency, O.cExchangeRate
ORDER BY O.iItemId, O.iOrderId
~
SELECT CT.iCouponCompanyId, count(A.iLineId) AS iCoupons, sum(ifnull(A.cAdds, 0)) AS cAmount
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
 INNER JOIN CouponTypes AS CT ON CT.iCouponId = A.iCouponId AND CT.iItemId = A.iItemId
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND A.iLineStatus = 1
 AND O.dtStart >= '@dtStart' AND O.dtStart <= '@dtEnd'
GROUP BY CT.iCouponCompanyId
ORDER BY CT.iCouponCompanyId
~
SELECT O.iItemId, O.iOrderId, O.iLineType, O.iClientId, ifnull(A.iCouponId, 0) AS iCouponId, count(A.iLineId) AS iCoupons, sum(ifnull(A.cAdds, 0)) AS cAmount
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND A.iLineStatus = 1 AND (ifnull(A.bCoupon, 0) = 1 OR ifnull(A.iCouponId, 0) > 0)
 AND O.dtStart >= '@dtStart' AND O.dtStart <= '@dtEnd'
 AND ((@bPayOnCheckIn = 1 AND O.dtStart <= '@dtNow') OR (@bPayOnCheckOut = 1 AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) <= '@dtNow'))
GROUP BY O.iItemId, O.iOrderId, O.iLineType, O.iClientId, ifnull(A.iCouponId, 0)
ORDER BY O.iItemId, O.iOrderId, iCouponId
~
SELECT O.iItemId, O.iOrderId, O.iLineType, A.iLineId, ifnull(A.iCouponId, 0) AS iCouponId, A.sCouponNo, A.sAdds, ifnull(A.cAdds, 0) AS cAmount, A.dtValue
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
WHERE (@bHeadOffice = 1 OR O.iItemId = @iItemId) AND O.iStatus = 1 AND A.iLineStatus = 1 AND (ifnull(A.bCoupon, 0) = 1 OR ifnull(A.iCouponId, 0) > 0)
 AND O.dtStart >= '@dtStart' AND O.dtStart <= '@dtEnd'
 AND ((@bPayOnCheckIn = 1 AND O.dtStart <= '@dtNow') OR (@bPayOnCheckOut = 1 AND ifnull((SELECT date(max(R2.dtEnd), '+1 day') FROM Reservations AS R2 WHERE R2.iItemId = O.iItemId AND R2.iOrderId = O.iOrderId AND R2.iLineType = O.iLineType AND R2.iLineStatus = 1), O.dtStart) <= '@dtNow'))
ORDER BY O.iItemId, O.iOrderId, A.iLineId
