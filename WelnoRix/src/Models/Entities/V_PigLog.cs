/*
 * Maps a row of the breeder change log view to an entity, each DataColumn attribute giving the
 * column name, SQL type and size.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 种猪变动日志 (view V_BreederLog).
    /// </summary>
    public class V_PigLog
    {
        /// <summary>
        /// Returns a shallow member-wise copy typed as object, so callers cast it back to V_PigLog.
        /// </summary>
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        [DataColumn("EarNumber1", SqlDbType.VarChar, 50)]
        public string EarNumber1 { get; set; }

        [DataColumn("EarNumber2", SqlDbType.VarChar, 50)]
        public string EarNumber2 { get; set; }

        [DataColumn("EarNumber3", SqlDbType.VarChar, 50)]
        public string EarNumber3 { get; set; }

        [DataColumn("OptTime", SqlDbType.DateTime, 8)]
        public DateTime? OptTime { get; set; }
    }
}
