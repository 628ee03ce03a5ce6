SELECT COUNT(*) AS iCount FROM MemberEntriesLog WHERE iItemId = @iItemId
~
INSERT INTO MemberEntriesLog (iItemId, dtRepl)
VALUES (@iItemId, '@dtRepl')
~
UPDATE MemberEntriesLog SET dtRepl = '@dtRepl'
WHERE iItemId = @iItemId
