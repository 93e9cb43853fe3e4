/*
 * Holds one report result row: an ID, the report it belongs to, a timestamp and a decimal result,
 * each mapped to a same-named column through DataColumn attributes. Every column except ID is
 * nullable, so a database NULL is kept rather than forced to zero or a default date.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{

    /// <summary>
    /// DB_PigWeighReportResult 类
    /// </summary>
    public class DB_PigWeighReportResult
    {
        /// <summary>
        /// 复制
        /// </summary>
        /// <returns></returns>
        public object Copy()
        {
            // MemberwiseClone gives a shallow copy, and because every field is a value type the
            // clone shares no state with the original.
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
        /// ReportID
        /// </summary>
        [DataColumn("ReportID", SqlDbType.Int, 4)]
        public Int32? ReportID
        {
            get { return _ReportID; }
            set { _ReportID = value; }
        }
        /// <summary>
        /// ReportTime
        /// </summary>
        [DataColumn("ReportTime", SqlDbType.DateTime, 8)]
        public DateTime? ReportTime
        {
            get { return _ReportTime; }
            set { _ReportTime = value; }
        }
        /// <summary>
        /// Result
        /// </summary>
        [DataColumn("Result", SqlDbType.Decimal, 9)]
        public Decimal? Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        #endregion

        #region Private Member
        /// <summary>
        /// ID is the only non-nullable field and the only column whose attribute carries the extra
        /// true argument.
        /// </summary>
        int _ID;
        Nullable<Int32> _ReportID;
        Nullable<DateTime> _ReportTime;
        Nullable<Decimal> _Result;
        #endregion
    }
}
