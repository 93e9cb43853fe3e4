/*
 * Holds one decimal mapped to a Decimal column named value; Copy returns a shallow clone, and
 * inside the setter `value` means the incoming argument, not the property.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Decimal 实体类
    /// </summary>
    public class DB_Decimal
    {
        /// <summary>
        /// 复制此实体信息
        /// </summary>
        /// <returns></returns>
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        #region ----实体属性----
        decimal _value;
		/// <summary>
		/// Decimal
		/// </summary>
		[DataColumnAttribute("value", SqlDbType.Decimal, 9)]
		public decimal value
		{
			get{ return _value; }
			set{ _value = value; }
		}
		#endregion
    }
}
