/*
 * Supplier record holding ID, department, name, code and a state flag. Each property is mapped to
 * a column through DataColumnAttribute, and Copy returns a memberwise clone.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    public class DB_ArticleSupp
    {
        #region 供应商字段集
        ///<summary>
        ///供应商ID
        ///<summary>
        private int _id;
        ///<summary>
        ///企业ID
        ///<summary>
        private Nullable<int> _deptid;
        ///<summary>
        ///供应商名称
        ///<summary>
        private String _name;
        ///<summary>
        ///代码
        ///<summary>
        private String _code;
        ///<summary>
        ///状态:0-不可用，1-可用
        ///<summary>
        private Nullable<int> _state;


        #endregion
        #region 获取/设置 字段值

        ///<summary>
        ///供应商ID
        ///<summary>
        [DataColumnAttribute("ID", SqlDbType.Int, 4, true)]
        public int ID
        {
            // ID is a non-nullable int, and its attribute passes a fourth argument, true, which
            // deptID, name, code and state do not.
            get { return _id; }
            set { _id = value; }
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
        ///供应商名称
        ///<summary>
        [DataColumnAttribute("name", SqlDbType.VarChar, 50)]
        public String name
        {
            get { return _name; }
            set { _name = value; }
        }
        ///<summary>
        ///代码
        ///<summary>
        [DataColumnAttribute("code", SqlDbType.VarChar, 50)]
        public String code
        {
            get { return _code; }
            set { _code = value; }
        }
        ///<summary>
        ///状态:0-不可用，1-可用
        ///<summary>
        [DataColumnAttribute("state", SqlDbType.Int, 4)]
        public Nullable<int> state
        {
            // Values other than 0 and 1 are not rejected here. The setter stores whatever it is
            // given.
            get { return _state; }
            set { _state = value; }
        }


        /// <summary>
        /// A shallow clone is enough here, because the fields are ints, a nullable int and strings,
        /// and none of them can be changed in place.
        /// </summary>
        public object Copy() 
        { 
            return this.MemberwiseClone(); 
        }

        #endregion
    }
}
