/*
 * Bundles the filters of the article usage search; every member is nullable, so a caller can set
 * any subset and leave the rest as null.
 */
using System;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 物资使用高级查询条件. Null or empty members mean no filter.
    /// ArticleType is a checked ID list, SupplyName a quoted name list.
    /// </summary>
    public class QueryArticleStock
    {
        public int? DeptID { get; set; }
        public string ArticleType { get; set; }
        public string ArticleName { get; set; }
        public string ArticleModel { get; set; }
        public string BatchName { get; set; }
        public string SupplyName { get; set; }
        public int? createType { get; set; }
        /// <summary>
        /// Each Begin/End pair bounds a range with two independent nullable values, so either end
        /// may be open; nothing here checks that Begin is not after End.
        /// </summary>
        public DateTime? ProduceDateBegin { get; set; }
        public DateTime? ProduceDateEnd { get; set; }
        public DateTime? UseTimeBegin { get; set; }
        public DateTime? UseTimeEnd { get; set; }
        public decimal? UseCountBegin { get; set; }
        public decimal? UseCountEnd { get; set; }
        public decimal? RemainCountBegin { get; set; }
        public decimal? RemainCountEnd { get; set; }
        public decimal? UnitPriceBegin { get; set; }
        public decimal? UnitPriceEnd { get; set; }
        public string CountUnit { get; set; }
        public string UseTo { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// IsAddit is a string, not a bool.
        /// </summary>
        public string IsAddit { get; set; }
    }
}
