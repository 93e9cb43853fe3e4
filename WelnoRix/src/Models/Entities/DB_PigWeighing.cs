/*
 * Holds one weighing of a pen's pig group: head count, total weight, time, a free-text remark, a
 * state code and the creating user; every column except ID is nullable, and Copy returns a shallow
 * clone.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 猪称重 (table PigWeighing). Amount = head count, Weight = total weight.
    /// </summary>
    public class DB_PigWeighing
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        [DataColumn("PigStyID", SqlDbType.Int, 4)]
        public int? PigStyID { get; set; }

        [DataColumn("PigGroupID", SqlDbType.Int, 4)]
        public int? PigGroupID { get; set; }

        [DataColumn("Amount", SqlDbType.Int, 4)]
        public int? Amount { get; set; }

        /// <summary>
        /// Nothing here derives an average; a caller dividing Weight by Amount, say 850 over 10
        /// head for 85 per head, must first guard against an Amount of null or 0.
        /// </summary>
        [DataColumn("Weight", SqlDbType.Decimal, 9)]
        public decimal? Weight { get; set; }

        [DataColumn("OptTime", SqlDbType.DateTime, 8)]
        public DateTime? OptTime { get; set; }

        [DataColumn("Remark", SqlDbType.VarChar, 100)]
        public string Remark { get; set; }

        [DataColumn("State", SqlDbType.Int, 4)]
        public int? State { get; set; }

        [DataColumn("CreateTime", SqlDbType.DateTime, 8)]
        public DateTime? CreateTime { get; set; }

        [DataColumn("CreateUser", SqlDbType.VarChar, 50)]
        public string CreateUser { get; set; }

        [DataColumn("CreateUserID", SqlDbType.Int, 4)]
        public int? CreateUserID { get; set; }
    }
}
