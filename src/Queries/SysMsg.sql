~
~
SELECT M.sBody
FROM SysMessages AS M
WHERE M.iMsgId = @iMsgId
~
UPDATE SysMessages SET bRead = 1 WHERE iMsgId = @iMsgId
~
UPDATE SysMessages SET dtLastShow = '@dtDate' WHERE iMsgId = @iMsgId
