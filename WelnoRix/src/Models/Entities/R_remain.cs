/*
 * Row of the remaining-stock report, which ISArticle returns from StockGetRemainReport and
 * StockGetRemain. It holds an article type ID and name, the remaining amount, the unit, the model
 * and a total price. Each property is mapped through DataColumnAttribute, and only the ID column
 * has no size argument.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    public class R_remain
    {
        #region 常用物资报表入库总量表表字段集
        ///<summary>
        ///物资类型ID
        ///<summary>
        private Nullable<int> _id;
        ///<summary>
        ///物资类型
        ///<summary>
        private String _name;
        ///<summary>
        ///库存余量
        ///<summary>
        private Nullable<decimal> _remain;
        ///<summary>
        ///计量单位
        ///<summary>
        private String _unitname;
        ///<summary>
        ///规格
        ///<summary>
        private String _articlemodel;
        ///<summary>
        ///总价
        ///<summary>
        private Nullable<decimal> _totalprice;


        #endregion
        #region 获取/设置 字段值

        ///<summary>
        ///物资类型ID
        ///<summary>
        [DataColumnAttribute("ID", SqlDbType.Int)]
        public Nullable<int> ID
        {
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
        ///库存余量
        ///<summary>
        [DataColumnAttribute("remain", SqlDbType.Decimal, 9)]
        public Nullable<decimal> remain
        {
            // remain and totalPrice are nullable decimals, so a type with no stock data can come
            // back as null rather than zero.
            get { return _remain; }
            set { _remain = value; }
        }
        ///<summary>
        ///计量单位
        ///<summary>
        [DataColumnAttribute("unitName", SqlDbType.VarChar, 50)]
        public String unitName
        {
            get { return _unitname; }
            set { _unitname = value; }
        }
        ///<summary>
        ///规格
        ///<summary>
        [DataColumnAttribute("ArticleModel", SqlDbType.VarChar, 100)]
        public String articleModel
        {
            // The C# property is articleModel, but its attribute names the column ArticleModel.
            get { return _articlemodel; }
            set { _articlemodel = value; }
        }
        ///<summary>
        ///总价
        ///<summary>
        [DataColumnAttribute("TotalPrice", SqlDbType.Decimal, 9)]
        public Nullable<decimal> totalPrice
        {
            get { return _totalprice; }
            set { _totalprice = value; }
        }


        #endregion
    }
}
