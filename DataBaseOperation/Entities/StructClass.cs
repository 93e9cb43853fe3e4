using System.Data.SqlClient;

namespace DataBaseOperation.Entities
{
    /// <summary>
    /// 一条带参数的SQL语句, for the transaction calls of DataOperation
    /// </summary>
    public class StructClass
    {
        public StructClass(string sql, SqlParameter[] parameters)
        {
            Sql = sql;
            Parameters = parameters;
        }

        public string Sql { get; private set; }

        public SqlParameter[] Parameters { get; private set; }
    }
}
