using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Weighing line of a feed-conversion report (table PigWeighReportWeigh).
    /// </summary>
    public class DB_PigWeighReportWeigh
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("ReportID", SqlDbType.Int, 4)]
        public int? ReportID { get; set; }
    }
}
