// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing the work to
// SQLite. This file turns the few SQL CE (T-SQL) constructs the code uses and SQLite lacks into
// SQLite, and adds the functions SQLite does not have (len, dateadd, getdate).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	static class SqlRewrite
	{
		const RegexOptions Opt = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

		// String literals become \u0001n\u0002 and comments and quoted names \u0003n\u0004 while the
		// rewrites run, so nothing inside them is touched.
		static readonly Regex Masked = new Regex(@"'(?:[^']|'')*'|""[^""]*""|\[[^\]]*\]|/\*.*?\*/|--[^\n]*", RegexOptions.Singleline);
		static readonly Regex Token = new Regex("[\u0001\u0003]([0-9]+)[\u0002\u0004]");
		static readonly Regex PlusBeforeLiteral = new Regex("\\s*\\+\\s*(?=\u0001)");
		static readonly Regex PlusAfterLiteral = new Regex("(?<=\u0002)\\s*\\+\\s*");
		static readonly Regex IsNull = new Regex(@"\bisnull\s*\(", Opt);
		static readonly Regex ConvertCall = new Regex(@"\bconvert\s*\(", Opt);
		static readonly Regex DateAddPart = new Regex(@"\bdateadd\s*\(\s*([a-z]+)\s*,", Opt);
		static readonly Regex Ddl = new Regex(@"\b(create|alter)\s+table\b", Opt);

		// Money: SQLite gives a column declared "money" NUMERIC affinity, which stores 100.0 as the
		// integer 100, so cPrice / 3 became integer division. Table DDL sent through SqlCeCommand
		// therefore declares money (and decimal, numeric) columns "money REAL": the word REAL gives
		// REAL affinity (100 / 3 = 33.33...), and SqlCeDataReader turns the Double that
		// Mono.Data.Sqlite reads for that declared type back into Decimal.
		static readonly Regex MoneyType = new Regex(@"\b(smallmoney|money|decimal|numeric)\b(?!\s+real)", Opt);
		static readonly Regex MoneyDeclared = new Regex(@"^\s*(smallmoney|money|decimal|numeric)\b", Opt);

		internal static bool IsMoneyType(string declared)
		{
			return declared != null && MoneyDeclared.IsMatch(declared);
		}

		internal static string Rewrite(string sql)
		{
			var saved = new List<string>();
			string s = Masked.Replace(sql, m =>
			{
				saved.Add(m.Value);
				bool literal = m.Value[0] == '\'';
				return (literal ? "\u0001" : "\u0003") + (saved.Count - 1) + (literal ? "\u0002" : "\u0004");
			});
			// T-SQL joins strings with +; next to a string literal it means ||.
			s = PlusBeforeLiteral.Replace(s, " || ");
			s = PlusAfterLiteral.Replace(s, " || ");
			// ISNULL is a keyword in SQLite, not a function.
			s = IsNull.Replace(s, "ifnull(");
			// dateadd(d, ...) -> dateadd('d', ...): the part becomes text for the dateadd function.
			s = DateAddPart.Replace(s, "dateadd('$1',");
			s = RewriteConvert(s);
			if (Ddl.IsMatch(s))
				s = MoneyType.Replace(s, "$1 REAL");
			return Token.Replace(s, m => saved[int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)]);
		}

		// CONVERT(type, x) -> CAST(x AS INTEGER|TEXT|REAL); CONVERT(nvarchar(n), x, 103) -> dd/mm/yyyy.
		// Done from the last one back so a nested CONVERT is rewritten before the one around it.
		static string RewriteConvert(string s)
		{
			MatchCollection found = ConvertCall.Matches(s);
			for (int k = found.Count - 1; k >= 0; k--)
			{
				Match m = found[k];
				var args = new List<string>();
				int depth = 0, start = m.Index + m.Length, i;
				for (i = start; i < s.Length; i++)
				{
					char c = s[i];
					if (c == '(')
						depth++;
					else if (c == ')' && depth > 0)
						depth--;
					else if ((c == ',' || c == ')') && depth == 0)
					{
						args.Add(s.Substring(start, i - start).Trim());
						start = i + 1;
						if (c == ')')
							break;
					}
				}
				if (i >= s.Length || args.Count < 2 || args.Count > 3)
					continue;
				string with;
				if (args.Count == 3 && args[2] == "103")
					with = "strftime('%d/%m/%Y', " + args[1] + ")";
				else
					with = "CAST(" + args[1] + " AS " + CastType(args[0]) + ")";
				s = s.Substring(0, m.Index) + with + s.Substring(i + 1);
			}
			return s;
		}

		static string CastType(string type)
		{
			string t = type.ToLowerInvariant();
			int p = t.IndexOf('(');
			if (p >= 0)
				t = t.Substring(0, p).Trim();
			switch (t)
			{
				case "tinyint": case "smallint": case "int": case "bigint": case "bit":
					return "INTEGER";
				case "money": case "smallmoney": case "decimal": case "numeric": case "float": case "real":
					return "REAL";
				default:
					return "TEXT";
			}
		}

		internal static void RegisterFunctions()
		{
			SqliteFunction.RegisterFunction(typeof(LenFunction));
			SqliteFunction.RegisterFunction(typeof(DateAddFunction));
			SqliteFunction.RegisterFunction(typeof(GetDateFunction));
		}
	}

	// T-SQL LEN: the length without trailing blanks.
	[SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
	sealed class LenFunction : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			if (args[0] == null || args[0] is DBNull)
				return DBNull.Value;
			return (long)Convert.ToString(args[0], CultureInfo.InvariantCulture).TrimEnd(' ').Length;
		}
	}

	// T-SQL DATEADD(part, n, date) over dates stored as text. A date given without a time
	// ('yyyy-MM-dd') stays a date when whole days (or months, years) are added, so it still
	// compares equal to the stored dates; otherwise the result is 'yyyy-MM-dd HH:mm:ss'.
	[SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
	sealed class DateAddFunction : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			try
			{
				if (args[1] is DBNull || args[2] is DBNull)
					return DBNull.Value;
				string text = Convert.ToString(args[2], CultureInfo.InvariantCulture).Trim();
				DateTime d = DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
				int n = Convert.ToInt32(args[1], CultureInfo.InvariantCulture);
				bool days = true;
				switch (Convert.ToString(args[0]).ToLowerInvariant())
				{
					case "year": case "yy": case "yyyy": d = d.AddYears(n); break;
					case "quarter": case "qq": case "q": d = d.AddMonths(3 * n); break;
					case "month": case "mm": case "m": d = d.AddMonths(n); break;
					case "dayofyear": case "dy": case "y": case "day": case "dd": case "d": case "weekday": case "dw": case "w": d = d.AddDays(n); break;
					case "week": case "wk": case "ww": d = d.AddDays(7 * n); break;
					case "hour": case "hh": d = d.AddHours(n); days = false; break;
					case "minute": case "mi": case "n": d = d.AddMinutes(n); days = false; break;
					case "second": case "ss": case "s": d = d.AddSeconds(n); days = false; break;
					default: return new ArgumentException("dateadd: unknown part " + args[0]);
				}
				bool dateOnly = days && text.Length <= 10;
				return d.ToString(dateOnly ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			}
			catch (Exception ex)
			{
				// Returning the exception makes SQLite raise it as the statement's error.
				return ex;
			}
		}
	}

	[SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
	sealed class GetDateFunction : SqliteFunction
	{
		public override object Invoke(object[] args)
		{
			return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
		}
	}
}
