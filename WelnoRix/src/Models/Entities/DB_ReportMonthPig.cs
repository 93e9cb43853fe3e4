using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Row of the monthly pen report ReportMonthPig, filled by Procedure_ReportMonthPig.
    /// </summary>
    public class DB_ReportMonthPig
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        [DataColumn("ReportMonth", SqlDbType.VarChar, 10)]
        public string ReportMonth { get; set; }
        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }
        [DataColumn("PigStyID", SqlDbType.Int, 4)]
        public int? PigStyID { get; set; }
    }
}
