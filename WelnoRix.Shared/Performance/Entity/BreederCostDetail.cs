using System;

namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// One article use charged to a breeder: its share of the pen's use.
    /// </summary>
    public class BreederCostDetail
    {
        public int StockID { get; set; }
        public DateTime UseTime { get; set; }
        public string UseSty { get; set; }
        public int PigCount { get; set; }
        public string AritcleName { get; set; }
        public string ArticleType { get; set; }
        public string StockCode { get; set; }
        public decimal UseCount { get; set; }
        public string ArticleUnit { get; set; }
        public decimal ArticleUnitPrice { get; set; }
        public decimal ArticleSummary { get; set; }
        public decimal AloneCost { get; set; }
    }
}
