/* Months [3]: the month's name in the language (Dictionary Month_n). */
~
~
~
SELECT sTranslation FROM Dictionary WHERE sKey = 'Month_@iMonth' AND iLang = @iLang
