/*
 * Maps one article line of a weigh report to a table, with DataColumn attributes on field-backed
 * properties and a shallow Copy via MemberwiseClone. ReportID is a nullable int, so an instance
 * can exist with no report set. ID alone is non-nullable and takes the extra true argument. The
 * name, batch and supplier text columns are given 500, while type and unit get 50. Use amount and
 * unit price are stored separately, and no total is derived here.
 */
using System;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    public class DB_PigWeighReportArticle
    {

        /// <summary>
        /// Returns a field-by-field copy as object; callers cast it to DB_PigWeighReportArticle.
        /// </summary>
        public object Copy()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// A plain int, so it reads 0 on a new instance until assigned.
        /// </summary>
        private int _ID;
        /// <summary>
        /// ID
        /// </summary>

        [DataColumn("ID", System.Data.SqlDbType.Int, 4, true)]
        public int ID
        {
            get { return this._ID; }
            set { this._ID = value; }
        }

        /// <summary>
        /// ReportID
        /// </summary>
        private int? _ReportID;
        [DataColumn("ReportID", System.Data.SqlDbType.Int, 4)]
        public int? ReportID
        {
            get { return this._ReportID; }
            set { this._ReportID = value; }
        }

        /// <summary>
        /// ArticleName
        /// </summary>
        private string _ArticleName;
        /// <summary>
        /// ArticleName, ArticleBatch and ArticleSupp are plain strings given 500 each; the class
        /// does not split or parse them.
        /// </summary>
        [DataColumn("ArticleName", System.Data.SqlDbType.VarChar, 500)]
        public string ArticleName
        {
            get { return this._ArticleName; }
            set { this._ArticleName = value; }
        }

        /// <summary>
        /// ArticleType
        /// </summary>
        private string _ArticleType;
        /// <summary>
        /// ArticleType is stored as text rather than as an ID, with 50 in its attribute.
        /// </summary>
        [DataColumn("ArticleType", System.Data.SqlDbType.VarChar, 50)]
        public string ArticleType
        {
            get { return this._ArticleType; }
            set { this._ArticleType = value; }
        }

        /// <summary>
        /// ArticleBatch
        /// </summary>
        private string _ArticleBatch;
        [DataColumn("ArticleBatch", System.Data.SqlDbType.VarChar, 500)]
        public string ArticleBatch
        {
            get { return this._ArticleBatch; }
            set { this._ArticleBatch = value; }
        }

        /// <summary>
        /// ArticleSupp
        /// </summary>
        private string _ArticleSupp;
        [DataColumn("ArticleSupp", System.Data.SqlDbType.VarChar, 500)]
        public string ArticleSupp
        {
            get { return this._ArticleSupp; }
            set { this._ArticleSupp = value; }
        }

        /// <summary>
        /// ArticleProductDate
        /// </summary>
        private DateTime? _ArticleProductDate;
        /// <summary>
        /// Product date and use time are separate DateTime? values; nothing checks that the use
        /// time comes after the product date.
        /// </summary>
        [DataColumn("ArticleProductDate", System.Data.SqlDbType.DateTime, 8)]
        public DateTime? ArticleProductDate
        {
            get { return this._ArticleProductDate; }
            set { this._ArticleProductDate = value; }
        }

        /// <summary>
        /// ArticleUseTime
        /// </summary>
        private DateTime? _ArticleUseTime;
        [DataColumn("ArticleUseTime", System.Data.SqlDbType.DateTime, 8)]
        public DateTime? ArticleUseTime
        {
            get { return this._ArticleUseTime; }
            set { this._ArticleUseTime = value; }
        }

        /// <summary>
        /// ArticleUseAmount
        /// </summary>
        private decimal? _ArticleUseAmount;
        /// <summary>
        /// ArticleUseAmount sits beside ArticleUseUnit and ArticleUnitPrice. Their product, such as
        /// 4 * 2.5 = 10.0, is null under C# lifted operators if either value is null. No such
        /// product is computed in this class.
        /// </summary>
        [DataColumn("ArticleUseAmount", System.Data.SqlDbType.Decimal, 9)]
        public decimal? ArticleUseAmount
        {
            get { return this._ArticleUseAmount; }
            set { this._ArticleUseAmount = value; }
        }

        /// <summary>
        /// ArticleUseUnit
        /// </summary>
        private string _ArticleUseUnit;
        [DataColumn("ArticleUseUnit", System.Data.SqlDbType.VarChar, 50)]
        public string ArticleUseUnit
        {
            get { return this._ArticleUseUnit; }
            set { this._ArticleUseUnit = value; }
        }

        /// <summary>
        /// ArticleUnitPrice
        /// </summary>
        private decimal? _ArticleUnitPrice;
        /// <summary>
        /// Last column: a decimal? of size 9, like every Decimal column in these entities.
        /// </summary>
        [DataColumn("ArticleUnitPrice", System.Data.SqlDbType.Decimal, 9)]
        public decimal? ArticleUnitPrice
        {
            get { return this._ArticleUnitPrice; }
            set { this._ArticleUnitPrice = value; }
        }

    }
}
