/*
 * Carries one row of feed article information, flattening article, type, department, batch,
 * supplier and pig sty fields into one object. Each property is backed by a private field and
 * tagged with DataColumnAttribute giving a column name, SqlDbType and a size. ID is the only
 * non-nullable property and the only tag with a fourth argument; the rest start as null. Copy
 * returns a shallow clone as object.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 饲料物品 视图类
    /// </summary>
    public class V_FeedArticleInfo
    {
        /// <summary>
        /// 复制此实体信息
        /// </summary>
        /// <returns></returns>
        public object Copy()
        {
            // Every field is a value type, nullable value type or string, so the MemberwiseClone
            // copy shares nothing mutable with the original.
            return this.MemberwiseClone();
        }

        #region ----实体属性----
        int _ID;
		/// <summary>
		/// 物资ID（主键，自动增长）
		/// </summary>
		[DataColumnAttribute("ID", SqlDbType.Int, 4, true)]
		public int ID
		{
			get{ return _ID; }
			set{ _ID = value; }
		}

		/// <summary>
		/// articleID is separate from ID: ID carries the extra tag argument, while articleID is a
		/// nullable int with no such flag.
		/// </summary>
		int? _articleID;
		/// <summary>
		/// 物品ID
		/// </summary>
		[DataColumnAttribute("articleID", SqlDbType.Int, 4)]
		public int? articleID
		{
			get{ return _articleID; }
			set{ _articleID = value; }
		}

		String _ArticleName;
		/// <summary>
		/// 物品名称
		/// </summary>
		[DataColumnAttribute("ArticleName", SqlDbType.VarChar, 100)]
		public String ArticleName
		{
			get{ return _ArticleName; }
			set{ _ArticleName = value; }
		}

		String _ArticleTypeName;
		/// <summary>
		/// 物品类型名称
		/// </summary>
		[DataColumnAttribute("ArticleTypeName", SqlDbType.VarChar, 100)]
		public String ArticleTypeName
		{
			get{ return _ArticleTypeName; }
			set{ _ArticleTypeName = value; }
		}

		int? _DeptID;
		/// <summary>
		/// 部门ID
		/// </summary>
		[DataColumnAttribute("DeptID", SqlDbType.Int, 4)]
		public int? DeptID
		{
			get{ return _DeptID; }
			set{ _DeptID = value; }
		}

		String _DeptName;
		/// <summary>
		/// 部门Name
		/// </summary>
		[DataColumnAttribute("DeptName", SqlDbType.VarChar, 50)]
		public String DeptName
		{
			get{ return _DeptName; }
			set{ _DeptName = value; }
		}

		String _batchName;
		/// <summary>
		/// 批号
		/// </summary>
		[DataColumnAttribute("batchName", SqlDbType.VarChar, 100)]
		public String batchName
		{
			get{ return _batchName; }
			set{ _batchName = value; }
		}

		/// <summary>
		/// amount and unitPrice are both nullable decimals and no total is computed here;
		/// multiplying them with a null on either side yields null, not 0.
		/// </summary>
		decimal? _amount;
		/// <summary>
		/// 数量
		/// </summary>
		[DataColumnAttribute("amount", SqlDbType.Decimal, 9)]
		public decimal? amount
		{
			get{ return _amount; }
			set{ _amount = value; }
		}

		decimal? _unitPrice;
		/// <summary>
		/// 单价
		/// </summary>
		[DataColumnAttribute("unitPrice", SqlDbType.Decimal, 9)]
		public decimal? unitPrice
		{
			get{ return _unitPrice; }
			set{ _unitPrice = value; }
		}

		DateTime? _optTime;
		/// <summary>
		/// 修改时间
		/// </summary>
		[DataColumnAttribute("optTime", SqlDbType.DateTime, 8)]
		public DateTime? optTime
		{
			get{ return _optTime; }
			set{ _optTime = value; }
		}

		DateTime? _createTime;
		/// <summary>
		/// 创建时间
		/// </summary>
		[DataColumnAttribute("createTime", SqlDbType.DateTime, 8)]
		public DateTime? createTime
		{
			get{ return _createTime; }
			set{ _createTime = value; }
		}

		/// <summary>
		/// createUser is a string, while the other entities store their creator as an int? UserID.
		/// </summary>
		String _createUser;
		/// <summary>
		/// 创建人
		/// </summary>
		[DataColumnAttribute("createUser", SqlDbType.VarChar, 50)]
		public String createUser
		{
			get{ return _createUser; }
			set{ _createUser = value; }
		}

		DateTime? _productDate;
		/// <summary>
		/// 生产日期
		/// </summary>
		[DataColumnAttribute("productDate", SqlDbType.DateTime, 8)]
		public DateTime? productDate
		{
			get{ return _productDate; }
			set{ _productDate = value; }
		}
		
		String _suppName;
		/// <summary>
		/// 采购商
		/// </summary>
		[DataColumnAttribute("suppName", SqlDbType.VarChar, 50)]
		public String suppName
		{
			get{ return _suppName; }
			set{ _suppName = value; }
		}

		/// <summary>
		/// PigstyID is spelled with a lowercase s, unlike PigStyID in DB_GroupMoveSty; the tag
		/// string matches this spelling.
		/// </summary>
		int? _PigstyID;
		/// <summary>
		/// 猪舍ID
		/// </summary>
		[DataColumnAttribute("PigstyID", SqlDbType.Int, 4)]
		public int? PigstyID
		{
			get{ return _PigstyID; }
			set{ _PigstyID = value; }
		}
		#endregion
    }
}
