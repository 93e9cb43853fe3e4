/*
 * Carries one stock batch for the expiry warning list: batch, article, supplier, production date,
 * shelf life, remaining stock and days left; Copy returns a shallow clone typed as object.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 保质期预警: a stock batch near or past its expiry. remainDay = days left until it expires.
    /// </summary>
    public class V_ArticleStockExpire
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        /// <summary>
        /// The batch, article and supplier fields are text, sized 50 or 100 characters.
        /// </summary>
        [DataColumn("batchName", SqlDbType.VarChar, 100)]
        public string batchName { get; set; }

        [DataColumn("articleName", SqlDbType.VarChar, 50)]
        public string articleName { get; set; }

        [DataColumn("articleModel", SqlDbType.VarChar, 100)]
        public string articleModel { get; set; }

        [DataColumn("suppName", SqlDbType.VarChar, 50)]
        public string suppName { get; set; }

        [DataColumn("productDate", SqlDbType.DateTime, 8)]
        public DateTime? productDate { get; set; }

        /// <summary>
        /// expiry, expiryWarn and remainDay are nullable ints; this class computes none of them
        /// from productDate.
        /// </summary>
        [DataColumn("expiry", SqlDbType.Int, 4)]
        public int? expiry { get; set; }

        /// <summary>
        /// remain is a decimal, so a part-used batch keeps its fraction.
        /// </summary>
        [DataColumn("remain", SqlDbType.Decimal, 9)]
        public decimal? remain { get; set; }

        [DataColumn("expiryWarn", SqlDbType.Int, 4)]
        public int? expiryWarn { get; set; }

        [DataColumn("remainDay", SqlDbType.Int, 4)]
        public int? remainDay { get; set; }
    }
}
