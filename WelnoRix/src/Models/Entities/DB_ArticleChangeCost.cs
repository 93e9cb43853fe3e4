/*
 * Daily article cost row for a pig sty. It carries department, article type, price and cost
 * figures, the amount, pig count, use type and object, and ear numbers, with each property mapped
 * through DataColumnAttribute. Copy gives callers a separate instance to change.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Properties follow the column names given in their attributes, mixed-case names included,
    /// such as deptID and Totalcost.
    /// </summary>
    public class DB_ArticleChangeCost
    {
        #region 班次物资日成本字段集
        ///<summary>
        ///班次物资日成本ID
        ///<summary>
        private Nullable<int> _articlechangeid;
        ///<summary>
        ///企业ID
        ///<summary>
        private Nullable<int> _deptid;
        ///<summary>
        ///PigStyID
        ///<summary>
        private Nullable<int> _pigstyid;
        ///<summary>
        ///常用物资ID
        ///<summary>
        private Nullable<int> _articletypeid;
        ///<summary>
        ///常用物资名称
        ///<summary>
        private String _articletypename;
        ///<summary>
        ///单价
        ///<summary>
        private Nullable<decimal> _unitprice;
        ///<summary>
        ///成本
        ///<summary>
        private Nullable<decimal> _cost;
        ///<summary>
        ///总成本
        ///<summary>
        private Nullable<decimal> _totalcost;
        ///<summary>
        ///操作时间
        ///<summary>
        private Nullable<DateTime> _opttime;
        ///<summary>
        ///数量
        ///<summary>
        private Nullable<decimal> _amount;
        ///<summary>
        ///猪数
        ///<summary>
        private int _pigamount;
        ///<summary>
        ///使用类型
        ///<summary>
        private String _usetype;
        ///<summary>
        ///使用对象名称
        ///<summary>
        private String _useob;
        ///<summary>
        ///耳号 示例2016, 2017 
        ///<summary>
        private String _ears;
        

        #endregion
        #region 获取/设置 字段值

        ///<summary>
        ///班次物资日成本ID
        ///<summary>
        [DataColumnAttribute("ArticleChangeID", SqlDbType.Int, 4)]
        public Nullable<int> ArticleChangeID
        {
            get { return _articlechangeid; }
            set { _articlechangeid = value; }
        }
        ///<summary>
        ///企业ID
        ///<summary>
        [DataColumnAttribute("deptID", SqlDbType.Int, 4)]
        public Nullable<int> deptID
        {
            get { return _deptid; }
            set { _deptid = value; }
        }
        ///<summary>
        ///PigStyID
        ///<summary>
        [DataColumnAttribute("pigstyid", SqlDbType.Int, 4)]
        public Nullable<int> pigstyid
        {
            get { return _pigstyid; }
            set { _pigstyid = value; }
        }
        ///<summary>
        ///常用物资ID
        ///<summary>
        [DataColumnAttribute("articletypeid", SqlDbType.Int, 4)]
        public Nullable<int> articletypeid
        {
            get { return _articletypeid; }
            set { _articletypeid = value; }
        }
        ///<summary>
        ///常用物资名称
        ///<summary>
        [DataColumnAttribute("articletypename", SqlDbType.VarChar, 8)]
        public String articletypename
        {
            get { return _articletypename; }
            set { _articletypename = value; }
        }
        ///<summary>
        ///单价
        ///<summary>
        [DataColumnAttribute("Unitprice", SqlDbType.Decimal, 9)]
        public Nullable<decimal> Unitprice
        {
            // Unitprice, cost and Totalcost are separate nullable decimals. Nothing in this class
            // computes one from another.
            get { return _unitprice; }
            set { _unitprice = value; }
        }
        ///<summary>
        ///成本
        ///<summary>
        [DataColumnAttribute("cost", SqlDbType.Decimal, 9)]
        public Nullable<decimal> cost
        {
            get { return _cost; }
            set { _cost = value; }
        }
        ///<summary>
        ///总成本
        ///<summary>
        [DataColumnAttribute("Totalcost", SqlDbType.Decimal, 9)]
        public Nullable<decimal> Totalcost
        {
            get { return _totalcost; }
            set { _totalcost = value; }
        }
        ///<summary>
        ///操作时间
        ///<summary>
        [DataColumnAttribute("optTime", SqlDbType.DateTime, 8)]
        public Nullable<DateTime> optTime
        {
            get { return _opttime; }
            set { _opttime = value; }
        }
        ///<summary>
        ///数量
        ///<summary>
        [DataColumnAttribute("Amount", SqlDbType.Decimal, 4, true)]
        public Nullable<decimal> Amount
        {
            // Amount and PigAmount are the only properties whose attribute passes a fourth
            // argument, true.
            get { return _amount; }
            set { _amount = value; }
        }
        ///<summary>
        ///猪数
        ///<summary>
        [DataColumnAttribute("PigAmount", SqlDbType.Int, 4, true)]
        public int PigAmount
        {
            // PigAmount is a plain int, unlike the nullable fields, so a new instance reports 0
            // rather than null.
            get { return _pigamount; }
            set { _pigamount = value; }
        }
        ///<summary>
        ///使用类型
        ///<summary>
        [DataColumnAttribute("usetype", SqlDbType.VarChar, 8)]
        public String usetype
        {
            get { return _usetype; }
            set { _usetype = value; }
        }
        ///<summary>
        ///使用对象名称
        ///<summary>
        [DataColumnAttribute("useOb", SqlDbType.VarChar, 8)]
        public String useOb
        {
            get { return _useob; }
            set { _useob = value; }
        }
        ///<summary>
        ///耳号 示例2016, 2017 
        ///<summary>
        [DataColumnAttribute("Ears", SqlDbType.Text, 64)]
        public String Ears
        {
            // Ears holds all the ear numbers as one Text value, not as a collection.
            get { return _ears; }
            set { _ears = value; }
        }
        


        /// <summary>
        /// MemberwiseClone copies every field. All fields are value types or immutable strings, so
        /// the copy shares no mutable state with the original.
        /// </summary>
        public object Copy() 
        { 
            return this.MemberwiseClone(); 
        }

        #endregion
    }
}
