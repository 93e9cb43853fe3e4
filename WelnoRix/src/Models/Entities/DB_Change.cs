/*
 * Maps one change record to a table through DataColumn attributes on field-backed properties, with
 * a Copy that returns a shallow MemberwiseClone. ID is the sole non-nullable property and the sole
 * one given the extra true argument. Every other column is nullable, so null stands for an unset
 * value rather than 0 or an empty string. Amount, PigDays and Defects are int? while Weight and
 * Price are decimal?. The class performs no calculation or validation between them.
 */
using System;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    public class DB_Change
    {

        /// <summary>
        /// Copies all fields by value, and strings are immutable, so later edits to either object
        /// do not show in the other. Callers cast the returned object back to DB_Change.
        /// </summary>
        public object Copy()
        {
            return MemberwiseClone();
        }

        private int _ID;
        /// <summary>
        /// ID
        /// </summary>

        [DataColumn("ID", System.Data.SqlDbType.Int, 4, true)]
        public int ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }

        /// <summary>
        /// UserID
        /// </summary>
        private int? _UserID;
        /// <summary>
        /// UserID, DeptID, PigStyID and ChangeTypeID are all int? Int columns of size 4, null until
        /// assigned.
        /// </summary>
        [DataColumn("UserID", System.Data.SqlDbType.Int, 4)]
        public int? UserID
        {
            get { return this._UserID; }
            set { this._UserID = value; }
        }

        /// <summary>
        /// InsertTime
        /// </summary>
        private DateTime? _InsertTime;
        /// <summary>
        /// InsertTime and ChangeTime are separate DateTime? values; neither is set automatically
        /// here.
        /// </summary>
        [DataColumn("InsertTime", System.Data.SqlDbType.DateTime, 8)]
        public DateTime? InsertTime
        {
            get { return this._InsertTime; }
            set { this._InsertTime = value; }
        }

        /// <summary>
        /// CorpID
        /// </summary>
        private string _CorpID;
        /// <summary>
        /// CorpID is text given 50 here, whereas DB_LoginLog gives its CorpID 200.
        /// </summary>
        [DataColumn("CorpID", System.Data.SqlDbType.VarChar, 50)]
        public string CorpID
        {
            get { return this._CorpID; }
            set { this._CorpID = value; }
        }

        /// <summary>
        /// DeptID
        /// </summary>
        private int? _DeptID;
        [DataColumn("DeptID", System.Data.SqlDbType.Int, 4)]
        public int? DeptID
        {
            get { return this._DeptID; }
            set { this._DeptID = value; }
        }

        /// <summary>
        /// ChangeTime
        /// </summary>
        private DateTime? _ChangeTime;
        [DataColumn("ChangeTime", System.Data.SqlDbType.DateTime, 8)]
        public DateTime? ChangeTime
        {
            get { return this._ChangeTime; }
            set { this._ChangeTime = value; }
        }

        /// <summary>
        /// PigStyID
        /// </summary>
        private int? _PigStyID;
        [DataColumn("PigStyID", System.Data.SqlDbType.Int, 4)]
        public int? PigStyID
        {
            get { return this._PigStyID; }
            set { this._PigStyID = value; }
        }

        /// <summary>
        /// ChangeTypeID
        /// </summary>
        private int? _ChangeTypeID;
        [DataColumn("ChangeTypeID", System.Data.SqlDbType.Int, 4)]
        public int? ChangeTypeID
        {
            get { return this._ChangeTypeID; }
            set { this._ChangeTypeID = value; }
        }

        /// <summary>
        /// ChangeReason
        /// </summary>
        private string _ChangeReason;
        [DataColumn("ChangeReason", System.Data.SqlDbType.VarChar, 50)]
        public string ChangeReason
        {
            get { return this._ChangeReason; }
            set { this._ChangeReason = value; }
        }

        /// <summary>
        /// EarNumber
        /// </summary>
        private string _EarNumber;
        [DataColumn("EarNumber", System.Data.SqlDbType.VarChar, 50)]
        public string EarNumber
        {
            get { return this._EarNumber; }
            set { this._EarNumber = value; }
        }

        /// <summary>
        /// Amount
        /// </summary>
        private int? _Amount;
        /// <summary>
        /// Amount is a whole-number int?, unlike the decimal? amount in DB_ArticleStock, so
        /// fractional quantities do not fit.
        /// </summary>
        [DataColumn("Amount", System.Data.SqlDbType.Int, 4)]
        public int? Amount
        {
            get { return this._Amount; }
            set { this._Amount = value; }
        }

        /// <summary>
        /// PigDays
        /// </summary>
        private int? _PigDays;
        [DataColumn("PigDays", System.Data.SqlDbType.Int, 4)]
        public int? PigDays
        {
            get { return this._PigDays; }
            set { this._PigDays = value; }
        }

        /// <summary>
        /// Defects
        /// </summary>
        private int? _Defects;
        [DataColumn("Defects", System.Data.SqlDbType.Int, 4)]
        public int? Defects
        {
            get { return this._Defects; }
            set { this._Defects = value; }
        }

        /// <summary>
        /// Weight
        /// </summary>
        private decimal? _Weight;
        /// <summary>
        /// Weight and Price are decimal?, and multiplying them yields null if either is null. For
        /// example, 100 * 12.5 gives 1250.0, but 100 * null gives null.
        /// </summary>
        [DataColumn("Weight", System.Data.SqlDbType.Decimal, 9)]
        public decimal? Weight
        {
            get { return this._Weight; }
            set { this._Weight = value; }
        }

        /// <summary>
        /// Price
        /// </summary>
        private decimal? _Price;
        [DataColumn("Price", System.Data.SqlDbType.Decimal, 9)]
        public decimal? Price
        {
            get { return this._Price; }
            set { this._Price = value; }
        }

        /// <summary>
        /// NnjydCodd_PriceType
        /// </summary>
        private string _NnjydCodd_PriceType;
        /// <summary>
        /// Mapped as VarChar 50 and stored exactly as assigned; the property after it is an Int
        /// column of size 4.
        /// </summary>
        [DataColumn("NnjydCodd_PriceType", System.Data.SqlDbType.VarChar, 50)]
        public string NnjydCodd_PriceType
        {
            get { return this._NnjydCodd_PriceType; }
            set { this._NnjydCodd_PriceType = value; }
        }

        /// <summary>
        /// NnjydID_Company_CompanyName
        /// </summary>
        private int? _NnjydID_Company_CompanyName;
        [DataColumn("NnjydID_Company_CompanyName", System.Data.SqlDbType.Int, 4)]
        public int? NnjydID_Company_CompanyName
        {
            get { return this._NnjydID_Company_CompanyName; }
            set { this._NnjydID_Company_CompanyName = value; }
        }

        /// <summary>
        /// Remark
        /// </summary>
        private string _Remark;
        /// <summary>
        /// Remark here is given 50 in its attribute, half the 100 given to remark in
        /// DB_ArticleStock.
        /// </summary>
        [DataColumn("Remark", System.Data.SqlDbType.VarChar, 50)]
        public string Remark
        {
            get { return this._Remark; }
            set { this._Remark = value; }
        }

        /// <summary>
        /// IsDM
        /// </summary>
        private int? _IsDM;
        /// <summary>
        /// IsDM is an int?, not a bool, so any int value or null is accepted.
        /// </summary>
        [DataColumn("IsDM", System.Data.SqlDbType.Int, 4)]
        public int? IsDM
        {
            get { return this._IsDM; }
            set { this._IsDM = value; }
        }

    }
}
