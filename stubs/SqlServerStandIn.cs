// Stands in for SQL Server, which can't run here: a DbConnection that a caller hands to
// new DataContext(...). It hands every statement on to SQLite through Mono.Data.Sqlite, with the
// database file attached as dbo, and translates the one T-SQL form SQLite lacks: a statement that
// begins SELECT TOP (n) goes on as the same SELECT ending in LIMIT n.
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using System;
using Mono.Data.Sqlite;

namespace Model
{
	public class SqlServerStandIn : DbConnection
	{
		private static Regex selectTop = new Regex(@"^\s*SELECT TOP \(([^)]+)\)(.*)$", RegexOptions.Singleline);
		
		private SqliteConnection _Sqlite = new SqliteConnection("Data Source=:memory:");
		
		private string _Path;
		
		public SqlServerStandIn(string path)
		{
			this._Path = path;
			// Opens at construction, unlike SqlConnection, whose constructor leaves the connection
			// closed until Open is called.
			this.Open();
		}
		
		public override void Open()
		{
			if ((this._Sqlite.State == ConnectionState.Open))
			{
				return;
			}
			this._Sqlite.Open();
			using (SqliteCommand command = this._Sqlite.CreateCommand())
			{
				command.CommandText = "PRAGMA foreign_keys = ON; ATTACH DATABASE @path AS dbo";
				command.Parameters.AddWithValue("@path", this._Path);
				command.ExecuteNonQuery();
				command.CommandText = "SELECT count(*) FROM dbo.sqlite_master WHERE type = 'table'";
				if ((Convert.ToInt64(command.ExecuteScalar()) == 0))
				{
					command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"));
					command.ExecuteNonQuery();
				}
			}
		}
		
		public override void Close()
		{
			this._Sqlite.Close();
		}
		
		public override ConnectionState State
		{
			get
			{
				return this._Sqlite.State;
			}
		}
		
		public override string ServerVersion
		{
			get
			{
				return this._Sqlite.ServerVersion;
			}
		}
		
		public override string ConnectionString
		{
			get
			{
				return "Data Source=" + this._Path;
			}
			set
			{
				// Setting the connection string always throws here, whereas SqlConnection accepts
				// a new one while closed.
				throw new NotSupportedException();
			}
		}
		
		public override string Database
		{
			get
			{
				// Always reports dbo, whereas SqlConnection reports its current database.
				return "dbo";
			}
		}
		
		public override string DataSource
		{
			get
			{
				return this._Path;
			}
		}
		
		public override void ChangeDatabase(string databaseName)
		{
			// Throws unconditionally, unlike SqlConnection, which switches an open connection to
			// the named database.
			throw new NotSupportedException();
		}
		
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return new Transaction(this, this._Sqlite.BeginTransaction(isolationLevel));
		}
		
		protected override DbCommand CreateDbCommand()
		{
			return new Command(this, this._Sqlite.CreateCommand());
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this._Sqlite.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Reports the stand-in as its Connection, which SubmitChanges checks.
		/// </summary>
		private class Transaction : DbTransaction
		{
			private SqlServerStandIn _Connection;
			
			public SqliteTransaction Sqlite;
			
			public Transaction(SqlServerStandIn connection, SqliteTransaction sqlite)
			{
				this._Connection = connection;
				this.Sqlite = sqlite;
			}
			
			protected override DbConnection DbConnection
			{
				get
				{
					return this._Connection;
				}
			}
			
			public override IsolationLevel IsolationLevel
			{
				get
				{
					return this.Sqlite.IsolationLevel;
				}
			}
			
			public override void Commit()
			{
				this.Sqlite.Commit();
			}
			
			public override void Rollback()
			{
				this.Sqlite.Rollback();
			}
			
			/// <summary>
			/// Rolls back a transaction that was neither committed nor rolled back, as SQL Server does.
			/// </summary>
			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					this.Sqlite.Dispose();
				}
				base.Dispose(disposing);
			}
		}
		
		private class Command : DbCommand
		{
			private SqlServerStandIn _Connection;
			
			private SqliteCommand _Sqlite;
			
			private Transaction _Transaction;
			
			public Command(SqlServerStandIn connection, SqliteCommand sqlite)
			{
				this._Connection = connection;
				this._Sqlite = sqlite;
			}
			
			public override string CommandText
			{
				get
				{
					return this._Sqlite.CommandText;
				}
				set
				{
					Match top = selectTop.Match(value);
					this._Sqlite.CommandText = top.Success ? ("SELECT" + top.Groups[2].Value + " LIMIT " + top.Groups[1].Value) : value;
				}
			}
			
			public override int CommandTimeout
			{
				get
				{
					return this._Sqlite.CommandTimeout;
				}
				set
				{
					this._Sqlite.CommandTimeout = value;
				}
			}
			
			public override CommandType CommandType
			{
				get
				{
					return this._Sqlite.CommandType;
				}
				set
				{
					this._Sqlite.CommandType = value;
				}
			}
			
			public override UpdateRowSource UpdatedRowSource
			{
				get
				{
					return this._Sqlite.UpdatedRowSource;
				}
				set
				{
					this._Sqlite.UpdatedRowSource = value;
				}
			}
			
			public override bool DesignTimeVisible
			{
				get
				{
					return false;
				}
				// The setter ignores its value and the getter is fixed at false, whereas
				// SqlCommand keeps the value that is set.
				set
				{
				}
			}
			
			protected override DbConnection DbConnection
			{
				get
				{
					return this._Connection;
				}
				set
				{
					this._Connection = (SqlServerStandIn)value;
				}
			}
			
			protected override DbParameterCollection DbParameterCollection
			{
				get
				{
					return this._Sqlite.Parameters;
				}
			}
			
			protected override DbTransaction DbTransaction
			{
				get
				{
					return this._Transaction;
				}
				set
				{
					this._Transaction = (Transaction)value;
					this._Sqlite.Transaction = (this._Transaction != null) ? this._Transaction.Sqlite : null;
				}
			}
			
			protected override DbParameter CreateDbParameter()
			{
				return this._Sqlite.CreateParameter();
			}
			
			protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
			{
				return this._Sqlite.ExecuteReader(behavior);
			}
			
			public override int ExecuteNonQuery()
			{
				return this._Sqlite.ExecuteNonQuery();
			}
			
			public override object ExecuteScalar()
			{
				return this._Sqlite.ExecuteScalar();
			}
			
			public override void Prepare()
			{
				this._Sqlite.Prepare();
			}
			
			public override void Cancel()
			{
				this._Sqlite.Cancel();
			}
			
			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					this._Sqlite.Dispose();
				}
				base.Dispose(disposing);
			}
		}
	}
}
