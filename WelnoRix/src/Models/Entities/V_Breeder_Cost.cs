/*
 * Extends V_Breeder_Base with eight nullable decimal cost columns for one breeder: costs per
 * article type, income cost, a total and a yearly average.
 */
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Breeder of view V_breeder_forCost with its costs per article type.
    /// </summary>
    public class V_Breeder_Cost : V_Breeder_Base
    {
        [DataColumn("Consum_Cost", SqlDbType.Decimal, 9)]
        public decimal? Consum_Cost { get; set; }
        [DataColumn("Drug_Cost", SqlDbType.Decimal, 9)]
        public decimal? Drug_Cost { get; set; }
        [DataColumn("Fodder_Cost", SqlDbType.Decimal, 9)]
        public decimal? Fodder_Cost { get; set; }
        /// <summary>
        /// IncomeCost lacks the underscore that the other cost names use.
        /// </summary>
        [DataColumn("IncomeCost", SqlDbType.Decimal, 9)]
        public decimal? IncomeCost { get; set; }
        [DataColumn("Material_Cost", SqlDbType.Decimal, 9)]
        public decimal? Material_Cost { get; set; }
        [DataColumn("Other_Cost", SqlDbType.Decimal, 9)]
        public decimal? Other_Cost { get; set; }
        /// <summary>
        /// Total_Cost and YearAVG_Cost are stored values; nothing here sums or averages the other
        /// columns.
        /// </summary>
        [DataColumn("Total_Cost", SqlDbType.Decimal, 9)]
        public decimal? Total_Cost { get; set; }
        [DataColumn("YearAVG_Cost", SqlDbType.Decimal, 9)]
        public decimal? YearAVG_Cost { get; set; }
    }
}
