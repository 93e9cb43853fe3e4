/*
 * Holds one weighing line of a feed-conversion report: which pen and group, how many head, their
 * weight, when it was taken and of which kind; Copy returns a shallow clone typed as object.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Weighing line of a feed-conversion report (table PigWeighReportWeigh), kept as text and
    /// numbers like the report's article lines.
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

        /// <summary>
        /// Pen and group appear as VarChar(50) numbers, not as integer IDs like the PigStyID and
        /// PigGroupID of DB_PigWeighing.
        /// </summary>
        [DataColumn("PigstyNumber", SqlDbType.VarChar, 50)]
        public string PigstyNumber { get; set; }

        [DataColumn("PigGroupNumber", SqlDbType.VarChar, 50)]
        public string PigGroupNumber { get; set; }

        [DataColumn("Amount", SqlDbType.Int, 4)]
        public int? Amount { get; set; }

        [DataColumn("Weight", SqlDbType.Decimal, 9)]
        public decimal? Weight { get; set; }

        [DataColumn("OptTime", SqlDbType.DateTime, 8)]
        public DateTime? OptTime { get; set; }

        /// <summary>
        /// WeighType is free text of up to 50 characters.
        /// </summary>
        [DataColumn("WeighType", SqlDbType.VarChar, 50)]
        public string WeighType { get; set; }
    }
}
