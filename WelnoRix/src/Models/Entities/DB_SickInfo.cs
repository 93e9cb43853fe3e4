/*
 * Holds one disease entry of a department: its name, a description of up to 500 characters and an
 * operation time; Copy returns a shallow clone typed as object.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 疾病信息 (table SickInfo).
    /// </summary>
    public class DB_SickInfo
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
        /// SickName allows 100 characters, a fifth of what Describe allows.
        /// </summary>
        [DataColumn("SickName", SqlDbType.VarChar, 100)]
        public string SickName { get; set; }

        [DataColumn("Describe", SqlDbType.VarChar, 500)]
        public string Describe { get; set; }

        [DataColumn("opTime", SqlDbType.DateTime, 8)]
        public DateTime? opTime { get; set; }
    }
}
