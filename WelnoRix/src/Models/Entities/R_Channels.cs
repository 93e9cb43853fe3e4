using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Point of a KPI chart line: report (or department) name, period and value.
    /// </summary>
    public class R_Channels
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        [DataColumn("reportName", SqlDbType.VarChar, 100)]
        public string reportName { get; set; }
        [DataColumn("reportResult", SqlDbType.Decimal, 9)]
        public decimal? reportResult { get; set; }
        [DataColumn("reportTime", SqlDbType.VarChar, 50)]
        public string reportTime { get; set; }
    }
}
