/*
 * Maps one stock record to a table: each property wraps a private field and carries a DataColumn
 * attribute with a column name, a SqlDbType and a number. That number is 4 for every Int, 8 for
 * every DateTime, 9 for every Decimal and 50 or 100 for VarChar. ID is the only non-nullable
 * property and the only one given a fourth argument, true. The class has no logic beyond Copy, so
 * nothing here ties amount, remain and unitPrice together or checks the ID columns.
 */
using System;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    public class DB_ArticleStock
    {

        /// <summary>
        /// Shallow copy via MemberwiseClone. Every field is an int, a nullable value type or an
        /// immutable string, so setting a property on the copy leaves the original unchanged. For
        /// example, copying a row with ID 7 and setting the copy's ID to 8 keeps the original at 7.
        /// It returns object, so callers cast.
        /// </summary>
        public object Copy()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Non-nullable, so a new instance reads 0 until set; the extra true argument in its
        /// attribute appears on no other column.
        /// </summary>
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
        /// deptID
        /// </summary>
        private int? _deptID;
        /// <summary>
        /// Like the other ID columns below it, a nullable int: null means no value was assigned,
        /// which is distinct from 0.
        /// </summary>
        [DataColumn("deptID", System.Data.SqlDbType.Int, 4)]
        public int? deptID
        {
            get { return this._deptID; }
            set { this._deptID = value; }
        }

        /// <summary>
        /// parentID
        /// </summary>
        private int? _parentID;
        [DataColumn("parentID", System.Data.SqlDbType.Int, 4)]
        public int? parentID
        {
            get { return this._parentID; }
            set { this._parentID = value; }
        }

        /// <summary>
        /// articleID
        /// </summary>
        private int? _articleID;
        [DataColumn("articleID", System.Data.SqlDbType.Int, 4)]
        public int? articleID
        {
            get { return this._articleID; }
            set { this._articleID = value; }
        }

        /// <summary>
        /// warehouseID
        /// </summary>
        private int? _warehouseID;
        [DataColumn("warehouseID", System.Data.SqlDbType.Int, 4)]
        public int? warehouseID
        {
            get { return this._warehouseID; }
            set { this._warehouseID = value; }
        }

        /// <summary>
        /// financeID
        /// </summary>
        private int? _financeID;
        [DataColumn("financeID", System.Data.SqlDbType.Int, 4)]
        public int? financeID
        {
            get { return this._financeID; }
            set { this._financeID = value; }
        }

        /// <summary>
        /// batchName
        /// </summary>
        private string _batchName;
        /// <summary>
        /// The attribute gives batchName 100, twice the 50 given to suppName and createUser.
        /// </summary>
        [DataColumn("batchName", System.Data.SqlDbType.VarChar, 100)]
        public string batchName
        {
            get { return this._batchName; }
            set { this._batchName = value; }
        }

        /// <summary>
        /// amount
        /// </summary>
        private decimal? _amount;
        /// <summary>
        /// amount, remain and unitPrice are decimal? columns of size 9. C# lifted arithmetic makes
        /// amount * unitPrice null whenever either is null, while 10 * 2.5 gives 25.0.
        /// </summary>
        [DataColumn("amount", System.Data.SqlDbType.Decimal, 9)]
        public decimal? amount
        {
            get { return this._amount; }
            set { this._amount = value; }
        }

        /// <summary>
        /// remain
        /// </summary>
        private decimal? _remain;
        /// <summary>
        /// remain is set independently of amount; no code in this class lowers it or keeps it at or
        /// below amount.
        /// </summary>
        [DataColumn("remain", System.Data.SqlDbType.Decimal, 9)]
        public decimal? remain
        {
            get { return this._remain; }
            set { this._remain = value; }
        }

        /// <summary>
        /// unitPrice
        /// </summary>
        private decimal? _unitPrice;
        [DataColumn("unitPrice", System.Data.SqlDbType.Decimal, 9)]
        public decimal? unitPrice
        {
            get { return this._unitPrice; }
            set { this._unitPrice = value; }
        }

        /// <summary>
        /// createType
        /// </summary>
        private int? _createType;
        /// <summary>
        /// createType is a plain int? with no enumeration here, so any int or null is accepted.
        /// </summary>
        [DataColumn("createType", System.Data.SqlDbType.Int, 4)]
        public int? createType
        {
            get { return this._createType; }
            set { this._createType = value; }
        }

        /// <summary>
        /// useType
        /// </summary>
        private string _useType;
        /// <summary>
        /// useType is text (VarChar 100) while useID beside it is an int?; the two are assigned
        /// separately.
        /// </summary>
        [DataColumn("useType", System.Data.SqlDbType.VarChar, 100)]
        public string useType
        {
            get { return this._useType; }
            set { this._useType = value; }
        }

        /// <summary>
        /// useID
        /// </summary>
        private int? _useID;
        [DataColumn("useID", System.Data.SqlDbType.Int, 4)]
        public int? useID
        {
            get { return this._useID; }
            set { this._useID = value; }
        }

        /// <summary>
        /// isAddit
        /// </summary>
        private int? _isAddit;
        /// <summary>
        /// isAddit is an int?, not a bool, so it can hold any int or null; nothing here restricts
        /// it.
        /// </summary>
        [DataColumn("isAddit", System.Data.SqlDbType.Int, 4)]
        public int? isAddit
        {
            get { return this._isAddit; }
            set { this._isAddit = value; }
        }

        /// <summary>
        /// optTime
        /// </summary>
        private DateTime? _optTime;
        /// <summary>
        /// optTime, createTime and productDate are separate DateTime? values; the class neither
        /// fills them in nor checks their order.
        /// </summary>
        [DataColumn("optTime", System.Data.SqlDbType.DateTime, 8)]
        public DateTime? optTime
        {
            get { return this._optTime; }
            set { this._optTime = value; }
        }

        /// <summary>
        /// createTime
        /// </summary>
        private DateTime? _createTime;
        [DataColumn("createTime", System.Data.SqlDbType.DateTime, 8)]
        public DateTime? createTime
        {
            get { return this._createTime; }
            set { this._createTime = value; }
        }

        /// <summary>
        /// createUser
        /// </summary>
        private string _createUser;
        /// <summary>
        /// createUser and createUserID are independent properties; nothing keeps the name in step
        /// with the ID.
        /// </summary>
        [DataColumn("createUser", System.Data.SqlDbType.VarChar, 50)]
        public string createUser
        {
            get { return this._createUser; }
            set { this._createUser = value; }
        }

        /// <summary>
        /// createUserID
        /// </summary>
        private int? _createUserID;
        [DataColumn("createUserID", System.Data.SqlDbType.Int, 4)]
        public int? createUserID
        {
            get { return this._createUserID; }
            set { this._createUserID = value; }
        }

        /// <summary>
        /// remark
        /// </summary>
        private string _remark;
        [DataColumn("remark", System.Data.SqlDbType.VarChar, 100)]
        public string remark
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        /// <summary>
        /// state
        /// </summary>
        private int? _state;
        /// <summary>
        /// state is an unrestricted int?, null on a new instance.
        /// </summary>
        [DataColumn("state", System.Data.SqlDbType.Int, 4)]
        public int? state
        {
            get { return this._state; }
            set { this._state = value; }
        }

        /// <summary>
        /// productDate
        /// </summary>
        private DateTime? _productDate;
        [DataColumn("productDate", System.Data.SqlDbType.DateTime, 8)]
        public DateTime? productDate
        {
            get { return this._productDate; }
            set { this._productDate = value; }
        }

        /// <summary>
        /// suppName
        /// </summary>
        private string _suppName;
        /// <summary>
        /// Last mapped column, given 50 in its attribute like the shorter text columns above.
        /// </summary>
        [DataColumn("suppName", System.Data.SqlDbType.VarChar, 50)]
        public string suppName
        {
            get { return this._suppName; }
            set { this._suppName = value; }
        }


    }
}
