/*
 * Quota report row for one article type and use type. It holds three nullable average daily
 * amounts, one each for the gestation, lactation and growing stages. Each property is mapped to a
 * report column through DataColumnAttribute, and this class does no computation.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    public class R_quota
    {
        #region 仓库定额表字段集
        ///<summary>
        ///物资类型ID
        ///<summary>
        private Nullable<int> _id;
        ///<summary>
        ///物资类型
        ///<summary>
        private String _name;
        ///<summary>
        ///使用类型
        ///<summary>
        private String _type;
        ///<summary>
        ///妊娠日均用量
        ///<summary>
        private Nullable<decimal> _reportcount1;
        ///<summary>
        ///哺乳日均用量
        ///<summary>
        private Nullable<decimal> _reportcount2;
        ///<summary>
        ///生长日均用量
        ///<summary>
        private Nullable<decimal> _reportcount3;


        #endregion
        #region 获取/设置 字段值

        ///<summary>
        ///物资类型ID
        ///<summary>
        [DataColumnAttribute("ID", SqlDbType.Int)]
        public Nullable<int> ID
        {
            // This attribute passes only a name and a SqlDbType, with no size argument.
            get { return _id; }
            set { _id = value; }
        }
        ///<summary>
        ///物资类型
        ///<summary>
        [DataColumnAttribute("name", SqlDbType.VarChar, 100)]
        public String name
        {
            get { return _name; }
            set { _name = value; }
        }
        ///<summary>
        ///使用类型
        ///<summary>
        [DataColumnAttribute("type", SqlDbType.VarChar, 100)]
        public String type
        {
            get { return _type; }
            set { _type = value; }
        }
        ///<summary>
        ///妊娠日均用量
        ///<summary>
        [DataColumnAttribute("reportCount1", SqlDbType.Decimal, 9)]
        public Nullable<decimal> reportCount1
        {
            // reportCount1 to reportCount3 stay null when the report gives no value for a stage,
            // so callers must handle null rather than assume zero.
            get { return _reportcount1; }
            set { _reportcount1 = value; }
        }
        ///<summary>
        ///哺乳日均用量
        ///<summary>
        [DataColumnAttribute("reportCount2", SqlDbType.Decimal, 9)]
        public Nullable<decimal> reportCount2
        {
            get { return _reportcount2; }
            set { _reportcount2 = value; }
        }
        ///<summary>
        ///生长日均用量
        ///<summary>
        [DataColumnAttribute("reportCount3", SqlDbType.Decimal, 9)]
        public Nullable<decimal> reportCount3
        {
            get { return _reportcount3; }
            set { _reportcount3 = value; }
        }


        #endregion
    }
}
