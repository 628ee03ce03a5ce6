SELECT COUNT(*) AS iCount FROM ClientStatusTypes WHERE iItemId = @iItemId AND iStatusId = @iStatusId
~
INSERT INTO ClientStatusTypes (iItemId, iStatusId, sDesc, dtRepl)
VALUES (@iItemId, @iStatusId, '@sDesc', '@dtRepl')
~
UPDATE ClientStatusTypes SET sDesc = '@sDesc', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iStatusId = @iStatusId
