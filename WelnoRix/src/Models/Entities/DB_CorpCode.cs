/*
 * Maps one CorpCode row to its ID and its 50-wide CodeCode text.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 集团代码 (table CorpCode).
    /// </summary>
    public class DB_CorpCode
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("CodeCode", SqlDbType.VarChar, 50)]
        public string CodeCode { get; set; }
    }
}
