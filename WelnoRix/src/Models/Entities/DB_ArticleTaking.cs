/*
 * Maps one ArticleTaking row: its department, name, start and end times, state and remark. Every
 * column except ID is nullable.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 盘点单 (table ArticleTaking). state 0 = 进行中, otherwise 已完成.
    /// </summary>
    public class DB_ArticleTaking
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("deptID", SqlDbType.Int, 4)]
        public int? deptID { get; set; }

        [DataColumn("name", SqlDbType.VarChar, 50)]
        public string name { get; set; }

        [DataColumn("optTime", SqlDbType.DateTime, 8)]
        public DateTime? optTime { get; set; }

        [DataColumn("endTime", SqlDbType.DateTime, 8)]
        public DateTime? endTime { get; set; }

        /// <summary>
        /// Because state is int?, a null state compares unequal to 0 in C#.
        /// </summary>
        [DataColumn("state", SqlDbType.Int, 4)]
        public int? state { get; set; }

        [DataColumn("remark", SqlDbType.VarChar, 100)]
        public string remark { get; set; }
    }
}
