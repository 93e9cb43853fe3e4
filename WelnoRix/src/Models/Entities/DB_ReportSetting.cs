/*
 * Carries one report setting row: a department, a report type, a report ID and a decimal
 * criterion, keyed by an int ID. Each property is a plain pass-through to a private field.
 * DataColumn attributes give each property its column name, SQL type and size. The nullable fields
 * let any of the four settings be absent from a row.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{

    /// <summary>
    /// DB_ReportSetting 类
    /// </summary>
    public class DB_ReportSetting
    {
        /// <summary>
        /// 复制
        /// </summary>
        /// <returns></returns>
        public object Copy()
        {
            // Returns a shallow clone as object; with only value-type fields the copy is fully
            // independent, but callers must cast it back to DB_ReportSetting.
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
        /// deptID
        /// </summary>
        [DataColumn("deptID", SqlDbType.Int, 4)]
        public Int32? deptID
        {
            get { return _deptID; }
            set { _deptID = value; }
        }
        /// <summary>
        /// reportType
        /// </summary>
        [DataColumn("reportType", SqlDbType.Int, 4)]
        public Int32? reportType
        {
            get { return _reportType; }
            set { _reportType = value; }
        }
        /// <summary>
        /// reportID
        /// </summary>
        [DataColumn("reportID", SqlDbType.Int, 4)]
        public Int32? reportID
        {
            get { return _reportID; }
            set { _reportID = value; }
        }
        /// <summary>
        /// criterion
        /// </summary>
        [DataColumn("criterion", SqlDbType.Decimal, 9)]
        public Decimal? criterion
        {
            get { return _criterion; }
            set { _criterion = value; }
        }
        #endregion

        #region Private Member
        /// <summary>
        /// ID is the only non-nullable field and the only column whose attribute carries the extra
        /// true argument.
        /// </summary>
        int _ID;
        Nullable<Int32> _deptID;
        Nullable<Int32> _reportType;
        Nullable<Int32> _reportID;
        Nullable<Decimal> _criterion;
        #endregion
    }
}
