using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Row of a breeder view V_PigTypeReport_xxxx: one pig and its days in the state.
    /// </summary>
    public class V_PigTypeReport_B
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }
        [DataColumn("DayDiff", SqlDbType.Int, 4)]
        public int? DayDiff { get; set; }
        [DataColumn("Pigsty", SqlDbType.VarChar, 50)]
        public string Pigsty { get; set; }
        [DataColumn("EarNumber", SqlDbType.VarChar, 50)]
        public string EarNumber { get; set; }
    }
}
