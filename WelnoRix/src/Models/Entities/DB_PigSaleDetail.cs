using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Sale row of Change (or piggychange) with its money, pig type and the cost of the pigs sold.
    /// </summary>
    public class DB_PigSaleDetail : DB_Change
    {
        [DataColumn("PalingID", SqlDbType.Int, 4)]
        public int? PalingID { get; set; }
        [DataColumn("Money", SqlDbType.Decimal, 9)]
        public decimal? Money { get; set; }
        [DataColumn("pigTypeName", SqlDbType.VarChar, 50)]
        public string pigTypeName { get; set; }
        [DataColumn("earCost", SqlDbType.Decimal, 9)]
        public decimal? earCost { get; set; }
    }
}
