/*
 * Holds a pig sty's ID, its original type, an operation time and a code. Each property is tagged
 * with a DataColumnAttribute that gives a column name, a SqlDbType and a size. Every value is
 * nullable, so an unread column stays null rather than zero.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    public class BreederType
    {
        #region 种猪类型字段集
        ///<summary>
        ///ID
        ///<summary>
        private Nullable<int> _styid;
        ///<summary>
        ///原类型
        ///<summary>
        private Nullable<int> _opttype;
        ///<summary>
        ///操作时间
        ///<summary>
        private Nullable<DateTime> _opttime;
        ///<summary>
        ///编码
        ///<summary>
        private String _styuumber;

        #endregion
        #region 获取/设置 字段值

        ///<summary>
        ///ID
        ///<summary>
        [DataColumnAttribute("StyID", SqlDbType.Int, 4)]
        public Nullable<int> StyID
        {
            get { return _styid; }
            set { _styid = value; }
        }
        ///<summary>
        ///原类型
        ///<summary>
        [DataColumnAttribute("OptType", SqlDbType.Int, 4)]
        public Nullable<int> OptType
        {
            get { return _opttype; }
            set { _opttype = value; }
        }
        ///<summary>
        ///操作时间
        ///<summary>
        [DataColumnAttribute("OptTime", SqlDbType.DateTime, 8)]
        public Nullable<DateTime> OptTime
        {
            get { return _opttime; }
            set { _opttime = value; }
        }
        ///<summary>
        ///编码
        ///<summary>
        [DataColumnAttribute("StyNumber", SqlDbType.VarChar, 50)]
        public String StyNumber
        {
            // StyNumber reads and writes the backing field _styuumber, and its column attribute
            // names the column StyNumber.
            get { return _styuumber; }
            set { _styuumber = value; }
        }

        #endregion
    }
}
