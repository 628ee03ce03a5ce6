SELECT COUNT(*) AS iCount FROM SurveyHeader WHERE iItemId = @iItemId AND iSurveyId = @iSurveyId
~
INSERT INTO SurveyHeader (iItemId, iSurveyId, sDesc, dtRepl)
VALUES (@iItemId, @iSurveyId, '@sDesc', '@dtRepl')
~
UPDATE SurveyHeader SET sDesc = '@sDesc', dtRepl = '@dtRepl'
WHERE iItemId = @iItemId AND iSurveyId = @iSurveyId
