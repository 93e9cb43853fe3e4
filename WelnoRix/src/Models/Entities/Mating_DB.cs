/*
 * Holds one mating record: the sow, up to two boars by ear number, the pen, the mating time, the
 * recording user and company, and a remark; Copy returns a shallow clone typed as object.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 配种 (table Mating).
    /// </summary>
    public class Mating_DB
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

        /// <summary>
        /// CorpID is VarChar(50) text, while UserID and DeptID are nullable ints.
        /// </summary>
        [DataColumn("CorpID", SqlDbType.VarChar, 50)]
        public string CorpID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        [DataColumn("PigStyID", SqlDbType.Int, 4)]
        public int? PigStyID { get; set; }

        [DataColumn("MatingTime", SqlDbType.DateTime, 8)]
        public DateTime? MatingTime { get; set; }

        [DataColumn("SowEarNumber", SqlDbType.VarChar, 50)]
        public string SowEarNumber { get; set; }

        /// <summary>
        /// Two boar columns let one record name a second boar; both are optional text, checked
        /// against nothing here.
        /// </summary>
        [DataColumn("BoarEarNumber", SqlDbType.VarChar, 50)]
        public string BoarEarNumber { get; set; }

        [DataColumn("BoarEarNumber1", SqlDbType.VarChar, 50)]
        public string BoarEarNumber1 { get; set; }

        [DataColumn("Remark", SqlDbType.VarChar, 200)]
        public string Remark { get; set; }

        /// <summary>
        /// IsDM is a nullable int, not a bit column.
        /// </summary>
        [DataColumn("IsDM", SqlDbType.Int, 4)]
        public int? IsDM { get; set; }
    }
}
