namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 出库批次: ArticleStock ID of the batch and the amount taken from it.
    /// </summary>
    public class ArticleStockOut_Article
    {
        public int ID { get; set; }
        public decimal Amount { get; set; }
    }
}
