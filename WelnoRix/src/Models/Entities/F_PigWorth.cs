/*
 * Holds one row of per-pig-type figures: a type name, an amount, average feed days, total weight,
 * a price type ID and a price, keyed by an int ID. Each property only passes through to its
 * private field; the DataColumn attributes bind it to a same-named column with its SQL type and
 * size. All columns but ID are nullable, so missing figures stay null instead of reading as zero.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 猪折旧值 类
    /// </summary>
    public class F_PigWorth
    {
        /// <summary>
        /// 复制
        /// </summary>
        /// <returns></returns>
        public object Copy()
        {
            // Produces a shallow copy typed as object; callers must cast it back to F_PigWorth
            // before use.
            return this.MemberwiseClone();
        }
        #region Public Property
        /// <summary>
        /// ID
        /// </summary>
        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        /// <summary>
        /// PigTypeName
        /// </summary>
        [DataColumn("PigTypeName", SqlDbType.VarChar, 50)]
        public string PigTypeName
        {
            get { return _PigTypeName; }
            set { _PigTypeName = value; }
        }
        /// <summary>
        /// Amount
        /// </summary>
        [DataColumn("Amount", SqlDbType.Int, 4)]
        public Int32? Amount
        {
            get { return _Amount; }
            set { _Amount = value; }
        }
        /// <summary>
        /// AVGFeedDays
        /// </summary>
        [DataColumn("AVGFeedDays", SqlDbType.Decimal, 9)]
        public Decimal? AVGFeedDays
        {
            get { return _AVGFeedDays; }
            set { _AVGFeedDays = value; }
        }
        /// <summary>
        /// TotalWeight
        /// </summary>
        [DataColumn("TotalWeight", SqlDbType.Decimal, 9)]
        public Decimal? TotalWeight
        {
            get { return _TotalWeight; }
            set { _TotalWeight = value; }
        }
        /// <summary>
        /// PriceTypeID
        /// </summary>
        [DataColumn("PriceTypeID", SqlDbType.Int, 4)]
        public Int32? PriceTypeID
        {
            get { return _PriceTypeID; }
            set { _PriceTypeID = value; }
        }
        /// <summary>
        /// Price
        /// </summary>
        [DataColumn("Price", SqlDbType.Decimal, 9)]
        public Decimal? Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        #endregion

        #region Private Member
        /// <summary>
        /// ID is the only non-nullable field and the only column whose attribute carries the extra
        /// true argument.
        /// </summary>
        int _ID;
        /// <summary>
        /// PigTypeName is the only reference-typed field; it maps to a VarChar column of size 50,
        /// and after Copy both objects point to the same string, which is harmless because strings
        /// are immutable.
        /// </summary>
        String _PigTypeName;
        Nullable<Int32> _Amount;
        Nullable<Decimal> _AVGFeedDays;
        Nullable<Decimal> _TotalWeight;
        Nullable<Int32> _PriceTypeID;
        Nullable<Decimal> _Price;
        #endregion
    }
}
