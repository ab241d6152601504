/*
 * Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0), which this machine lacks. The
 * project file compiles it in place of System.Data.OleDb where Jet is missing, and it hands the
 * work on to SQLite through Mono.Data.Sqlite. Only the members DataLayer.cs calls are here. The
 * connection string's Data Source, backslashes and all, names the database file on this machine;
 * when the file is missing it is made from schema.sql beside it. A stored procedure is a named
 * query of the database, a row of its Queries table, run with its parameters bound by the names
 * the code gives them.
 */
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly SqliteConnection Connection;

        public OleDbConnection(string connectionString)
        {
            var path = Regex.Match(connectionString, "Data Source=([^;]*)").Groups[1].Value.Replace('\\', '/');
            var missing = !File.Exists(path);
            Connection = new SqliteConnection("Data Source=" + path);
            if (missing)
            {
                Open();
                using (var schema = new SqliteCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(path), "schema.sql")), Connection))
                    schema.ExecuteNonQuery();
                Close();
            }
        }

        public ConnectionState State => Connection.State;

        public void Open() => Connection.Open();

        public void Close() => Connection.Close();

        public DataTable GetSchema(string collectionName) => Connection.GetSchema(collectionName);
    }

    public class OleDbCommand
    {
        readonly SqliteCommand _command;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            _command = new SqliteCommand(commandText, connection.Connection);
            Parameters = new OleDbParameterCollection(_command.Parameters);
        }

        public CommandType CommandType { get; set; } = CommandType.Text;

        public OleDbParameterCollection Parameters { get; }

        public int ExecuteNonQuery() => Resolved().ExecuteNonQuery();

        public object ExecuteScalar() => Resolved().ExecuteScalar();

        /// <summary>The command, with a stored procedure's name replaced by its named query.</summary>
        internal SqliteCommand Resolved()
        {
            if (CommandType != CommandType.StoredProcedure)
                return _command;
            var connection = _command.Connection;
            var closed = connection.State == ConnectionState.Closed;
            if (closed) connection.Open();
            using (var lookup = new SqliteCommand("SELECT Sql FROM Queries WHERE Name = @Name", connection))
            {
                lookup.Parameters.AddWithValue("@Name", _command.CommandText);
                var sql = lookup.ExecuteScalar() as string;
                if (closed) connection.Close();
                if (sql == null)
                    throw new InvalidOperationException("The database has no query named " + _command.CommandText + ".");
                CommandType = CommandType.Text;
                _command.CommandText = sql;
            }
            return _command;
        }
    }

    public class OleDbParameterCollection
    {
        readonly SqliteParameterCollection _parameters;

        internal OleDbParameterCollection(SqliteParameterCollection parameters)
        {
            _parameters = parameters;
        }

        public void AddWithValue(string parameterName, object value) => _parameters.AddWithValue(parameterName, value);
    }

    public class OleDbDataAdapter
    {
        readonly OleDbCommand _command;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            _command = selectCommand;
        }

        public int Fill(DataSet dataSet)
        {
            using (var adapter = new SqliteDataAdapter(_command.Resolved()))
                return adapter.Fill(dataSet);
        }
    }
}
