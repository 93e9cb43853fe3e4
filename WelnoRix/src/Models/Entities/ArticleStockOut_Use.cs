namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 出库对象: UseType "Breeder" | "PigSty" | "" (非成本出库, UseID 0).
    /// </summary>
    public class ArticleStockOut_Use
    {
        public string UseType { get; set; }
        public int UseID { get; set; }
    }
}
