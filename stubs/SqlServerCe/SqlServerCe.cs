// Replacement for System.Data.SqlServerCe (SQL Server Compact), with the members iTFF.WPF calls.
// Each class hands its work on to Mono.Data.Sqlite, through the data provider Mono registers as
// "Mono.Data.Sqlite", and keeps what the callers rely on from SQL Server Compact: Data Source names
// the database file, Database is that path, SqlCeEngine.CreateDatabase makes the file, a command
// runs one statement, COUNT comes back as Int32, and an engine error is a SqlCeException.
using System.Collections;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : DbException
    {
        public SqlCeException(DbException inner) : base(inner.Message, inner) { }
    }

    public class SqlCeConnection : IDisposable
    {
        internal static readonly DbProviderFactory Factory = DbProviderFactories.GetFactory("Mono.Data.Sqlite");

        internal readonly DbConnection Inner = Factory.CreateConnection();

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        /// <summary>The path of the database file, as Data Source names it.</summary>
        public string Database
        {
            get { return (string)new DbConnectionStringBuilder { ConnectionString = ConnectionString }["Data Source"]; }
        }

        public void Open() { Inner.Open(); }

        public SqlCeCommand CreateCommand() { return new SqlCeCommand(null, this); }

        public SqlCeTransaction BeginTransaction() { return new SqlCeTransaction(Inner.BeginTransaction()); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeTransaction
    {
        internal readonly DbTransaction Inner;

        internal SqlCeTransaction(DbTransaction inner) { Inner = inner; }

        public void Commit() { Inner.Commit(); }

        public void Rollback() { Inner.Rollback(); }
    }

    public class SqlCeEngine : IDisposable
    {
        readonly string _connectionString;

        public SqlCeEngine(string connectionString) { _connectionString = connectionString; }

        /// <summary>Opening a SQLite connection makes an empty database file.</summary>
        public void CreateDatabase()
        {
            // When the file already exists, this simply opens it and succeeds, unlike SQL Server
            // Compact, whose CreateDatabase throws in that case.
            using (var connection = new SqlCeConnection(_connectionString))
            {
                connection.Open();
            }
        }

        public void Dispose() { }
    }

    public class SqlCeParameter
    {
        /// <summary>
        /// dbType and size are ignored and not kept, unlike SQL Server Compact's SqlCeParameter,
        /// which stores them as SqlDbType and Size; only the name and the Value reach SQLite.
        /// </summary>
        public SqlCeParameter(string parameterName, SqlDbType dbType, int size)
        {
            ParameterName = parameterName;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class SqlCeParameterCollection : IEnumerable
    {
        readonly ArrayList _parameters = new ArrayList();

        public SqlCeParameter Add(SqlCeParameter value)
        {
            _parameters.Add(value);
            return value;
        }

        public IEnumerator GetEnumerator() { return _parameters.GetEnumerator(); }
    }

    public class SqlCeCommand
    {
        public SqlCeCommand() { Parameters = new SqlCeParameterCollection(); }

        public SqlCeCommand(string commandText) : this() { CommandText = commandText; }

        public SqlCeCommand(string commandText, SqlCeConnection connection) : this(commandText) { Connection = connection; }

        public string CommandText { get; set; }
        public SqlCeConnection Connection { get; set; }
        public SqlCeTransaction Transaction { get; set; }
        public SqlCeParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery()); }

        /// <summary>SQLite gives its integers as Int64; SQL Server Compact gives COUNT as Int32.</summary>
        public object ExecuteScalar()
        {
            object value = Run(c => c.ExecuteScalar());
            return value is long && (long)value <= int.MaxValue && (long)value >= int.MinValue ? (object)(int)(long)value : value;
        }

        public SqlCeDataReader ExecuteReader() { return new SqlCeDataReader(Run(c => c.ExecuteReader())); }

        T Run<T>(Func<DbCommand, T> execute)
        {
            DbCommand command = Connection.Inner.CreateCommand();
            command.CommandText = CommandText;
            command.Transaction = Transaction == null ? null : Transaction.Inner;
            foreach (SqlCeParameter parameter in Parameters)
            {
                DbParameter inner = command.CreateParameter();
                inner.ParameterName = parameter.ParameterName;
                inner.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(inner);
            }

            try
            {
                return execute(command);
            }
            catch (DbException e)
            {
                throw new SqlCeException(e);
            }
        }
    }

    /// <summary>Reads through the SQLite reader it wraps.</summary>
    public class SqlCeDataReader : DbDataReader
    {
        readonly DbDataReader _inner;

        internal SqlCeDataReader(DbDataReader inner) { _inner = inner; }

        public override int Depth { get { return _inner.Depth; } }
        public override int FieldCount { get { return _inner.FieldCount; } }
        public override bool HasRows { get { return _inner.HasRows; } }
        public override bool IsClosed { get { return _inner.IsClosed; } }
        public override int RecordsAffected { get { return _inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return _inner[ordinal]; } }
        public override object this[string name] { get { return _inner[name]; } }
        public override void Close() { _inner.Close(); }
        public override DataTable GetSchemaTable() { return _inner.GetSchemaTable(); }
        public override bool GetBoolean(int ordinal) { return _inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return _inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return _inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return _inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return _inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return _inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return _inner.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return _inner.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return _inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return _inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return _inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return _inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return _inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return _inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return _inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return _inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return _inner.GetString(ordinal); }
        public override object GetValue(int ordinal) { return _inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return _inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return _inner.IsDBNull(ordinal); }
        public override bool NextResult() { return _inner.NextResult(); }
        public override bool Read() { return _inner.Read(); }
    }
}
