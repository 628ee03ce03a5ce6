SELECT min(iOrderId) FROM Orders WHERE iItemId = @iItemId AND iLineType = 0 AND dtCreated >= '@dtStart' AND dtCreated < '@dtEnd'
~
SELECT max(iOrderId) FROM Orders WHERE iItemId = @iItemId AND iLineType = 0 AND dtCreated >= '@dtStart' AND dtCreated < '@dtEnd'
~
SELECT min(iLineId) FROM Reservations WHERE iItemId = @iItemId AND iLineType = 0 AND iOrderId >= @iMinOrderId
~
SELECT max(iLineId) FROM Reservations WHERE iItemId = @iItemId AND iLineType = 0 AND iOrderId <= @iMaxOrderId
~
SELECT min(iLineId) FROM Adds WHERE iItemId = @iItemId AND iLineType = 0 AND iOrderId >= @iMinOrderId
~
SELECT max(iLineId) FROM Adds WHERE iItemId = @iItemId AND iLineType = 0 AND iOrderId <= @iMaxOrderId
~
SELECT O.* FROM Orders AS O
WHERE O.iItemId = @iItemId AND O.iLineType = 0 AND O.dtCreated >= '@dtStart' AND O.dtCreated < '@dtEnd'
ORDER BY O.iOrderId
~
SELECT R.* FROM Reservations AS R
WHERE R.iItemId = @iItemId AND R.iLineType = 0 AND R.iLineId >= @iMinLineId AND R.iLineId <= @iMaxLineId
ORDER BY R.iLineId
~
SELECT A.* FROM Adds AS A
WHERE A.iItemId = @iItemId AND A.iLineType = 0 AND A.iLineId >= @iMinLineId AND A.iLineId <= @iMaxLineId
ORDER BY A.iLineId
