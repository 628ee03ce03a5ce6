SELECT COUNT(*) AS iCount FROM ActivitiesJoinExtras WHERE iExtraItemId = @iExtraItemId AND iExtraId = @iExtraId AND iActivityId = @iActivityId
~
INSERT INTO ActivitiesJoinExtras (iExtraItemId, iExtraId, iActivityId, bStatus, dtRepl)
VALUES (@iExtraItemId, @iExtraId, @iActivityId, @bStatus, '@dtRepl')
~
UPDATE ActivitiesJoinExtras SET bStatus = @bStatus, dtRepl = '@dtRepl'
WHERE iExtraItemId = @iExtraItemId AND iExtraId = @iExtraId AND iActivityId = @iActivityId
