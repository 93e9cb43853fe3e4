/*
 * Holds one breeder row as private fields, each exposed by a property whose DataColumn attribute
 * gives the column name, SqlDbType and size. It inherits no other entity and computes nothing, so
 * Feadyears and Feaddays are stored as given rather than derived from Birthday or Incomedate.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
	public class V_Breeder_Base
	{
		//定义成员变量
		#region 成员变量
	    private int _ID;
        /// <summary>
        /// _DeptID, _SexID and _OnlineID are plain ints, unlike most fields in the other entities,
        /// so an unset value reads as 0 and a missing column cannot be shown as null.
        /// </summary>
        private int _DeptID;
        private string _EarNumber;
        private int _SexID;
        private int _OnlineID;
        private int? _PigstyID;
        private string _PigstyNumber;
        /// <summary>
        /// _Birthday and _Incomedate are nullable and stored as given; no order between the two
        /// dates is enforced.
        /// </summary>
        private DateTime? _Birthday;
        private DateTime? _Incomedate;
        /// <summary>
        /// _Feadyears is a decimal and _Feaddays an int; the class keeps both side by side and
        /// converts neither into the other.
        /// </summary>
        private decimal? _Feadyears;
        private int? _Feaddays;
		#endregion


		/// <summary>
		/// Shallow copy via MemberwiseClone; fields are value types, nullables and strings, so the
		/// copy can be edited without changing this instance.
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
          // ID alone passes the extra true argument to DataColumn in this class.
          get { return _ID; }
          set { _ID = value; }
        }
        ///<summary>
        ///DeptID
        ///</summary>
        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int DeptID
        {
          get { return _DeptID; }
          set { _DeptID = value; }
        }
        ///<summary>
        ///耳号
        ///</summary>
        [DataColumn("EarNumber", SqlDbType.VarChar, 50)]
        public string EarNumber
        {
          get { return _EarNumber; }
          set { _EarNumber = value; }
        }
        ///<summary>
        ///SexID
        ///</summary>
        [DataColumn("SexID", SqlDbType.Int, 4)]
        public int SexID
        {
          get { return _SexID; }
          set { _SexID = value; }
        }
        ///<summary>
        ///在场状态
        ///</summary>
        [DataColumn("OnlineID", SqlDbType.Int, 4)]
        public int OnlineID
        {
          get { return _OnlineID; }
          set { _OnlineID = value; }
        }
        ///<summary>
        ///PigstyID
        ///</summary>
        [DataColumn("PigstyID", SqlDbType.Int, 4)]
        public int? PigstyID
        {
          get { return _PigstyID; }
          set { _PigstyID = value; }
        }
        ///<summary>
        ///PigstyNumber
        ///</summary>
        [DataColumn("PigstyNumber", SqlDbType.VarChar, 50)]
        public string PigstyNumber
        {
          get { return _PigstyNumber; }
          set { _PigstyNumber = value; }
        }
        ///<summary>
        ///Birthday
        ///</summary>
        [DataColumn("Birthday", SqlDbType.DateTime, 8)]
        public DateTime? Birthday
        {
          get { return _Birthday; }
          set { _Birthday = value; }
        }
        ///<summary>
        ///Incomedate
        ///</summary>
        [DataColumn("Incomedate", SqlDbType.DateTime, 8)]
        public DateTime? Incomedate
        {
          get { return _Incomedate; }
          set { _Incomedate = value; }
        }
        ///<summary>
        ///生产天数
        ///</summary>
        [DataColumn("Feadyears", SqlDbType.Decimal, 8)]
        public decimal? Feadyears
        {
          get { return _Feadyears; }
          set { _Feadyears = value; }
        }
        ///<summary>
        ///Feaddays
        ///</summary>
        [DataColumn("Feaddays", SqlDbType.Int, 8)]
        public int? Feaddays
        {
          get { return _Feaddays; }
          set { _Feaddays = value; }
        }
		#endregion
	}
}
