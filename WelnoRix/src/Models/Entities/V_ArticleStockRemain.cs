/*
 * Extends V_ArticleAttr with a nullable stockRemain value, the remaining stock, tagged with its
 * column name, type and size like the other entity columns.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace  WelnoRix.Models.Entities
{
    public class V_ArticleStockRemain:V_ArticleAttr
    {
        /// <summary>
        /// 使用该方法循环复制实体属性值
        /// </summary>
        /// <returns></returns>
        public new object Copy()
        {
            // This Copy hides the base member instead of overriding it, so it runs only when
            // called through a V_ArticleStockRemain reference; MemberwiseClone copies inherited
            // fields too.
            return this.MemberwiseClone();
        }

        private decimal? _stockRemain;
        /// <summary>
        /// 库存余量
        /// </summary>	
        [DataColumn("stockRemain", SqlDbType.Decimal, 9)]
        public decimal? stockRemain
        {
            get { return _stockRemain; }
            set { _stockRemain = value; }
        }
    }
}
