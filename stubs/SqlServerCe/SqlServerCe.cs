// Stand-in for SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe), which does not
// run here. It holds only the members MES_APP_Z20.DataMgmt calls and hands every call on to
// SQLite through Mono.Data.Sqlite; the .sdf file is a SQLite database.
using System;
using System.Data;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        /// <summary>
        /// Takes "Data Source=path"; |DataDirectory| is the AppDomain's DataDirectory, or the
        /// program's folder when none is set, as in ADO.NET.
        /// </summary>
        public SqlCeConnection(string connectionString)
        {
            string dataDirectory = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            string path = connectionString.Substring(connectionString.IndexOf('=') + 1).Trim()
                .Replace("|DataDirectory|", dataDirectory.TrimEnd('/', '\\') + "/").Replace('\\', '/');
            Inner = new SqliteConnection("Data Source=" + path + ";FailIfMissing=True");
        }

        public void Open()
        {
            Inner.Open();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    public sealed class SqlCeCommand : IDisposable
    {
        private readonly SqliteCommand inner;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            inner = new SqliteCommand(commandText, connection.Inner);
            Parameters = new SqlCeParameterCollection(inner);
        }

        public SqlCeParameterCollection Parameters { get; }

        public int ExecuteNonQuery()
        {
            return inner.ExecuteNonQuery();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    public sealed class SqlCeParameterCollection
    {
        private readonly SqliteCommand command;

        internal SqlCeParameterCollection(SqliteCommand command)
        {
            this.command = command;
        }

        public void AddWithValue(string parameterName, object value)
        {
            command.Parameters.AddWithValue(parameterName, value);
        }
    }

    public sealed class SqlCeDataAdapter : IDisposable
    {
        private readonly SqliteDataAdapter inner;

        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            inner = new SqliteDataAdapter(selectCommandText, selectConnection.Inner);
        }

        public int Fill(DataTable dataTable)
        {
            return inner.Fill(dataTable);
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
