/*
 * Maps one Dept row to its ID and CorpID; AscendPigInfo.GetDeptByID loads it by ID under the table
 * name "Dept".
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 单位/猪场 (table Dept).
    /// </summary>
    public class DB_Dept
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("CorpID", SqlDbType.VarChar, 50)]
        public string CorpID { get; set; }
    }
}
