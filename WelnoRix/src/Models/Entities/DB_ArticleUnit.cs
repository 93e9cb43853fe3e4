/*
 * Maps one ArticleUnit row, a unit name per department, with a nullable deptID.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 计量单位 (table ArticleUnit)
    /// </summary>
    public class DB_ArticleUnit
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("deptID", SqlDbType.Int, 4)]
        public int? deptID { get; set; }

        [DataColumn("name", SqlDbType.VarChar, 50)]
        public string name { get; set; }
    }
}
