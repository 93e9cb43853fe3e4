/*
 * Holds one row of article attributes as private fields, each exposed through a property whose
 * DataColumn attribute pairs it with a column name, a SqlDbType and a size. The class only stores
 * values; it runs no query and checks no range or relation between fields. V_ArticleAttr, and
 * through it R_ArticleStockReport, inherit every column declared here and add their own.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
	public class DB_ArticleAttr
	{
		//定义成员变量
		#region 成员变量
	    private int _ID;
        /// <summary>
        /// Every field except _ID is nullable or a string, so a column with no value stays null
        /// instead of turning into 0; _ID is a plain int and reads 0 until set.
        /// </summary>
        private int? _deptID;
        private string _code;
        private string _name;
        private int? _typeID;
        private decimal? _defPrice;
        private int? _unitID;
        /// <summary>
        /// _upper and _lower are stored independently; nothing keeps _lower at or below _upper, so
        /// code comparing them must allow for either being null.
        /// </summary>
        private decimal? _upper;
        private decimal? _lower;
        /// <summary>
        /// _expiry and _expiryWarn are bare integers; this class fixes no unit for them and does
        /// not compare them.
        /// </summary>
        private int? _expiry;
        private int? _expiryWarn;
        private DateTime? _createTime;
        private string _createUser;
        private int? _createUserID;
        private int? _state;
        private string _articleModel;
		#endregion


		/// <summary>
		/// Returns a shallow copy made by MemberwiseClone. Because every field is a value type, a
		/// nullable value type or an immutable string, the copy can be changed without touching the
		/// original. The result is typed object, so callers cast it; on a V_ArticleAttr or
		/// R_ArticleStockReport it still clones the full runtime type.
		/// </summary>
		public object Copy()
		{
			return this.MemberwiseClone(); 
		}


		//该表的成员属性、成员变量的Nullable类型和Nullable以及DataBaseOperation.DataColumn特性
		#region 属性
        ///<summary>
        ///ID
        ///</summary>
        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID
        {
          // ID is the only property here whose DataColumn passes a fourth argument, true; every
          // other column uses the three-argument form.
          get { return _ID; }
          set { _ID = value; }
        }
        ///<summary>
        ///deptID
        ///</summary>
        [DataColumn("deptID", SqlDbType.Int, 4)]
        public int? deptID
        {
          get { return _deptID; }
          set { _deptID = value; }
        }
        ///<summary>
        ///物资编号
        ///</summary>
        [DataColumn("code", SqlDbType.VarChar, 50)]
        public string code
        {
          get { return _code; }
          set { _code = value; }
        }
        ///<summary>
        ///物资名称
        ///</summary>
        [DataColumn("name", SqlDbType.VarChar, 50)]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }
        ///<summary>
        ///物资类别
        ///</summary>
        [DataColumn("typeID", SqlDbType.Int, 4)]
        public int? typeID
        {
          get { return _typeID; }
          set { _typeID = value; }
        }
        ///<summary>
        ///默认均价
        ///</summary>
        [DataColumn("defPrice", SqlDbType.Decimal, 9)]
        public decimal? defPrice
        {
          get { return _defPrice; }
          set { _defPrice = value; }
        }
        ///<summary>
        ///单位ID
        ///</summary>
        [DataColumn("unitID", SqlDbType.Int, 4)]
        public int? unitID
        {
          get { return _unitID; }
          set { _unitID = value; }
        }
        ///<summary>
        ///库存预警上限
        ///</summary>
        [DataColumn("upper", SqlDbType.Decimal, 9)]
        public decimal? upper
        {
          get { return _upper; }
          set { _upper = value; }
        }
        ///<summary>
        ///库存预警下限
        ///</summary>
        [DataColumn("lower", SqlDbType.Decimal, 9)]
        public decimal? lower
        {
          get { return _lower; }
          set { _lower = value; }
        }
        ///<summary>
        ///有效期
        ///</summary>
        [DataColumn("expiry", SqlDbType.Int, 4)]
        public int? expiry
        {
          get { return _expiry; }
          set { _expiry = value; }
        }
        ///<summary>
        ///有效期预警
        ///</summary>
        [DataColumn("expiryWarn", SqlDbType.Int, 4)]
        public int? expiryWarn
        {
          get { return _expiryWarn; }
          set { _expiryWarn = value; }
        }
        ///<summary>
        ///创建时间
        ///</summary>
        [DataColumn("createTime", SqlDbType.DateTime, 8)]
        public DateTime? createTime
        {
          // createTime, createUser and createUserID are not filled by the class; they stay null
          // until a caller sets them.
          get { return _createTime; }
          set { _createTime = value; }
        }
        ///<summary>
        ///创建人
        ///</summary>
        [DataColumn("createUser", SqlDbType.VarChar, 50)]
        public string createUser
        {
          get { return _createUser; }
          set { _createUser = value; }
        }
        ///<summary>
        ///创建人ID
        ///</summary>
        [DataColumn("createUserID", SqlDbType.Int, 4)]
        public int? createUserID
        {
          get { return _createUserID; }
          set { _createUserID = value; }
        }
        ///<summary>
        ///启用状态
        ///</summary>
        [DataColumn("state", SqlDbType.Int, 4)]
        public int? state
        {
          get { return _state; }
          set { _state = value; }
        }
        
        /// <summary>
        /// articleModel maps to column ArticleModel, whose case differs from the property name, and
        /// its VarChar size of 100 is twice the 50 used for code and name.
        /// </summary>
        [DataColumn("ArticleModel", SqlDbType.VarChar, 100)]
        public string articleModel
        {
            get { return _articleModel; }
            set { _articleModel = value; }
        }
		#endregion
	}
}
