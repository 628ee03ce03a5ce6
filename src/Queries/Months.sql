~
~
~
SELECT D.sTranslation
FROM Dictionary AS D
WHERE D.sKey = 'Month_@iMonth' AND D.iLang = @iLang
