/*
 * Holds one pig type's share of a valuation: head count, total weight and a price chosen by price
 * type; Copy returns a shallow clone typed as object.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 猪只估值明细 by pig type (table PigWorthByType); ParentID is the PigWorth row.
    /// </summary>
    public class DB_PigWorthByType
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        [DataColumn("ParentID", SqlDbType.Int, 4)]
        public int? ParentID { get; set; }

        [DataColumn("PigTypeName", SqlDbType.VarChar, 50)]
        public string PigTypeName { get; set; }

        [DataColumn("CreateTime", SqlDbType.DateTime, 8)]
        public DateTime? CreateTime { get; set; }

        [DataColumn("Amount", SqlDbType.Int, 4)]
        public int? Amount { get; set; }

        /// <summary>
        /// Amount, TotalWeight and Price are each nullable; no value is computed from them in this
        /// class.
        /// </summary>
        [DataColumn("TotalWeight", SqlDbType.Decimal, 9)]
        public decimal? TotalWeight { get; set; }

        /// <summary>
        /// PriceTypeID is an integer link stored beside the Price value itself.
        /// </summary>
        [DataColumn("PriceTypeID", SqlDbType.Int, 4)]
        public int? PriceTypeID { get; set; }

        [DataColumn("Price", SqlDbType.Decimal, 9)]
        public decimal? Price { get; set; }
    }
}
