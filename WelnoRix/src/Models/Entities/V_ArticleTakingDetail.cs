/*
 * Carries one article line of a stocktaking: the article's ID, name, model and unit, and four
 * nullable decimal amounts; Copy returns a shallow clone typed as object.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 盘点明细: one article of a stocktaking with its system, current, counted and final amounts.
    /// </summary>
    public class V_ArticleTakingDetail
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        /// <summary>
        /// articleID is nullable, unlike the row's own ID.
        /// </summary>
        [DataColumn("articleID", SqlDbType.Int, 4)]
        public int? articleID { get; set; }

        [DataColumn("articleName", SqlDbType.VarChar, 50)]
        public string articleName { get; set; }

        [DataColumn("articleModel", SqlDbType.VarChar, 100)]
        public string articleModel { get; set; }

        [DataColumn("articleUnitName", SqlDbType.VarChar, 50)]
        public string articleUnitName { get; set; }

        /// <summary>
        /// The four amounts are stored side by side; no difference between system and counted stock
        /// is derived here, so a caller computing one must handle null.
        /// </summary>
        [DataColumn("systemAmount", SqlDbType.Decimal, 9)]
        public decimal? systemAmount { get; set; }

        [DataColumn("nowAmount", SqlDbType.Decimal, 9)]
        public decimal? nowAmount { get; set; }

        [DataColumn("takingAmount", SqlDbType.Decimal, 9)]
        public decimal? takingAmount { get; set; }

        [DataColumn("finishAmount", SqlDbType.Decimal, 9)]
        public decimal? finishAmount { get; set; }
    }
}
