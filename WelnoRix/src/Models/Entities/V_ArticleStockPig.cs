/*
 * Carries one feed issue to a pen: the article and its type, unit, batch, supplier and production
 * date, plus when it was issued, how much and at what unit price; Copy returns a shallow clone
 * typed as object.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Feed issued to a pen, as the feed-conversion calculator used it (rows of V_FeedArticleInfo).
    /// </summary>
    public class V_ArticleStockPig
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        /// <summary>
        /// PigstyID is the pen's integer ID; no pen number is carried in this row.
        /// </summary>
        [DataColumn("PigstyID", SqlDbType.Int, 4)]
        public int? PigstyID { get; set; }

        [DataColumn("ArticleName", SqlDbType.VarChar, 100)]
        public string ArticleName { get; set; }

        [DataColumn("ArticleTypeName", SqlDbType.VarChar, 100)]
        public string ArticleTypeName { get; set; }

        [DataColumn("ArticleUnitName", SqlDbType.VarChar, 50)]
        public string ArticleUnitName { get; set; }

        [DataColumn("batchName", SqlDbType.VarChar, 100)]
        public string batchName { get; set; }

        [DataColumn("suppName", SqlDbType.VarChar, 50)]
        public string suppName { get; set; }

        [DataColumn("productDate", SqlDbType.DateTime, 8)]
        public DateTime? productDate { get; set; }

        [DataColumn("optTime", SqlDbType.DateTime, 8)]
        public DateTime? optTime { get; set; }

        /// <summary>
        /// amount and unitPrice are separate nullable decimals; no cost is computed here, so a
        /// caller taking their product, say 2.5 times 3.2 for 8, must first handle null in either.
        /// </summary>
        [DataColumn("amount", SqlDbType.Decimal, 9)]
        public decimal? amount { get; set; }

        [DataColumn("unitPrice", SqlDbType.Decimal, 9)]
        public decimal? unitPrice { get; set; }
    }
}
