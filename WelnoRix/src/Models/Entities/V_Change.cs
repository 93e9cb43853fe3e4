/*
 * Extends DB_Change with a styNumber column, so view rows carry the pig sty number along with the
 * inherited members.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    public class V_Change : DB_Change
    {
        #region view
        private String _stynumber;

        #region 获取/设置 字段值

        ///<summary>
        ///猪场
        ///<summary>
        [DataColumnAttribute("styNumber", SqlDbType.VarChar, 50)]
        public String styNumber
        {
            get { return _stynumber; }
            set { _stynumber = value; }
        }

        #endregion
        #endregion
    }
}
