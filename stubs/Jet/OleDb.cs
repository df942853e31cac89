/*
 * Stand-in for System.Data.OleDb with the Microsoft.Jet.OLEDB.4.0 provider (the Jet engine behind
 * the Access file Data\GalnetraData.mdb). Mono's System.Data.OleDb throws NotImplementedException
 * and there is no Jet engine here, so these types hand the work on to SQLite through
 * Mono.Data.Sqlite. They are compiled into the program, so they win over System.Data.dll's types
 * of the same names (CS0436 is silenced in the project). Only the members the program calls.
 *
 * What Jet does that SQLite does not is done here: the Windows path in "Data Source" (backslashes)
 * opens the same file, a missing file is an error (ADOX.Catalog.Create makes it), Jet's Integer
 * and Long columns read back as Int32 (SQLite's INT, not INTEGER, which reads as Int64),
 * MID(x, start, length) is SQLite's substr, `?` parameters bind by position whatever name
 * AddWithValue gives them, and engine errors come out as OleDbException.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// The Jet-to-SQLite translation shared by the types below and by ADOX.Catalog.
    /// </summary>
    internal static class Jet
    {
        /// <summary>
        /// The file named by "Data Source" in a Jet connection string, with '\' turned into '/'.
        /// Provider, engine type and database password are Jet's own and are not used.
        /// </summary>
        public static string DataSource(string connectionString)
        {
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && string.Compare(part.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase) == 0)
                    return part.Substring(eq + 1).Trim().Replace('\\', '/');
            }
            throw new ArgumentException("Data Source가 없는 연결 문자열입니다: " + connectionString);
        }

        public static SqliteConnection Connect(string connectionString)
        {
            // Jet opens only an existing file; SQLite would create an empty one.
            return new SqliteConnection("Data Source=" + DataSource(connectionString) + ";Version=3;FailIfMissing=True");
        }

        static readonly Regex rxMid = new Regex(@"\bMID\s*\(", RegexOptions.IgnoreCase);
        static readonly Regex rxCreate = new Regex(@"^\s*CREATE\s+TABLE\b", RegexOptions.IgnoreCase);
        static readonly Regex rxJetInt = new Regex(@"\b(Integer|Long)\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// Jet SQL as the program writes it, in SQLite's dialect. [Brackets], `?`, LIKE with %,
        /// DISTINCT/ORDER BY and INSERT ... SELECT are the same in both.
        /// </summary>
        public static string Sql(string jetSql)
        {
            string sql = rxMid.Replace(jetSql ?? "", "substr(");
            if (rxCreate.IsMatch(sql))
                sql = rxJetInt.Replace(sql, "INT");
            return sql;
        }

        public static OleDbException Error(SqliteException ex)
        {
            return new OleDbException(ex.Message, ex);
        }
    }

    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbConnection
    {
        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            Inner = Jet.Connect(connectionString);
        }

        public void Open()
        {
            if (Inner.State == ConnectionState.Open)
                return;
            try
            {
                Inner.Open();
            }
            catch (SqliteException ex)
            {
                throw Jet.Error(ex);
            }
        }

        public void Close()
        {
            Inner.Close();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(null, this);
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Inner.BeginTransaction());
        }

        /// <summary>
        /// Only the table list (OleDbSchemaGuid.Tables with the type restriction "TABLE"): one
        /// row per user table, TABLE_NAME in column 2 as in Jet's schema rowset.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            if (schema != OleDbSchemaGuid.Tables)
                throw new NotSupportedException("Jet stand-in: only OleDbSchemaGuid.Tables");
            DataTable dt = new DataTable("Tables");
            dt.Columns.Add("TABLE_CATALOG", typeof(string));
            dt.Columns.Add("TABLE_SCHEMA", typeof(string));
            dt.Columns.Add("TABLE_NAME", typeof(string));
            dt.Columns.Add("TABLE_TYPE", typeof(string));
            try
            {
                using (SqliteCommand cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY name", Inner))
                using (SqliteDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                        dt.Rows.Add(DBNull.Value, DBNull.Value, rd.GetString(0), "TABLE");
                }
            }
            catch (SqliteException ex)
            {
                throw Jet.Error(ex);
            }
            return dt;
        }
    }

    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }
    }

    public sealed class OleDbParameterCollection
    {
        readonly SqliteCommand cmd;

        internal OleDbParameterCollection(SqliteCommand cmd)
        {
            this.cmd = cmd;
        }

        /// <summary>
        /// Jet binds `?` by position and ignores the name, so the SQLite parameter gets none.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            SqliteParameter p = new SqliteParameter();
            p.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(p);
        }

        public void Clear()
        {
            cmd.Parameters.Clear();
        }
    }

    public sealed class OleDbCommand
    {
        internal readonly SqliteCommand Inner = new SqliteCommand();
        string commandText;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            Inner.Connection = connection.Inner;
            CommandText = cmdText;
            Parameters = new OleDbParameterCollection(Inner);
        }

        public string CommandText
        {
            get { return commandText; }
            set
            {
                commandText = value;
                Inner.CommandText = Jet.Sql(value);
            }
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbTransaction Transaction
        {
            set { Inner.Transaction = value.Inner; }
        }

        public int ExecuteNonQuery()
        {
            try
            {
                return Inner.ExecuteNonQuery();
            }
            catch (SqliteException ex)
            {
                throw Jet.Error(ex);
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            try
            {
                return new OleDbDataReader(Inner.ExecuteReader());
            }
            catch (SqliteException ex)
            {
                throw Jet.Error(ex);
            }
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public sealed class OleDbDataReader
    {
        readonly SqliteDataReader inner;

        internal OleDbDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public bool Read()
        {
            try
            {
                return inner.Read();
            }
            catch (SqliteException ex)
            {
                throw Jet.Error(ex);
            }
        }

        public object this[int ordinal]
        {
            get { return inner[ordinal]; }
        }

        public void Close()
        {
            inner.Close();
        }
    }

    public sealed class OleDbDataAdapter
    {
        internal readonly SqliteDataAdapter Inner;

        /// <summary>
        /// The adapter opens and closes its own connection around Fill and Update, as Jet's
        /// does when given a connection string.
        /// </summary>
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
        {
            SelectCommand = new OleDbCommand(selectCommandText, new OleDbConnection(selectConnectionString));
            Inner = new SqliteDataAdapter(SelectCommand.Inner);
        }

        public OleDbCommand SelectCommand { get; private set; }

        public bool AcceptChangesDuringFill
        {
            get { return Inner.AcceptChangesDuringFill; }
            set { Inner.AcceptChangesDuringFill = value; }
        }

        /// <summary>
        /// Runs the select command, also when it is not a SELECT (the program deletes through
        /// Fill), and adds its rows to the table.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            try
            {
                return Inner.Fill(dataTable);
            }
            catch (SqliteException ex)
            {
                throw Jet.Error(ex);
            }
        }

        /// <summary>
        /// Writes the table's added, changed and deleted rows with the commands an
        /// OleDbCommandBuilder made for this adapter.
        /// </summary>
        public int Update(DataTable dataTable)
        {
            try
            {
                return Inner.Update(dataTable);
            }
            catch (SqliteException ex)
            {
                throw Jet.Error(ex);
            }
        }
    }

    public sealed class OleDbCommandBuilder
    {
        readonly SqliteCommandBuilder inner;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            inner = new SqliteCommandBuilder(adapter == null ? null : adapter.Inner);
        }
    }
}
