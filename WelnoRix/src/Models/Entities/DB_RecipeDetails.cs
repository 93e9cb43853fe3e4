/*
 * Maps one row of a recipe-detail table to an object: each property is backed by a private field
 * and tagged with a DataColumn attribute naming its column, SQL type and size. Copy gives a
 * shallow duplicate that can be edited without touching the original.
 */
using System;
using DataBaseOperation;
using System.Data;

namespace  WelnoRix.Models.Entities
{
    public class DB_RecipeDetails
    {
        /// <summary>
        /// 使用该方法循环复制实体属性值
        /// </summary>
        /// <returns></returns>
        public object Copy()
        {
            // MemberwiseClone copies every field, and all of them are value types or strings, so
            // setting a property on the copy never changes the original; callers get an object and
            // must cast it back.
            return this.MemberwiseClone();
        }

        /// <summary>
        /// ID is the only property here whose DataColumn attribute carries a fourth argument, set
        /// to true, and the only one that cannot hold null.
        /// </summary>
        private int _ID;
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
        /// Every property after ID is nullable, so a freshly created instance has null in all of
        /// them until they are set.
        /// </summary>
        private int? _DeptID;
        /// <summary>
        /// 猪场ID
        /// </summary>	
        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID
        {
            get { return _DeptID; }
            set { _DeptID = value; }
        }
        private int? _CreateUserID;
        /// <summary>
        /// 制定人ID
        /// </summary>	
        [DataColumn("CreateUserID", SqlDbType.Int, 4)]
        public int? CreateUserID
        {
            get { return _CreateUserID; }
            set { _CreateUserID = value; }
        }
        private int? _RecipeID;
        /// <summary>
        /// 营养需要ID
        /// </summary>	
        [DataColumn("RecipeID", SqlDbType.Int, 4)]
        public int? RecipeID
        {
            get { return _RecipeID; }
            set { _RecipeID = value; }
        }
        private DateTime? _CreateTime;
        /// <summary>
        /// 制定时间
        /// </summary>	
        [DataColumn("CreateTime", SqlDbType.DateTime, 8)]
        public DateTime? CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        private int? _ArticleID;
        /// <summary>
        /// 物料ID
        /// </summary>	
        [DataColumn("ArticleID", SqlDbType.Int, 4)]
        public int? ArticleID
        {
            get { return _ArticleID; }
            set { _ArticleID = value; }
        }
        private DateTime? _BeginTime;
        /// <summary>
        /// 开始时间
        /// </summary>	
        [DataColumn("BeginTime", SqlDbType.DateTime, 8)]
        public DateTime? BeginTime
        {
            get { return _BeginTime; }
            set { _BeginTime = value; }
        }
        private DateTime? _endTime;
        /// <summary>
        /// 结束时间
        /// </summary>	
        [DataColumn("endTime", SqlDbType.DateTime, 8)]
        public DateTime? endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// unit holds a code from its summary (1 day, 2 natural month, 3 calendar month); nothing
        /// here checks the range, so any int, or null, is stored as given.
        /// </summary>
        private int? _unit;
        /// <summary>
        /// 用料天数单位：  1天  2自然月，3公历月
        /// </summary>	
        [DataColumn("unit", SqlDbType.Int, 4)]
        public int? unit
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// dayType uses codes 1 for non-fixed length and 2 for fixed length; as with unit, other
        /// values pass through unchecked.
        /// </summary>
        private int? _dayType;
        /// <summary>
        /// 长度类型  1非定长  2定长
        /// </summary>	
        [DataColumn("dayType", SqlDbType.Int, 4)]
        public int? dayType
        {
            get { return _dayType; }
            set { _dayType = value; }
        }
        /// <summary>
        /// OneDosage is the daily consumption, kept as a nullable decimal with no rounding or sign
        /// check in the setter.
        /// </summary>
        private decimal? _OneDosage;
        /// <summary>
        /// 日耗量
        /// </summary>	
        [DataColumn("OneDosage", SqlDbType.Decimal, 9)]
        public decimal? OneDosage
        {
            get { return _OneDosage; }
            set { _OneDosage = value; }
        }
        /// <summary>
        /// state codes are 1 pending review, 2 enabled and 3 disabled; the setter accepts any
        /// value.
        /// </summary>
        private int? _state;
        /// <summary>
        /// 状态  1待审核 2启动  3停用
        /// </summary>	
        [DataColumn("state", SqlDbType.Int, 4)]
        public int? state
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// Describe maps to a VarChar of size 250, but the setter neither trims nor checks length,
        /// so longer text stays in the object as is.
        /// </summary>
        private string _Describe;
        /// <summary>
        /// 营养需要描述
        /// </summary>	
        [DataColumn("Describe", SqlDbType.VarChar, 250)]
        public string Describe
        {
            get { return _Describe; }
            set { _Describe = value; }
        }
    }
}
