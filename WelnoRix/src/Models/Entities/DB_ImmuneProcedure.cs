/*
 * Maps one ImmuneProcedure row: the procedure name and type, a validity window, tip offsets, the
 * article used with its amount and spacing, and creator details.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 免疫程序 (table ImmuneProcedure). EffectTime/ExpireTime are yyyyMMdd; a 0 part means any.
    /// </summary>
    public class DB_ImmuneProcedure
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        [DataColumn("Name", SqlDbType.VarChar, 50)]
        public string Name { get; set; }

        [DataColumn("ImmuneType", SqlDbType.Int, 4)]
        public int? ImmuneType { get; set; }

        /// <summary>
        /// As ints, yyyyMMdd values equal year times 10000 plus month times 100 plus day, so fully
        /// set values compare in calendar order. A value whose year part is 0 stays below 10000.
        /// </summary>
        [DataColumn("EffectTime", SqlDbType.Int, 4)]
        public int? EffectTime { get; set; }

        [DataColumn("ExpireTime", SqlDbType.Int, 4)]
        public int? ExpireTime { get; set; }

        /// <summary>
        /// TipsBegin and TipsEnd are plain nullable ints, with no unit stated here.
        /// </summary>
        [DataColumn("TipsBegin", SqlDbType.Int, 4)]
        public int? TipsBegin { get; set; }

        [DataColumn("TipsEnd", SqlDbType.Int, 4)]
        public int? TipsEnd { get; set; }

        [DataColumn("ArticleID", SqlDbType.Int, 4)]
        public int? ArticleID { get; set; }

        /// <summary>
        /// ArticleName and ArticleUnit are copied as text beside ArticleID, so the row keeps them
        /// even without a lookup.
        /// </summary>
        [DataColumn("ArticleName", SqlDbType.VarChar, 50)]
        public string ArticleName { get; set; }

        [DataColumn("ArticleUnit", SqlDbType.VarChar, 50)]
        public string ArticleUnit { get; set; }

        [DataColumn("UseTime", SqlDbType.Int, 4)]
        public int? UseTime { get; set; }

        [DataColumn("UseApart", SqlDbType.Int, 4)]
        public int? UseApart { get; set; }

        /// <summary>
        /// UseAmount is decimal while UseTime and UseApart are ints, so only the amount can be
        /// fractional.
        /// </summary>
        [DataColumn("UseAmount", SqlDbType.Decimal, 9)]
        public decimal? UseAmount { get; set; }

        [DataColumn("Remark", SqlDbType.VarChar, 200)]
        public string Remark { get; set; }

        [DataColumn("CreateUser", SqlDbType.VarChar, 50)]
        public string CreateUser { get; set; }

        /// <summary>
        /// The creator is kept both as CreateUser text and as CreateUserID.
        /// </summary>
        [DataColumn("CreateUserID", SqlDbType.Int, 4)]
        public int? CreateUserID { get; set; }

        [DataColumn("CreateTime", SqlDbType.DateTime, 8)]
        public DateTime? CreateTime { get; set; }
    }
}
