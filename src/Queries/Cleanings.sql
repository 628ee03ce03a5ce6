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
SELECT NP.iItemId, NP.iReservationsLineId, NP.iNightIndex, NP.cPrice, NP.iAdults, NP.iChilds, NP.iInfants, NP.iBoardBase, NP.sSeats, R.iOrderId, R.iSubItemId, R.iRoomId, R.iResLineId
FROM ResNightPrice AS NP INNER JOIN Reservations AS R ON R.iItemId = NP.iItemId AND R.iLineId = NP.iReservationsLineId
WHERE NP.iItemId = @iItemId AND NP.bActive = 1 AND R.iLineStatus = 1 AND date(R.dtStart, '+' || NP.iNightIndex || ' days') = '@dtDate'
ORDER BY NP.iReservationsLineId
~
