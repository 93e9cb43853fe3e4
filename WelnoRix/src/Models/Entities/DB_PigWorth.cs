/*
 * Holds one department's pig valuation total at a point in time: head count, weight and worth, the
 * rise percentage of each, and a remark; Copy returns a shallow clone typed as object.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 猪只估值汇总 (table PigWorth).
    /// </summary>
    public class DB_PigWorth
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        [DataColumn("CreateTime", SqlDbType.DateTime, 8)]
        public DateTime? CreateTime { get; set; }

        [DataColumn("PigAmount", SqlDbType.Int, 4)]
        public int? PigAmount { get; set; }

        [DataColumn("PigWeight", SqlDbType.Decimal, 9)]
        public decimal? PigWeight { get; set; }

        /// <summary>
        /// The decimal worth total; DB_PigWorthByType rows carry Amount, TotalWeight and Price per
        /// pig type under this row.
        /// </summary>
        [DataColumn("PigWorth", SqlDbType.Decimal, 9)]
        public decimal? PigWorth { get; set; }

        /// <summary>
        /// The three rise percentages are stored as given, nullable and not computed from the
        /// totals in this class.
        /// </summary>
        [DataColumn("AmountRisePercent", SqlDbType.Decimal, 9)]
        public decimal? AmountRisePercent { get; set; }

        [DataColumn("WeightRisePercent", SqlDbType.Decimal, 9)]
        public decimal? WeightRisePercent { get; set; }

        [DataColumn("WorthRisePercent", SqlDbType.Decimal, 9)]
        public decimal? WorthRisePercent { get; set; }

        [DataColumn("Remark", SqlDbType.VarChar, 200)]
        public string Remark { get; set; }
    }
}
