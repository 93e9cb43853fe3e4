using System;

namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// One article use booked to a pen, with the pen's head count and the cost per head.
    /// </summary>
    public class PigStyCostDetail
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        public int StockID { get; set; }
        public DateTime UseTime { get; set; }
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
