using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 栏位 (table PigPaling).
    /// </summary>
    public class DB_PigPaling
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }
    }
}
