/*
 * Extends the article view with eight nullable decimals, an amount and a price for each of the
 * begin, add, del and end stages of a stock report. None of them carries a DataColumn attribute,
 * unlike the inherited properties.
 */
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
	/// <summary>
	/// Copy is inherited from DB_ArticleAttr; MemberwiseClone returns an R_ArticleStockReport with
	/// these eight values included.
	/// </summary>
	public class R_ArticleStockReport : V_ArticleAttr
	{
		//定义成员变量
		#region 成员变量
        private decimal? _amountBegin;
        private decimal? _priceBegin;
        private decimal? _amountAdd;
        private decimal? _priceAdd;
        private decimal? _amountDel;
        private decimal? _priceDel;
        private decimal? _amountEnd;
        private decimal? _priceEnd;
		#endregion

		//该表的成员属性、成员变量的Nullable类型
		#region 属性
        public decimal? amountBegin
        {
          get { return _amountBegin; }
          set { _amountBegin = value; }
        }
        public decimal? priceBegin
        {
          get { return _priceBegin; }
          set { _priceBegin = value; }
        }
        public decimal? amountAdd
        {
          get { return _amountAdd; }
          set { _amountAdd = value; }
        }
        public decimal? priceAdd
        {
          get { return _priceAdd; }
          set { _priceAdd = value; }
        }
        public decimal? amountDel
        {
          get { return _amountDel; }
          set { _amountDel = value; }
        }
        public decimal? priceDel
        {
          get { return _priceDel; }
          set { _priceDel = value; }
        }
        public decimal? amountEnd
        {
          get { return _amountEnd; }
          set { _amountEnd = value; }
        }
        public decimal? priceEnd
        {
          get { return _priceEnd; }
          set { _priceEnd = value; }
        }
		#endregion
	}
}
