
~

~

~

~
SELECT T.iQty - (SELECT ifnull(SUM(ACT.iQty), 0) FROM Activities AS ACT INNER JOIN Adds AS A ON A.iItemId = ACT.iItemId AND A.iLineId = ACT.iAddsLineId
WHERE ACT.iStatus > 0 AND A.iLineStatus = 1 AND (CASE WHEN ifnull(ACT.iActivityItemId, 0) = 0 THEN ACT.iItemId ELSE ACT.iActivityItemId END) = T.iItemId AND ACT.iActivityId = T.iActivityId AND substr(ACT.dtStart, 1, 16) <= '@dtDate' AND '@dtDate' < substr(ACT.dtEnd, 1, 16)) AS iVacancy
FROM ActivitiesTypes AS T INNER JOIN (SELECT @iActivityItemId AS iActivityItemId, @iActivityId AS iActivityId) AS P ON T.iItemId = P.iActivityItemId AND T.iActivityId = P.iActivityId
~

~
SELECT ACT.iItemId, ACT.iAddsLineId, ACT.iIndex, ACT.iActivityId, ACT.iTreatId, ACT.iWorkerId, ACT.iQty, ACT.dtStart, ACT.dtEnd, A.iOrderId
FROM Activities AS ACT INNER JOIN Adds AS A ON A.iItemId = ACT.iItemId AND A.iLineId = ACT.iAddsLineId
WHERE ACT.iStatus > 0 AND A.iLineStatus = 1 AND (CASE WHEN ifnull(ACT.iActivityItemId, 0) = 0 THEN ACT.iItemId ELSE ACT.iActivityItemId END) = @iItemId AND NOT (ACT.iAddsLineId = @iAddsLineId AND ACT.iIndex = @iIndex) AND substr(ACT.dtStart, 1, 10) = substr('@dtDate', 1, 10)
ORDER BY ACT.dtStart, ACT.iAddsLineId, ACT.iIndex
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

~

~

~

~

~

~

~
SELECT ACT.iActivityId, ACT.iWorkerId, ACT.dtStart, ACT.dtEnd, SUM(ACT.iQty) AS iQty, COUNT(ACT.iAddsLineId) AS iLines
FROM Activities AS ACT INNER JOIN Adds AS A ON A.iItemId = ACT.iItemId AND A.iLineId = ACT.iAddsLineId
WHERE ACT.iStatus > 0 AND A.iLineStatus = 1 AND (CASE WHEN ifnull(ACT.iActivityItemId, 0) = 0 THEN ACT.iItemId ELSE ACT.iActivityItemId END) = @iActivityItemId AND ACT.iActivityId = @iActivityId AND NOT (ACT.iAddsLineId = @iAddsLineId AND ACT.iIndex = @iIndex) AND substr(ACT.dtStart, 1, 10) = substr('@dtDate', 1, 10)
GROUP BY ACT.iActivityId, ACT.iWorkerId, ACT.dtStart, ACT.dtEnd
ORDER BY ACT.dtStart
