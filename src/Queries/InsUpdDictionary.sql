SELECT COUNT(*) AS iCount FROM Dictionary WHERE sKey = '@sKey' AND iLang = @iLang
~
INSERT INTO Dictionary (sKey, iLang, sTranslation, dtRepl)
VALUES ('@sKey', @iLang, '@sTranslation', '@dtRepl')
~
UPDATE Dictionary SET sTranslation = '@sTranslation', dtRepl = '@dtRepl'
WHERE sKey = '@sKey' AND iLang = @iLang
