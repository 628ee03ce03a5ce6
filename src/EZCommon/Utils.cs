using System;
using System.Globalization;
using System.IO;

namespace EZCommon
{
    /// <summary>The library's clock.</summary>
    public static class dt
    {
        public static DateTime Now()
        {
            return DateTime.Now;
        }
    }

    /// <summary>
    /// Builds the token string that every SOAP call carries. It is a plain, readable join of the
    /// arguments with '|' (no encryption).
    /// </summary>
    public static class CSecretCode
    {
        public const char cSeparator = '|';

        /// <summary>Token of a logged-in station: item, application mode, user, password, operation.</summary>
        public static string CreateToken(short iItemId, bool bAppMode, string sUsrName, string sPwd, string sOperation)
        {
            return string.Join(cSeparator.ToString(), iItemId.ToString(), bAppMode ? "1" : "0", sUsrName, sPwd, sOperation);
        }

        /// <summary>Token of a call made with an access code (licence and client details).</summary>
        public static string CreateToken(string sAccessCode, string sUsrName, string sPwd, string sOperation)
        {
            return string.Join(cSeparator.ToString(), sAccessCode, sUsrName, sPwd, sOperation);
        }
    }

    public static class CMyEncryptString
    {
        /// <summary>
        /// The maker's cipher is not known and nothing here decrypts the value, so the text is
        /// passed on as it is.
        /// </summary>
        public static string Encrypt(string sText, string sKey)
        {
            return sText;
        }
    }

    public static class CStr
    {
        /// <summary>Escapes text for use inside an XML element; null becomes "".</summary>
        public static string ParseXmlCompitible(string sText)
        {
            if (string.IsNullOrEmpty(sText))
                return "";
            return sText.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }
    }

    /// <summary>A date with the string form the SQL text uses (yyyy-MM-dd) and week/month moves.</summary>
    public class CDateTime
    {
        public DateTime dtDate;

        public string sDate
        {
            get { return dtDate.ToString("yyyy-MM-dd"); }
        }

        public void SetDate(DateTime a_dtDate)
        {
            dtDate = a_dtDate.Date;
        }

        public void SetDate(string sDate)
        {
            DateTime dtParsed;
            if (!DateTime.TryParseExact(sDate, new[] { "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss" },
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out dtParsed))
                dtParsed = Convert.ToDateTime(sDate);
            dtDate = dtParsed.Date;
        }

        public void SetFirstDayOfMonth()
        {
            dtDate = new DateTime(dtDate.Year, dtDate.Month, 1);
        }

        /// <summary>Moves back to the Sunday that starts the week of dtDate.</summary>
        public void SetSunday()
        {
            dtDate = dtDate.AddDays(-(int)dtDate.DayOfWeek);
        }

        /// <summary>Moves back to the Monday that starts the week of dtDate.</summary>
        public void SetMonday()
        {
            dtDate = dtDate.AddDays(-(((int)dtDate.DayOfWeek + 6) % 7));
        }
    }

    /// <summary>
    /// Reads a template file; CMdb.SQLQuery uses it to read the query files. The name matches
    /// case-insensitively, as on the Windows file system the callers were written for
    /// ("ResLines_paid" and "ResLines_Paid" are one file).
    /// </summary>
    public class CHtmlTemplateParser
    {
        public string sTemplateFileName;

        public string GetParsedHtmlFile()
        {
            if (!File.Exists(sTemplateFileName))
                foreach (string sFile in Directory.GetFiles(Path.GetDirectoryName(Path.GetFullPath(sTemplateFileName))))
                    if (string.Equals(Path.GetFileName(sFile), Path.GetFileName(sTemplateFileName), StringComparison.OrdinalIgnoreCase))
                        return File.ReadAllText(sFile);
            return File.ReadAllText(sTemplateFileName);
        }
    }
}
