using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Row of a group view V_PigTypeReport_31xx: one pig group and its head count.
    /// </summary>
    public class V_PigTypeReport_P
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }
        [DataColumn("PigGroupNumber", SqlDbType.VarChar, 50)]
        public string PigGroupNumber { get; set; }
        [DataColumn("amount", SqlDbType.Int, 4)]
        public int? amount { get; set; }
    }
}
