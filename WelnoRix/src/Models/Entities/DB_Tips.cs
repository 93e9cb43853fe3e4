/*
 * Carries one immunization reminder row; none of its properties has a DataColumn tag, unlike the
 * table entities, and Copy returns a shallow clone typed as object.
 */
using System;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 免疫提示 row, filled from the SQL aliases of SImmune.Tips.
    /// </summary>
    public class DB_Tips
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        public int ID { get; set; }

        public string UseType { get; set; }

        public string StyNumber { get; set; }

        public string EarNumber { get; set; }

        /// <summary>
        /// ID, Amount, UseTime, ImmuneID, ArticleID and TotleTime are plain ints, so a missing
        /// value becomes 0; among value types only TypeTime and UseAmount can hold null.
        /// </summary>
        public int Amount { get; set; }

        public string Type { get; set; }

        public DateTime? TypeTime { get; set; }

        public int UseTime { get; set; }

        public string ImmuneName { get; set; }

        public int ImmuneID { get; set; }

        public int ArticleID { get; set; }

        public string ArticleName { get; set; }

        public string ArticleUnit { get; set; }

        public int TotleTime { get; set; }

        public decimal? UseAmount { get; set; }

        public string Remark { get; set; }
    }
}
