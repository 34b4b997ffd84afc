// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which runs only on Windows: hands the work to
// Mono.Data.Sqlite on a SQLite file. As with SQL Server Compact, a connection opens only a file that exists and
// SqlCeEngine.CreateDatabase creates one. A reader holds its rows in memory, so several readers, commands run while a
// reader is open and commands disposed before their reader is read all work on one connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public SqlCeConnection(string connectionString) { Inner = new SqliteConnection(connectionString + ";FailIfMissing=True"); }

        public void Open() { Inner.Open(); }
        public void Close() { Inner.Close(); }
        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeEngine : IDisposable
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString) { this.connectionString = connectionString; }

        public void CreateDatabase()
        {
            using (var connection = new SqliteConnection(connectionString)) connection.Open();
        }

        public void Dispose() { }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteCommand command;
        internal SqlCeParameterCollection(SqliteCommand command) { this.command = command; }

        public void AddWithValue(string parameterName, object value) { command.Parameters.AddWithValue(parameterName, value); }
    }

    public class SqlCeCommand : IDisposable
    {
        internal readonly SqliteCommand Inner;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            Inner = new SqliteCommand(commandText, connection.Inner);
            Parameters = new SqlCeParameterCollection(Inner);
        }

        public SqlCeParameterCollection Parameters { get; }

        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }

        public SqlCeDataReader ExecuteReader()
        {
            var rows = new List<object[]>();
            using (SqliteDataReader reader = Inner.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                    {
                        // Text that the column's declared type (DATETIME, UNIQUEIDENTIFIER) does not parse: keep the text.
                        try { row[i] = reader.GetValue(i); }
                        catch (FormatException) { row[i] = reader.GetString(i); }
                    }
                    rows.Add(row);
                }
            }
            return new SqlCeDataReader(rows);
        }

        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeDataReader : IDisposable
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private List<object[]> rows;
        private int index = -1;

        internal SqlCeDataReader(List<object[]> rows) { this.rows = rows; }

        private object Value(int i) { return rows[index][i]; }

        public bool Read() { return ++index < rows.Count; }

        public bool IsDBNull(int i) { return Value(i) == null || Value(i) is DBNull; }

        public string GetString(int i)
        {
            object v = Value(i);
            if (v is DateTime d)
                return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", Inv);
            if (v is DBNull) throw new InvalidCastException("Column " + i + " is NULL.");
            return Convert.ToString(v, Inv);
        }

        public double GetDouble(int i) { return Convert.ToDouble(Value(i), Inv); }

        public short GetInt16(int i) { return Convert.ToInt16(Value(i), Inv); }

        public DateTime GetDateTime(int i)
        {
            object v = Value(i);
            return v is string s ? DateTime.Parse(s, Inv) : Convert.ToDateTime(v, Inv);
        }

        public void Close() { rows = new List<object[]>(); index = -1; }
        public void Dispose() { Close(); }
    }

    public class SqlCeDataAdapter : IDisposable
    {
        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection)
        {
            SelectCommand = new SqlCeCommand(selectCommandText, selectConnection);
        }

        public SqlCeCommand SelectCommand { get; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (var adapter = new SqliteDataAdapter(SelectCommand.Inner))
                return adapter.Fill(dataSet, srcTable);
        }

        public void Dispose() { SelectCommand.Dispose(); }
    }
}
