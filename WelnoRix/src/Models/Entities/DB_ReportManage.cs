using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// KPI definition of table reportManage; sql and sqlWhere hold SQL fragments with an @days token.
    /// </summary>
    public class DB_ReportManage
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }
        [DataColumn("name", SqlDbType.VarChar, 100)]
        public string name { get; set; }
        [DataColumn("type", SqlDbType.VarChar, 50)]
        public string type { get; set; }
        [DataColumn("sql", SqlDbType.VarChar, 4000)]
        public string sql { get; set; }
        [DataColumn("sqlWhere", SqlDbType.VarChar, 4000)]
        public string sqlWhere { get; set; }
    }
}
