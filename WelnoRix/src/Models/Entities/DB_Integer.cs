/*
 * Wraps a single integer read from a column named value, so a query that yields one int can be
 * mapped like any other entity; Copy returns a shallow clone typed as object, which callers cast
 * back.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 单列的数据库通用类型 类
    /// </summary>
    public class DB_Integer
    {
        /// <summary>
        /// 复制
        /// </summary>
        /// <returns></returns>
        public object Copy()
        {
            return this.MemberwiseClone();
        }
        #region Public Property
        /// <summary>
        /// value
        /// </summary>
        [DataColumn("value", SqlDbType.Int, 4)]
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }
        #endregion

        #region Private Member
        int _value;
        #endregion
    }
}
