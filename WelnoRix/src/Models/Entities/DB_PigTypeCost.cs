/*
 * Carries one pig type's sales figures for a department: head count, weight, price, money and
 * cost, each nullable so a missing column reads as null.
 */
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Sales and cost of one pig type in a period.
    /// </summary>
    public class DB_PigTypeCost
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// No property here carries the fourth true argument that ID columns use in the other
        /// entities; this row has no ID of its own.
        /// </summary>
        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }
        [DataColumn("pigtypename", SqlDbType.VarChar, 50)]
        public string pigtypename { get; set; }
        [DataColumn("saleAmount", SqlDbType.Int, 4)]
        public int? saleAmount { get; set; }
        [DataColumn("Weight", SqlDbType.Decimal, 9)]
        public decimal? Weight { get; set; }
        [DataColumn("price", SqlDbType.Decimal, 9)]
        public decimal? price { get; set; }
        [DataColumn("money", SqlDbType.Decimal, 9)]
        public decimal? money { get; set; }
        [DataColumn("cost", SqlDbType.Decimal, 9)]
        public decimal? cost { get; set; }
    }
}
