// Stand-in for System.Data.OleDb with the Jet provider (see JetDatabase.cs). Mono's own OleDb
// classes throw; these, compiled into the program, take their place with the same names.
using System.Data;
using Mono.Data.Sqlite;
using Practice1.Jet;

namespace System.Data.OleDb
{
    /// <summary>
    /// Unlike the System.Data.OleDb class, which derives from DbConnection, this one implements
    /// only IDisposable, so it cannot be passed where an IDbConnection is expected.
    /// </summary>
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        public void Open()
        {
            if (Inner != null)
                throw new InvalidOperationException("The connection is already open.");
            Inner = JetDatabase.Open(ConnectionString);
        }

        public void Close()
        {
            if (Inner == null)
                return;
            Inner.Dispose();
            Inner = null;
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand("", this);
        }

        public void Dispose() { Close(); }
    }

    public class OleDbParameterCollection
    {
        internal readonly Collections.Generic.List<object> Values = new Collections.Generic.List<object>();

        /// <summary>Jet binds ? placeholders by position; the name is only a label.</summary>
        public void AddWithValue(string parameterName, object value)
        {
            // AddWithValue returns nothing here, whereas the System.Data.OleDb method returns the
            // OleDbParameter it adds.
            Values.Add(value);
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbCommand() : this("", null) { }
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        SqliteCommand Build()
        {
            if (Connection == null || Connection.Inner == null)
                throw new InvalidOperationException("ExecuteReader requires an open connection.");
            var command = new SqliteCommand(JetDatabase.ToSqlite(CommandText), Connection.Inner);
            foreach (object value in Parameters.Values)
                command.Parameters.Add(new SqliteParameter { Value = value });
            return command;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
                return command.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand command = Build();
            return new OleDbDataReader(command.ExecuteReader(),
                (behavior & CommandBehavior.CloseConnection) != 0 ? Connection : null);
        }

        /// <summary>
        /// Dispose has an empty body in this stub, unlike the System.Data.OleDb command, which
        /// releases its provider resources.
        /// </summary>
        public void Dispose() { }
    }

    public class OleDbDataReader : IDisposable
    {
        readonly SqliteDataReader inner;
        readonly OleDbConnection closeWith;

        internal OleDbDataReader(SqliteDataReader inner, OleDbConnection closeWith)
        {
            this.inner = inner;
            this.closeWith = closeWith;
        }

        public int FieldCount { get { return inner.FieldCount; } }
        public object this[int i] { get { return inner[i]; } }
        public object this[string name] { get { return inner[name]; } }
        public bool Read() { return inner.Read(); }
        public string GetName(int i) { return inner.GetName(i); }

        /// <summary>A reader opened with CloseConnection closes its connection with it.</summary>
        public void Close()
        {
            inner.Close();
            if (closeWith != null)
                closeWith.Close();
        }

        public void Dispose() { Close(); }
    }
}
