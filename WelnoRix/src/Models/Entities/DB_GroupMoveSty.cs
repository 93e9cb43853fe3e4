/*
 * Holds one record about moving a group between pig sties, as plain properties each backed by a
 * private field and tagged with DataColumnAttribute giving a column name, SqlDbType and a size.
 * Each tag's first argument spells the column exactly like the property, so renaming a property
 * alone leaves the column name unchanged. ID is the only non-nullable property and the only tag
 * with a fourth argument, true; every other property is nullable and starts as null. Copy returns
 * a shallow clone as object.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 试验小组爬栏 实体类
    /// </summary>
    public class DB_GroupMoveSty
    {
        /// <summary>
        /// 复制此实体信息
        /// </summary>
        /// <returns></returns>
        public object Copy()
        {
            // MemberwiseClone copies every field; all are value types, nullable value types or
            // immutable strings, so changing the copy never changes the original. Callers must
            // cast the object result back.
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

		int? _UserID;
		/// <summary>
		/// 操作人
		/// </summary>
		[DataColumnAttribute("UserID", SqlDbType.Int, 4)]
		public int? UserID
		{
			get{ return _UserID; }
			set{ _UserID = value; }
		}

		DateTime? _InsertTime;
		/// <summary>
		/// 操作时间
		/// </summary>
		[DataColumnAttribute("InsertTime", SqlDbType.DateTime, 8)]
		public DateTime? InsertTime
		{
			get{ return _InsertTime; }
			set{ _InsertTime = value; }
		}

		String _CorpID;
		/// <summary>
		/// 公司
		/// </summary>
		[DataColumnAttribute("CorpID", SqlDbType.VarChar, 50)]
		public String CorpID
		{
			get{ return _CorpID; }
			set{ _CorpID = value; }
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

		String _GroupNumber;
		/// <summary>
		/// 组号
		/// </summary>
		[DataColumnAttribute("GroupNumber", SqlDbType.VarChar, 50)]
		public String GroupNumber
		{
			get{ return _GroupNumber; }
			set{ _GroupNumber = value; }
		}

		int? _PigStyID;
		/// <summary>
		/// 爬栏猪栏舍
		/// </summary>
		[DataColumnAttribute("PigStyID", SqlDbType.Int, 4)]
		public int? PigStyID
		{
			get{ return _PigStyID; }
			set{ _PigStyID = value; }
		}

		/// <summary>
		/// IntoPigStyID, PigStyID and MoveStyID are three separate sty columns; nothing in this
		/// class checks that they differ or that any is set.
		/// </summary>
		int? _IntoPigStyID;
		/// <summary>
		/// 调入猪舍
		/// </summary>
		[DataColumnAttribute("IntoPigStyID", SqlDbType.Int, 4)]
		public int? IntoPigStyID
		{
			get{ return _IntoPigStyID; }
			set{ _IntoPigStyID = value; }
		}

		/// <summary>
		/// Amount and Weight are nullable, so null means no value was given, which stays distinct
		/// from 0 or 0m.
		/// </summary>
		int? _Amount;
		/// <summary>
		/// 更改猪头数
		/// </summary>
		[DataColumnAttribute("Amount", SqlDbType.Int, 4)]
		public int? Amount
		{
			get{ return _Amount; }
			set{ _Amount = value; }
		}

		decimal? _Weight;
		/// <summary>
		/// 更改重量（kg）
		/// </summary>
		[DataColumnAttribute("Weight", SqlDbType.Decimal, 9)]
		public decimal? Weight
		{
			get{ return _Weight; }
			set{ _Weight = value; }
		}

		DateTime? _MoveTime;
		/// <summary>
		/// 移动日期
		/// </summary>
		[DataColumnAttribute("MoveTime", SqlDbType.DateTime, 8)]
		public DateTime? MoveTime
		{
			get{ return _MoveTime; }
			set{ _MoveTime = value; }
		}

		int? _MoveStyID;
		/// <summary>
		/// 爬栏转入猪舍
		/// </summary>
		[DataColumnAttribute("MoveStyID", SqlDbType.Int, 4)]
		public int? MoveStyID
		{
			get{ return _MoveStyID; }
			set{ _MoveStyID = value; }
		}
		#endregion
    }
}
