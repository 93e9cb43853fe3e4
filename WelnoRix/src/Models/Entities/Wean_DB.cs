/*
 * Stores one weaning row: who inserted it and when, department and pigsty, the wean time,
 * SowEarNumber and EarNumber, counts, weight, destination pigsties and pens, and IDs of related
 * records. Every property wraps a private field and carries a DataColumn attribute with column
 * name, SqlDbType and size. The class holds values only; it validates nothing and derives no field
 * from another.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
	public class Wean_DB
	{
		//定义成员变量
		#region 成员变量
	    private int _ID;
        /// <summary>
        /// _UserID and _InsertTime are not filled automatically; they stay null until a caller sets
        /// them.
        /// </summary>
        private int? _UserID;
        private DateTime? _InsertTime;
        /// <summary>
        /// _CorpID is the only ID held as a string; every other ID field is an int?.
        /// </summary>
        private string _CorpID;
        private int? _DeptID;
        private int? _PigStyID;
        private DateTime? _WeanTime;
        private string _SowEarNumber;
        /// <summary>
        /// _EarNumber is declared with column size 5000 against 50 for _SowEarNumber, leaving room
        /// for much longer text.
        /// </summary>
        private string _EarNumber;
        /// <summary>
        /// _Amount and _Defects are separate counts; no rule here ties Defects to Amount or keeps
        /// either at or above zero.
        /// </summary>
        private int? _Amount;
        private int? _Defects;
        private decimal? _Weight;
        /// <summary>
        /// The two destination pigsty IDs, like the two IntoPaling IDs below, are separate slots
        /// that may each be null independently.
        /// </summary>
        private int? _IntoPigStyID;
        private int? _IntoPigStyID1;
        /// <summary>
        /// _MilkPerformance and _IsDM are integers with no codes defined in this class.
        /// </summary>
        private int? _MilkPerformance;
        private string _Remark;
        /// <summary>
        /// _BirthID holds the ID of another record; nothing here loads it or checks that it exists.
        /// </summary>
        private int? _BirthID;
        private int? _IsDM;
        private int? _PalingID;
        private int? _IntoPalingID;
        private int? _IntoPalingID1;
		#endregion


		/// <summary>
		/// Shallow copy via MemberwiseClone; every field is a value type or string, so the clone
		/// can be edited without altering this row.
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
          // ID is the only column whose DataColumn passes the extra true argument.
          get { return _ID; }
          set { _ID = value; }
        }
        ///<summary>
        ///UserID
        ///</summary>
        [DataColumn("UserID", SqlDbType.Int, 4)]
        public int? UserID
        {
          get { return _UserID; }
          set { _UserID = value; }
        }
        ///<summary>
        ///InsertTime
        ///</summary>
        [DataColumn("InsertTime", SqlDbType.DateTime, 8)]
        public DateTime? InsertTime
        {
          get { return _InsertTime; }
          set { _InsertTime = value; }
        }
        ///<summary>
        ///CorpID
        ///</summary>
        [DataColumn("CorpID", SqlDbType.VarChar, 50)]
        public string CorpID
        {
          get { return _CorpID; }
          set { _CorpID = value; }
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
        ///猪舍ID
        ///</summary>
        [DataColumn("PigStyID", SqlDbType.Int, 4)]
        public int? PigStyID
        {
          get { return _PigStyID; }
          set { _PigStyID = value; }
        }
        ///<summary>
        ///断奶时间
        ///</summary>
        [DataColumn("WeanTime", SqlDbType.DateTime, 8)]
        public DateTime? WeanTime
        {
          get { return _WeanTime; }
          set { _WeanTime = value; }
        }
        ///<summary>
        ///母猪耳号
        ///</summary>
        [DataColumn("SowEarNumber", SqlDbType.VarChar, 50)]
        public string SowEarNumber
        {
          get { return _SowEarNumber; }
          set { _SowEarNumber = value; }
        }
        ///<summary>
        ///断奶猪耳号
        ///</summary>
        [DataColumn("EarNumber", SqlDbType.VarChar, 5000)]
        public string EarNumber
        {
          get { return _EarNumber; }
          set { _EarNumber = value; }
        }
        ///<summary>
        ///数量
        ///</summary>
        [DataColumn("Amount", SqlDbType.Int, 4)]
        public int? Amount
        {
          get { return _Amount; }
          set { _Amount = value; }
        }
        ///<summary>
        ///缺陷数
        ///</summary>
        [DataColumn("Defects", SqlDbType.Int, 4)]
        public int? Defects
        {
          get { return _Defects; }
          set { _Defects = value; }
        }
        ///<summary>
        ///重量
        ///</summary>
        [DataColumn("Weight", SqlDbType.Decimal, 9)]
        public decimal? Weight
        {
          // Weight is a Decimal of size 9, the same declaration the decimal columns of
          // DB_ArticleAttr use.
          get { return _Weight; }
          set { _Weight = value; }
        }
        ///<summary>
        ///IntoPigStyID
        ///</summary>
        [DataColumn("IntoPigStyID", SqlDbType.Int, 4)]
        public int? IntoPigStyID
        {
          get { return _IntoPigStyID; }
          set { _IntoPigStyID = value; }
        }
        ///<summary>
        ///IntoPigStyID1
        ///</summary>
        [DataColumn("IntoPigStyID1", SqlDbType.Int, 4)]
        public int? IntoPigStyID1
        {
          get { return _IntoPigStyID1; }
          set { _IntoPigStyID1 = value; }
        }
        ///<summary>
        ///奶水情况
        ///</summary>
        [DataColumn("MilkPerformance", SqlDbType.Int, 4)]
        public int? MilkPerformance
        {
          get { return _MilkPerformance; }
          set { _MilkPerformance = value; }
        }
        ///<summary>
        ///Remark
        ///</summary>
        [DataColumn("Remark", SqlDbType.VarChar, 50)]
        public string Remark
        {
          // Remark here is sized 50, while DB_DiseaseDetail declares its Remark with 500.
          get { return _Remark; }
          set { _Remark = value; }
        }
        ///<summary>
        ///配种记录ID
        ///</summary>
        [DataColumn("BirthID", SqlDbType.Int, 4)]
        public int? BirthID
        {
          get { return _BirthID; }
          set { _BirthID = value; }
        }
        ///<summary>
        ///是否断奶复膘
        ///</summary>
        [DataColumn("IsDM", SqlDbType.Int, 4)]
        public int? IsDM
        {
          get { return _IsDM; }
          set { _IsDM = value; }
        }
        ///<summary>
        ///PalingID
        ///</summary>
        [DataColumn("PalingID", SqlDbType.Int, 4)]
        public int? PalingID
        {
          get { return _PalingID; }
          set { _PalingID = value; }
        }
        ///<summary>
        ///转入排栏ID
        ///</summary>
        [DataColumn("IntoPalingID", SqlDbType.Int, 4)]
        public int? IntoPalingID
        {
          get { return _IntoPalingID; }
          set { _IntoPalingID = value; }
        }
        ///<summary>
        ///转入排栏ID
        ///</summary>
        [DataColumn("IntoPalingID1", SqlDbType.Int, 4)]
        public int? IntoPalingID1
        {
          // IntoPalingID1 shares its summary text with IntoPalingID; only the column and property
          // names tell them apart.
          get { return _IntoPalingID1; }
          set { _IntoPalingID1 = value; }
        }
		#endregion
	}
}
