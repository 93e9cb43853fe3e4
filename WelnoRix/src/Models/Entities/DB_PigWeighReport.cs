/*
 * Holds one feed-conversion report header: the pen by both ID and number, the cut-off time, the
 * target average weight and who created it; Copy gives a shallow clone typed as object.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 料肉比报表 header (table PigWeighReport): a pen up to ReportTime at the target average weight
    /// AvgWeigh.
    /// </summary>
    public class DB_PigWeighReport
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        [DataColumn("PigStyID", SqlDbType.Int, 4)]
        public int? PigStyID { get; set; }

        /// <summary>
        /// The pen number is stored as text beside PigStyID, and the weighing lines in
        /// DB_PigWeighReportWeigh carry the same VarChar(50) PigstyNumber.
        /// </summary>
        [DataColumn("PigstyNumber", SqlDbType.VarChar, 50)]
        public string PigstyNumber { get; set; }

        [DataColumn("ReportTime", SqlDbType.DateTime, 8)]
        public DateTime? ReportTime { get; set; }

        /// <summary>
        /// Decimal and nullable, so a report saved without a target weight keeps null rather than
        /// 0.
        /// </summary>
        [DataColumn("AvgWeigh", SqlDbType.Decimal, 9)]
        public decimal? AvgWeigh { get; set; }

        [DataColumn("CreateTime", SqlDbType.DateTime, 8)]
        public DateTime? CreateTime { get; set; }

        [DataColumn("CreateUser", SqlDbType.VarChar, 50)]
        public string CreateUser { get; set; }

        [DataColumn("CreateUserID", SqlDbType.Int, 4)]
        public int? CreateUserID { get; set; }
    }
}
