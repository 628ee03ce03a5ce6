SELECT COUNT(*) AS iCount FROM Agents WHERE iItemId = @iItemId AND iAgentId = @iAgentId
~
INSERT INTO Agents (iItemId, iAgentId, iClientId, iAgentType, cAgent, dtRepl)
VALUES (@iItemId, @iAgentId, @iClientId, @iAgentType, @cAgent, '@dtRepl')
~
UPDATE Agents SET iClientId = @iClientId, iAgentType = @iAgentType, cAgent = @cAgent, dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iAgentId = @iAgentId
