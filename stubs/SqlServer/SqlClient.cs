// Stand-in for System.Data.SqlClient (SQL Server): the types and members the server calls, handing
// on to Npgsql (PostgreSQL). Command text is T-SQL and goes through TSql.Rewrite on its way.
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        internal readonly NpgsqlConnection Conn;

        public SqlConnection(string connectionString)
        {
            // The string goes to Npgsql unchanged, so it is read with Npgsql's keywords, not SQL
            // Server's.
            Conn = new NpgsqlConnection(connectionString);
        }

        public void Open() { Conn.Open(); }

        public void Close() { Conn.Close(); }

        public void Dispose() { Conn.Dispose(); }

        public SqlTransaction BeginTransaction()
        {
            return new SqlTransaction(Conn.BeginTransaction());
        }
    }

    public sealed class SqlTransaction : IDisposable
    {
        internal readonly NpgsqlTransaction Tran;

        internal SqlTransaction(NpgsqlTransaction tran) { Tran = tran; }

        public void Commit() { Tran.Commit(); }

        public void Rollback() { Tran.Rollback(); }

        public void Dispose() { Tran.Dispose(); }
    }

    public sealed class SqlCommand : IDisposable
    {
        internal readonly NpgsqlCommand Cmd = new NpgsqlCommand();
        string text;
        SqlConnection connection;
        SqlTransaction transaction;

        public SqlCommand()
        {
            Parameters = new SqlParameterCollection(Cmd.Parameters);
        }

        public SqlCommand(string cmdText, SqlConnection connection) : this()
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction) : this(cmdText, connection)
        {
            Transaction = transaction;
        }

        public string CommandText
        {
            get { return text; }
            set { text = value; Cmd.CommandText = TSql.Rewrite(value); }
        }

        public CommandType CommandType
        {
            get { return Cmd.CommandType; }
            set { Cmd.CommandType = value; }
        }

        public SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; Cmd.Connection = value == null ? null : value.Conn; }
        }

        public SqlTransaction Transaction
        {
            get { return transaction; }
            set { transaction = value; Cmd.Transaction = value == null ? null : value.Tran; }
        }

        public SqlParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery() { return Cmd.ExecuteNonQuery(); }

        public object ExecuteScalar() { return Cmd.ExecuteScalar(); }

        /// <summary>
        /// The reader is Npgsql's, typed as DbDataReader, where SqlClient returns a SqlDataReader.
        /// </summary>
        public DbDataReader ExecuteReader() { return Cmd.ExecuteReader(); }

        public void Dispose() { Cmd.Dispose(); }
    }

    public sealed class SqlDataAdapter
    {
        readonly NpgsqlDataAdapter adapter;

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            adapter = new NpgsqlDataAdapter(selectCommand.Cmd);
        }

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
            : this(new SqlCommand(selectCommandText, selectConnection))
        {
        }

        public int Fill(DataSet dataSet) { return adapter.Fill(dataSet); }

        public int Fill(DataTable dataTable) { return adapter.Fill(dataTable); }
    }

    /// <summary>
    /// A string value without an explicit SqlDbType goes as PostgreSQL's "unknown" type, so the
    /// server converts it to the column's type as SQL Server would; null goes as DBNull.
    /// </summary>
    public sealed class SqlParameter
    {
        internal readonly NpgsqlParameter P = new NpgsqlParameter();
        SqlDbType? sqlDbType;

        public SqlParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
        }

        public SqlParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType)
        {
            P.Size = size;
        }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName
        {
            get { return P.ParameterName; }
            set { P.ParameterName = value; }
        }

        public object Value
        {
            // A null set earlier reads back here as DBNull.Value, while SqlClient's Value getter
            // returns the null that was set.
            get { return P.Value; }
            set
            {
                P.Value = value ?? DBNull.Value;
                if (sqlDbType == null)
                {
                    if (value is string) P.NpgsqlDbType = NpgsqlDbType.Unknown;
                    else P.ResetDbType();
                }
            }
        }

        public ParameterDirection Direction
        {
            get { return P.Direction; }
            set { P.Direction = value; }
        }

        public SqlDbType SqlDbType
        {
            // With no type set, this reports NVarChar whatever the value. SqlClient's SqlParameter
            // instead infers the type from the value, for example Int for an int.
            get { return sqlDbType ?? SqlDbType.NVarChar; }
            set { sqlDbType = value; P.NpgsqlDbType = ToNpgsql(value); }
        }

        static NpgsqlDbType ToNpgsql(SqlDbType t)
        {
            switch (t)
            {
                case SqlDbType.BigInt: return NpgsqlDbType.Bigint;
                case SqlDbType.Int: return NpgsqlDbType.Integer;
                case SqlDbType.SmallInt:
                case SqlDbType.TinyInt: return NpgsqlDbType.Smallint;
                case SqlDbType.Bit: return NpgsqlDbType.Boolean;
                case SqlDbType.Decimal:
                case SqlDbType.Money:
                case SqlDbType.SmallMoney: return NpgsqlDbType.Numeric;
                case SqlDbType.Float: return NpgsqlDbType.Double;
                case SqlDbType.Real: return NpgsqlDbType.Real;
                case SqlDbType.Date: return NpgsqlDbType.Date;
                case SqlDbType.DateTime:
                case SqlDbType.DateTime2:
                case SqlDbType.SmallDateTime: return NpgsqlDbType.Timestamp;
                case SqlDbType.UniqueIdentifier: return NpgsqlDbType.Uuid;
                case SqlDbType.Binary:
                case SqlDbType.VarBinary:
                case SqlDbType.Image: return NpgsqlDbType.Bytea;
                default: return NpgsqlDbType.Unknown;
            }
        }
    }

    public sealed class SqlParameterCollection
    {
        readonly NpgsqlParameterCollection list;

        internal SqlParameterCollection(NpgsqlParameterCollection list) { this.list = list; }

        public SqlParameter Add(SqlParameter value)
        {
            list.Add(value.P);
            return value;
        }

        public SqlParameter Add(string parameterName, object value)
        {
            return Add(new SqlParameter(parameterName, value));
        }

        public void AddRange(SqlParameter[] values)
        {
            foreach (SqlParameter p in values)
                Add(p);
        }

        public void Clear() { list.Clear(); }
    }
}
