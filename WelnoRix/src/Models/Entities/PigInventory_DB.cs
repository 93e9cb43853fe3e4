/*
 * Carries one pig inventory record between code and database as plain properties, each tagged with
 * DataColumnAttribute holding a column name, SqlDbType and a size. ID is non-nullable and alone
 * carries a fourth tag argument; the rest are nullable, so a new instance has ID 0 and every other
 * value null. Copy returns a shallow clone.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 生猪盘点 实体类
    /// </summary>
    public class PigInventory_DB
    {
        /// <summary>
        /// 复制此实体信息
        /// </summary>
        /// <returns></returns>
        public object Copy()
        {
            // A shallow copy is enough: fields are value types, nullable value types or immutable
            // strings, so the clone shares no mutable state.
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
		/// 创建人
		/// </summary>
		[DataColumnAttribute("UserID", SqlDbType.Int, 4)]
		public int? UserID
		{
			get{ return _UserID; }
			set{ _UserID = value; }
		}

		DateTime? _InsertTime;
		/// <summary>
		/// 创建时间
		/// </summary>
		[DataColumnAttribute("InsertTime", SqlDbType.DateTime, 8)]
		public DateTime? InsertTime
		{
			get{ return _InsertTime; }
			set{ _InsertTime = value; }
		}

		String _CorpID;
		/// <summary>
		/// 公司ID
		/// </summary>
		[DataColumnAttribute("CorpID", SqlDbType.VarChar, 50)]
		public String CorpID
		{
			get{ return _CorpID; }
			set{ _CorpID = value; }
		}

		int? _DeptID;
		/// <summary>
		/// 公司
		/// </summary>
		[DataColumnAttribute("DeptID", SqlDbType.Int, 4)]
		public int? DeptID
		{
			get{ return _DeptID; }
			set{ _DeptID = value; }
		}

		String _PlanName;
		/// <summary>
		/// 到位计划批次
		/// </summary>
		[DataColumnAttribute("PlanName", SqlDbType.VarChar, 50)]
		public String PlanName
		{
			get{ return _PlanName; }
			set{ _PlanName = value; }
		}

		DateTime? _InventoryDate;
		/// <summary>
		/// 开始盘点时间
		/// </summary>
		[DataColumnAttribute("InventoryDate", SqlDbType.DateTime, 8)]
		public DateTime? InventoryDate
		{
			get{ return _InventoryDate; }
			set{ _InventoryDate = value; }
		}

		/// <summary>
		/// PlanName and Remark are tagged with size 50, but the setters store text of any length,
		/// so longer text is not cut here.
		/// </summary>
		String _Remark;
		/// <summary>
		/// 备注
		/// </summary>
		[DataColumnAttribute("Remark", SqlDbType.VarChar, 50)]
		public String Remark
		{
			get{ return _Remark; }
			set{ _Remark = value; }
		}

		/// <summary>
		/// State is a bare nullable int; this class defines and checks no particular values for it.
		/// </summary>
		int? _State;
		/// <summary>
		/// 状态
		/// </summary>
		[DataColumnAttribute("State", SqlDbType.Int, 4)]
		public int? State
		{
			get{ return _State; }
			set{ _State = value; }
		}
		#endregion
    }
}
