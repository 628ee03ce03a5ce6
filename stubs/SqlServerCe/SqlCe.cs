// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe). It has only the
// types and members LanvoVio calls and hands the work to SQLite through Mono's Mono.Data.Sqlite.
// The SQL CE dialect the code sends is rewritten where SQLite lacks it (SqlRewrite.cs).
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
	public enum RepairOption
	{
		RecoverAllPossibleRows = 2
	}

	public sealed class SqlCeConnection : IDisposable
	{
		internal readonly SqliteConnection Inner = new SqliteConnection();
		string connectionString = "";

		static SqlCeConnection()
		{
			SqlRewrite.RegisterFunctions();
		}

		public SqlCeConnection() { }

		public SqlCeConnection(string connectionString) => ConnectionString = connectionString;

		// Only Data Source is taken from the SQL CE string; Max Database Size and the rest are
		// ignored. Like SQL CE, opening a missing file fails (SqlCeEngine.CreateDatabase makes one).
		// WAL lets the replication thread write while other connections read; a writer that finds
		// the database locked waits up to the timeout.
		public string ConnectionString
		{
			get { return connectionString; }
			set
			{
				connectionString = value ?? "";
				Inner.ConnectionString = "Data Source=" + DataSourceOf(connectionString) +
					";FailIfMissing=True;Journal Mode=WAL;Synchronous=Normal;Default Timeout=30";
			}
		}

		public ConnectionState State => Inner.State;

		public void Open()
		{
			Inner.Open();
			using (SqliteCommand cmd = Inner.CreateCommand())
			{
				cmd.CommandText = "PRAGMA busy_timeout = 30000";
				cmd.ExecuteNonQuery();
			}
		}

		public void Close() => Inner.Close();

		public SqlCeTransaction BeginTransaction() => new SqlCeTransaction(Inner.BeginTransaction());

		public SqlCeCommand CreateCommand() => new SqlCeCommand("", this);

		public void Dispose() => Inner.Dispose();

		internal static string DataSourceOf(string connectionString)
		{
			foreach (string part in connectionString.Split(';'))
			{
				int eq = part.IndexOf('=');
				if (eq < 0)
					continue;
				string key = part.Substring(0, eq).Replace(" ", "");
				if (string.Equals(key, "DataSource", StringComparison.OrdinalIgnoreCase))
					return part.Substring(eq + 1).Trim().Trim('"', '\'');
			}
			throw new ArgumentException("The connection string has no Data Source.");
		}
	}

	public sealed class SqlCeTransaction : IDisposable
	{
		internal readonly SqliteTransaction Inner;

		internal SqlCeTransaction(SqliteTransaction inner) => Inner = inner;

		public void Commit() => Inner.Commit();

		public void Rollback() => Inner.Rollback();

		public void Dispose() => Inner.Dispose();
	}

	public sealed class SqlCeParameter
	{
		public SqlCeParameter(string name, SqlDbType type)
		{
			ParameterName = name;
			SqlDbType = type;
		}

		public string ParameterName { get; set; }
		public SqlDbType SqlDbType { get; set; }
		public object Value { get; set; }

		// The value as SQLite stores it: whole numbers as integers, money as REAL, dates as the
		// same 'yyyy-MM-dd HH:mm:ss' text the code writes into its inline SQL.
		internal SqliteParameter ToSqlite()
		{
			string name = ParameterName.StartsWith("@") ? ParameterName : "@" + ParameterName;
			object v = Value;
			if (v == null || v is DBNull)
				v = DBNull.Value;
			else switch (SqlDbType)
			{
				case SqlDbType.TinyInt: case SqlDbType.SmallInt: case SqlDbType.Int: case SqlDbType.BigInt:
					v = Convert.ToInt64(v, CultureInfo.InvariantCulture);
					break;
				case SqlDbType.Bit:
					v = Convert.ToBoolean(v, CultureInfo.InvariantCulture) ? 1L : 0L;
					break;
				case SqlDbType.Money: case SqlDbType.SmallMoney: case SqlDbType.Decimal: case SqlDbType.Float: case SqlDbType.Real:
					v = Convert.ToDouble(v, CultureInfo.InvariantCulture);
					break;
				case SqlDbType.DateTime: case SqlDbType.SmallDateTime:
					v = Convert.ToDateTime(v, CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
					break;
				default:
					if (v is DateTime)
						v = ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
					break;
			}
			return new SqliteParameter(name, v);
		}
	}

	public sealed class SqlCeParameterCollection : Collection<SqlCeParameter>
	{
	}

	// Each Execute builds a fresh SqliteCommand from the rewritten text and disposes it when done, so
	// no prepared statement outlives the call and the shared command can change its text freely.
	public sealed class SqlCeCommand : IDisposable
	{
		public SqlCeCommand() { }

		public SqlCeCommand(string commandText, SqlCeConnection connection)
		{
			CommandText = commandText;
			Connection = connection;
		}

		public string CommandText { get; set; }
		public SqlCeConnection Connection { get; set; }
		public SqlCeTransaction Transaction { get; set; }
		public SqlCeParameterCollection Parameters { get; } = new SqlCeParameterCollection();

		internal SqliteCommand Build()
		{
			if (Connection == null)
				throw new InvalidOperationException("The command has no connection.");
			SqliteCommand cmd = Connection.Inner.CreateCommand();
			cmd.CommandText = SqlRewrite.Rewrite(CommandText ?? "");
			if (Transaction != null)
				cmd.Transaction = Transaction.Inner;
			foreach (SqlCeParameter p in Parameters)
				cmd.Parameters.Add(p.ToSqlite());
			return cmd;
		}

		public int ExecuteNonQuery()
		{
			using (SqliteCommand cmd = Build())
				return cmd.ExecuteNonQuery();
		}

		// null when there is no row, DBNull when the value is NULL (as SQL CE). It reads through
		// SqlCeDataReader so money columns come back as Decimal here too.
		public object ExecuteScalar()
		{
			using (SqlCeDataReader reader = ExecuteReader())
				return reader.Read() ? reader.GetValue(0) : null;
		}

		public SqlCeDataReader ExecuteReader()
		{
			SqliteCommand cmd = Build();
			try
			{
				return new SqlCeDataReader(cmd, cmd.ExecuteReader());
			}
			catch
			{
				cmd.Dispose();
				throw;
			}
		}

		public void Dispose() { }
	}

	// Fill is DataAdapter's own, fed by SqlCeDataReader (tables Table, Table1, ...; repeated column
	// names get a number, as with SQL CE's adapter).
	public sealed class SqlCeDataAdapter : DataAdapter
	{
		readonly SqlCeCommand command;

		public SqlCeDataAdapter(SqlCeCommand selectCommand) => command = selectCommand;

		public override int Fill(DataSet dataSet)
		{
			SqlCeConnection cn = command.Connection;
			bool open = cn != null && cn.State == ConnectionState.Closed;
			if (open)
				cn.Open();
			try
			{
				using (SqlCeDataReader reader = command.ExecuteReader())
					return Fill(dataSet, "Table", reader, 0, 0);
			}
			finally
			{
				if (open)
					cn.Close();
			}
		}
	}

	// Shrink and Compact run VACUUM; Verify runs PRAGMA integrity_check. Repair and Upgrade leave a
	// sound database as it is (they only check that it opens).
	public sealed class SqlCeEngine : IDisposable
	{
		readonly string connectionString;

		public SqlCeEngine(string connectionString) => this.connectionString = connectionString;

		// Not called by the library; the caller uses it to make the blank database file, as with SQL CE.
		public void CreateDatabase()
		{
			string path = SqlCeConnection.DataSourceOf(connectionString);
			if (File.Exists(path))
				throw new IOException("The database file already exists: " + path);
			File.WriteAllBytes(path, new byte[0]);
		}

		object Run(string sql)
		{
			using (SqlCeConnection cn = new SqlCeConnection(connectionString))
			{
				cn.Open();
				using (SqliteCommand cmd = cn.Inner.CreateCommand())
				{
					cmd.CommandText = sql;
					return cmd.ExecuteScalar();
				}
			}
		}

		public void Shrink() => Run("VACUUM");

		public void Compact(string destConnectionString)
		{
			if (string.IsNullOrEmpty(destConnectionString))
				Run("VACUUM");
			else
				Run("VACUUM INTO '" + SqlCeConnection.DataSourceOf(destConnectionString).Replace("'", "''") + "'");
		}

		public bool Verify() => string.Equals(Convert.ToString(Run("PRAGMA integrity_check")), "ok", StringComparison.OrdinalIgnoreCase);

		public void Repair(string destConnectionString, RepairOption options)
		{
			if (string.IsNullOrEmpty(destConnectionString))
				Run("SELECT 1");
			else
				Compact(destConnectionString);
		}

		public void Upgrade() => Run("SELECT 1");

		public void Dispose() { }
	}
}
