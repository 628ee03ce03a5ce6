/* RoomMaintenance [3]: the jobs open on @dtDate (@iRoomId 0 = every room; @bByStatus 1 takes bStatus = @bStatus).
   [5]: per room, the jobs overlapping @dtStart..@dtEnd, their days in the period and cost; the room's owner
   is J3_POwner (tblJoins type 4). */

~
~
~
SELECT RM.iItemId, RM.iLineId, RM.iRoomId, RN.sRoomName, RM.sDesc, RM.dtStart, RM.dtEnd, RM.bStatus
FROM RoomMaintenance AS RM LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = RM.iItemId AND RN.iRoomId = RM.iRoomId
WHERE (@bHeadOffice = 1 OR RM.iItemId = @iItemId) AND ifnull(RM.bDeleted, 0) = 0 AND '@dtDate' BETWEEN RM.dtStart AND RM.dtEnd
 AND (@iRoomId = 0 OR RM.iRoomId = @iRoomId) AND (@bByStatus = 0 OR ifnull(RM.bStatus, 0) = @bStatus)
ORDER BY RN.sRoomName, RM.iLineId
~
~
SELECT RM.iItemId, RM.iRoomId, RN.sRoomName, ifnull(J3_POwner.iLeftId, 0) AS iPropertyOwnerId, count(RM.iLineId) AS iJobs,
 sum(julianday(min(RM.dtEnd, '@dtEnd')) - julianday(max(RM.dtStart, '@dtStart')) + 1) AS iDays, sum(ifnull(RM.cCost, 0)) AS cCost
FROM RoomMaintenance AS RM LEFT JOIN tblJoins AS J3_POwner ON J3_POwner.iItemId = RM.iItemId AND J3_POwner.iJoinType = 4 AND J3_POwner.iRightId = RM.iRoomId AND J3_POwner.bActive = 1
 LEFT JOIN tblSIRoomsNames AS RN ON RN.iItemId = RM.iItemId AND RN.iRoomId = RM.iRoomId
WHERE (@bHeadOffice = 1 OR RM.iItemId = @iItemId) AND ifnull(RM.bDeleted, 0) = 0 AND (@iSubItemId = 0 OR RN.iSubItemId = @iSubItemId)
 AND RM.dtStart <= '@dtEnd' AND RM.dtEnd >= '@dtStart'
GROUP BY RM.iItemId, RM.iRoomId, RN.sRoomName, J3_POwner.iLeftId
ORDER BY RM.iItemId, RM.iRoomId
