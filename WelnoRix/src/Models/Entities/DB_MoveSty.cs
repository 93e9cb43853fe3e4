/*
 * Maps one MoveSty row: a move time, two pen columns, an ear number, a head count, a weight and a
 * text code. BatchAddBreeder carries one of these as moveStyInfo when insertType is 0.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 转舍 (table MoveSty).
    /// </summary>
    public class DB_MoveSty
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("UserID", SqlDbType.Int, 4)]
        public int? UserID { get; set; }

        [DataColumn("InsertTime", SqlDbType.DateTime, 8)]
        public DateTime? InsertTime { get; set; }

        [DataColumn("CorpID", SqlDbType.VarChar, 50)]
        public string CorpID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        [DataColumn("MoveTime", SqlDbType.DateTime, 8)]
        public DateTime? MoveTime { get; set; }

        [DataColumn("PigStyID", SqlDbType.Int, 4)]
        public int? PigStyID { get; set; }

        /// <summary>
        /// IntoPigStyID is a separate column from PigStyID, so one row carries both pens.
        /// </summary>
        [DataColumn("IntoPigStyID", SqlDbType.Int, 4)]
        public int? IntoPigStyID { get; set; }

        [DataColumn("EarNumber", SqlDbType.VarChar, 50)]
        public string EarNumber { get; set; }

        /// <summary>
        /// Amount is an int count and Weight a decimal; both are nullable, so either can be left
        /// unset.
        /// </summary>
        [DataColumn("Amount", SqlDbType.Int, 4)]
        public int? Amount { get; set; }

        [DataColumn("Weight", SqlDbType.Decimal, 9)]
        public decimal? Weight { get; set; }

        [DataColumn("Remark", SqlDbType.VarChar, 200)]
        public string Remark { get; set; }

        /// <summary>
        /// NnjydCodd_IsPiggy holds its code as 50-wide text rather than as a bit.
        /// </summary>
        [DataColumn("NnjydCodd_IsPiggy", SqlDbType.VarChar, 50)]
        public string NnjydCodd_IsPiggy { get; set; }

        [DataColumn("IsDM", SqlDbType.Int, 4)]
        public int? IsDM { get; set; }
    }
}
