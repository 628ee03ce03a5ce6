/* CStat3: income lines. [0] room lines (Reservations), [1] room extras (Adds of a room line),
   [2] reservation extras (Adds of the order, iResLineId = 99). Every WHERE has O in scope
   (the caller puts "WHERE O.iOrderId = n AND" in front). The default date filter is the
   service date (the nights, or the extra's dtValue; 2000-01-01 means the order's start) from
   @dtStart up to, not including, @dtEnd; ByDtDreated / ByDtStart take the order's dtCreated /
   dtStart instead. ProfitCenter splits by department; without it iDeptId is 0.
   ByTimePoint leaves out orders created after the period. */
SELECT R.iItemId, O.iOrderId, O.iLineType, R.iLineId, R.iResLineId, O.iClientId, R.iSubItemId, SI.sName AS sSubItemName, R.iRoomId,
 R.dtStart, date(R.dtEnd, '+1 day') AS dtCheckOut, CAST(julianday(R.dtEnd) - julianday(R.dtStart) + 1 AS INTEGER) AS iNights,
 O.iCurrency, O.cExchangeRate, R.cPrice, O.dtCreated, O.iStatus
FROM Reservations AS R INNER JOIN Orders AS O ON O.iItemId = R.iItemId AND O.iOrderId = R.iOrderId AND O.iLineType = R.iLineType
 LEFT JOIN SubItems AS SI ON SI.iItemId = R.iItemId AND SI.iSubItemId = R.iSubItemId
WHERE (@bHeadOffice = 1 OR R.iItemId = @iItemId) AND O.iStatus = 1 AND R.iLineStatus = 1
 AND (R.dtStart < '@dtEnd' AND R.dtEnd >= '@dtStart' /*ByDtDreated OR 1 = 1 ByDtDreated*/ /*ByDtStart OR 1 = 1 ByDtStart*/)
 /*ByDtDreated AND O.dtCreated >= '@dtStart' AND O.dtCreated < '@dtEnd' ByDtDreated*/
 /*ByDtStart AND O.dtStart >= '@dtStart' AND O.dtStart < '@dtEnd' ByDtStart*/
 /*ByTimePoint AND O.dtCreated < '@dtEnd' ByTimePoint*/
ORDER BY R.iItemId, O.iOrderId, R.iLineId
~
SELECT A.iItemId, O.iOrderId, O.iLineType, A.iLineId, A.iResLineId, A.iReservationLineId, O.iClientId, A.iExtraId, A.sAdds,
 0 /*ProfitCenter + ifnull(PL.iExtraType, 0) ProfitCenter*/ AS iDeptId, '' /*ProfitCenter || ifnull(ED.sDesc, '') ProfitCenter*/ AS sDeptDesc,
 ifnull(A.iQty, 0) AS iQty, ifnull(A.iQty_Child, 0) AS iQty_Childs, ifnull(A.cAdds, 0) AS cAmount, A.iCurrency,
 case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end AS dtValue, ifnull(A.sRemark, '') AS sAddsRemark
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
 LEFT JOIN ItemExtrasPriceList AS PL ON PL.iItemId = A.iItemId AND PL.iExtraId = A.iExtraId
 LEFT JOIN ExtrasDepartments AS ED ON ED.iItemId = PL.iItemId AND ED.iDeptId = PL.iExtraType
WHERE (@bHeadOffice = 1 OR A.iItemId = @iItemId) AND O.iStatus = 1 AND A.iLineStatus = 1 AND ifnull(A.iResLineId, 99) <> 99
 AND (@iExtraId = 0 OR A.iExtraId = @iExtraId)
 AND ((@bByPackages = 1 AND ifnull(A.iPackageParentLineId, 0) = 0) OR (@bByPackages = 0 AND ifnull(A.bIsPackageHeader, 0) = 0))
 AND (case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end >= '@dtStart' AND case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end < '@dtEnd' /*ByDtDreated OR 1 = 1 ByDtDreated*/ /*ByDtStart OR 1 = 1 ByDtStart*/)
 /*ByDtDreated AND O.dtCreated >= '@dtStart' AND O.dtCreated < '@dtEnd' ByDtDreated*/
 /*ByDtStart AND O.dtStart >= '@dtStart' AND O.dtStart < '@dtEnd' ByDtStart*/
 /*ByTimePoint AND O.dtCreated < '@dtEnd' ByTimePoint*/
ORDER BY A.iItemId, O.iOrderId, A.iLineId
~
SELECT A.iItemId, O.iOrderId, O.iLineType, A.iLineId, A.iResLineId, A.iReservationLineId, O.iClientId, A.iExtraId, A.sAdds,
 0 /*ProfitCenter + ifnull(PL.iExtraType, 0) ProfitCenter*/ AS iDeptId, '' /*ProfitCenter || ifnull(ED.sDesc, '') ProfitCenter*/ AS sDeptDesc,
 ifnull(A.iQty, 0) AS iQty, ifnull(A.iQty_Child, 0) AS iQty_Childs, ifnull(A.cAdds, 0) AS cAmount, A.iCurrency,
 case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end AS dtValue, ifnull(A.sRemark, '') AS sAddsRemark
FROM Adds AS A INNER JOIN Orders AS O ON O.iItemId = A.iItemId AND O.iOrderId = A.iOrderId AND O.iLineType = A.iLineType
 LEFT JOIN ItemExtrasPriceList AS PL ON PL.iItemId = A.iItemId AND PL.iExtraId = A.iExtraId
 LEFT JOIN ExtrasDepartments AS ED ON ED.iItemId = PL.iItemId AND ED.iDeptId = PL.iExtraType
WHERE (@bHeadOffice = 1 OR A.iItemId = @iItemId) AND O.iStatus = 1 AND A.iLineStatus = 1 AND ifnull(A.iResLineId, 99) = 99
 AND (@iExtraId = 0 OR A.iExtraId = @iExtraId)
 AND ((@bByPackages = 1 AND ifnull(A.iPackageParentLineId, 0) = 0) OR (@bByPackages = 0 AND ifnull(A.bIsPackageHeader, 0) = 0))
 AND (case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end >= '@dtStart' AND case when A.dtValue = '2000-01-01' then O.dtStart else A.dtValue end < '@dtEnd' /*ByDtDreated OR 1 = 1 ByDtDreated*/ /*ByDtStart OR 1 = 1 ByDtStart*/)
 /*ByDtDreated AND O.dtCreated >= '@dtStart' AND O.dtCreated < '@dtEnd' ByDtDreated*/
 /*ByDtStart AND O.dtStart >= '@dtStart' AND O.dtStart < '@dtEnd' ByDtStart*/
 /*ByTimePoint AND O.dtCreated < '@dtEnd' ByTimePoint*/
ORDER BY A.iItemId, O.iOrderId, A.iLineId
