// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), handing the work to
// SQLite: the reader wraps Mono.Data.Sqlite's reader and owns the command that made it.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	// Money columns are declared "money REAL" in SQLite (see SqlRewrite.MoneyType), which
	// Mono.Data.Sqlite reports as Double; this reader gives them back as Decimal, as SQL CE does.
	public sealed class SqlCeDataReader : DbDataReader
	{
		readonly SqliteCommand command;
		readonly SqliteDataReader inner;
		bool[] money;

		internal SqlCeDataReader(SqliteCommand command, SqliteDataReader inner)
		{
			this.command = command;
			this.inner = inner;
		}

		bool IsMoney(int i)
		{
			if (money == null)
			{
				money = new bool[inner.FieldCount];
				for (int n = 0; n < money.Length; n++)
					money[n] = SqlRewrite.IsMoneyType(inner.GetDataTypeName(n));
			}
			return money[i];
		}

		public override object GetValue(int i)
		{
			object v = inner.GetValue(i);
			// A money column's Double is turned into Decimal by Convert.ToDecimal, which keeps at
			// most 15 significant digits, and text stored in such a column is returned as a
			// string; SQL CE keeps money as an exact fixed-point value and returns it only as
			// Decimal.
			return IsMoney(i) && !(v is DBNull) && !(v is string) ? Convert.ToDecimal(v) : v;
		}

		public override int GetValues(object[] values)
		{
			int n = Math.Min(values.Length, FieldCount);
			for (int i = 0; i < n; i++)
				values[i] = GetValue(i);
			return n;
		}

		public override Type GetFieldType(int i) => IsMoney(i) ? typeof(decimal) : inner.GetFieldType(i);
		public override decimal GetDecimal(int i) => Convert.ToDecimal(GetValue(i));
		public override object this[int i] => GetValue(i);
		public override object this[string name] => GetValue(GetOrdinal(name));

		public override bool NextResult()
		{
			money = null;
			return inner.NextResult();
		}

		public override void Close()
		{
			inner.Close();
			command.Dispose();
		}

		public override int Depth => inner.Depth;
		public override int FieldCount => inner.FieldCount;
		public override bool HasRows => inner.HasRows;
		public override bool IsClosed => inner.IsClosed;
		public override int RecordsAffected => inner.RecordsAffected;
		public override bool Read() => inner.Read();
		public override bool GetBoolean(int i) => inner.GetBoolean(i);
		public override byte GetByte(int i) => inner.GetByte(i);
		public override long GetBytes(int i, long offset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(i, offset, buffer, bufferOffset, length);
		public override char GetChar(int i) => inner.GetChar(i);
		public override long GetChars(int i, long offset, char[] buffer, int bufferOffset, int length) => inner.GetChars(i, offset, buffer, bufferOffset, length);
		public override string GetDataTypeName(int i) => inner.GetDataTypeName(i);
		public override DateTime GetDateTime(int i) => inner.GetDateTime(i);
		public override double GetDouble(int i) => inner.GetDouble(i);
		public override IEnumerator GetEnumerator() => new DbEnumerator(this);
		public override float GetFloat(int i) => inner.GetFloat(i);
		public override Guid GetGuid(int i) => inner.GetGuid(i);
		public override short GetInt16(int i) => inner.GetInt16(i);
		public override int GetInt32(int i) => inner.GetInt32(i);
		public override long GetInt64(int i) => inner.GetInt64(i);
		public override string GetName(int i) => inner.GetName(i);
		public override int GetOrdinal(string name) => inner.GetOrdinal(name);
		public override DataTable GetSchemaTable() => inner.GetSchemaTable();
		public override string GetString(int i) => inner.GetString(i);
		public override bool IsDBNull(int i) => inner.IsDBNull(i);
	}
}
