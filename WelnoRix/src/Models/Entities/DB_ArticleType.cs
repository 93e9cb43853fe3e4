/*
 * Maps one ArticleType row: department, name and a 50-wide text code kept separate from the
 * integer ID.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 物资类别 (table ArticleType)
    /// </summary>
    public class DB_ArticleType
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

        [DataColumn("code", SqlDbType.VarChar, 50)]
        public string code { get; set; }
    }
}
