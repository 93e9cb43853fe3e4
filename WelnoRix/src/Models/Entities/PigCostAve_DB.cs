/*
 * Maps a row of table PigCostAve through DataColumn attributes: an average cost per head tied to a
 * group, pen or pig ID and a cost time.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Cached average cost per head of a group, pen or pig at a time (table PigCostAve).
    /// </summary>
    public class PigCostAve_DB
    {
        /// <summary>
        /// Shallow clone; every property is a value type or nullable, so the copy shares no mutable
        /// state.
        /// </summary>
        public object Copy()
        {
            return MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }
        /// <summary>
        /// The three key columns are each nullable, so a row can carry only the ID it applies to.
        /// </summary>
        [DataColumn("PigGroupID", SqlDbType.Int, 4)]
        public int? PigGroupID { get; set; }
        [DataColumn("PigStyID", SqlDbType.Int, 4)]
        public int? PigStyID { get; set; }
        [DataColumn("PigID", SqlDbType.Int, 4)]
        public int? PigID { get; set; }
        [DataColumn("CostTime", SqlDbType.DateTime, 8)]
        public DateTime? CostTime { get; set; }
        [DataColumn("CostAve", SqlDbType.Decimal, 9)]
        public decimal? CostAve { get; set; }
        /// <summary>
        /// Stored as a nullable int rather than a bool.
        /// </summary>
        [DataColumn("NeedReCost", SqlDbType.Int, 4)]
        public int? NeedReCost { get; set; }
    }
}
