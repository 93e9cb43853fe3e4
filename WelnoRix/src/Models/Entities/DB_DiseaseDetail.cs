/*
 * Stores one detail row linked to a record by RecordID and to another object by ObjID, plus three
 * free-text columns and a display flag. Each property carries a DataColumn attribute with column
 * name, SqlDbType and size; V_DiseaseDetail inherits these and adds six Obj-prefixed columns.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
	public class DB_DiseaseDetail
	{
		//定义成员变量
		#region 成员变量
	    private int _ID;
        /// <summary>
        /// Only _ID is non-nullable; the other fields start as null, so an unset column can be told
        /// apart from 0 or an empty string.
        /// </summary>
        private int? _DeptID;
        private int? _RecordID;
        private int? _ObjID;
        private string _Results;
        private string _Remark;
        private string _Realdescribe;
        /// <summary>
        /// _IsShow is an int? rather than a bool, so it can hold null or any integer; no value is
        /// given a meaning here.
        /// </summary>
        private int? _IsShow;
		#endregion


		/// <summary>
		/// Shallow copy via MemberwiseClone; with only value types and strings as fields, the clone
		/// is independent of the original, and on a V_DiseaseDetail it includes the Obj-prefixed
		/// fields too.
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
          get { return _ID; }
          set { _ID = value; }
        }
        ///<summary>
        ///DeptID
        ///</summary>
        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID
        {
          get { return _DeptID; }
          set { _DeptID = value; }
        }
        ///<summary>
        ///记录ID
        ///</summary>
        [DataColumn("RecordID", SqlDbType.Int, 4)]
        public int? RecordID
        {
          get { return _RecordID; }
          set { _RecordID = value; }
        }
        ///<summary>
        ///关联对象ID（药品或疾病）
        ///</summary>
        [DataColumn("ObjID", SqlDbType.Int, 4)]
        public int? ObjID
        {
          get { return _ObjID; }
          set { _ObjID = value; }
        }
        ///<summary>
        ///结果
        ///</summary>
        [DataColumn("Results", SqlDbType.VarChar, 50)]
        public string Results
        {
          get { return _Results; }
          set { _Results = value; }
        }
        ///<summary>
        ///备注
        ///</summary>
        [DataColumn("Remark", SqlDbType.VarChar, 500)]
        public string Remark
        {
          // Remark and Realdescribe allow size 500, ten times the 50 declared for Results.
          get { return _Remark; }
          set { _Remark = value; }
        }
        ///<summary>
        ///现场描述
        ///</summary>
        [DataColumn("Realdescribe", SqlDbType.VarChar, 500)]
        public string Realdescribe
        {
          get { return _Realdescribe; }
          set { _Realdescribe = value; }
        }
        ///<summary>
        ///是否需要显示
        ///</summary>
        [DataColumn("IsShow", SqlDbType.Int, 4)]
        public int? IsShow
        {
          get { return _IsShow; }
          set { _IsShow = value; }
        }
		#endregion
	}
}
