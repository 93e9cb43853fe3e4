/*
 * Maps one query row of a department's monthly sales count, money, cost and gross margin; no
 * column carries an identity flag.
 */
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Sales, cost and gross margin of a department in one month.
    /// </summary>
    public class DB_PigCostDate
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }
        /// <summary>
        /// date is VarChar, not DateTime, so ordering by it compares characters.
        /// </summary>
        [DataColumn("date", SqlDbType.VarChar, 50)]
        public string date { get; set; }
        [DataColumn("saleAmount", SqlDbType.Int, 4)]
        public int? saleAmount { get; set; }
        [DataColumn("money", SqlDbType.Decimal, 9)]
        public decimal? money { get; set; }
        [DataColumn("cost", SqlDbType.Decimal, 9)]
        public decimal? cost { get; set; }
        /// <summary>
        /// GrossMargin is read as its own column next to money and cost.
        /// </summary>
        [DataColumn("GrossMargin", SqlDbType.Decimal, 9)]
        public decimal? GrossMargin { get; set; }
    }
}
