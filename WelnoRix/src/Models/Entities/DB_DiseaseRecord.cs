/*
 * Maps one DiseaseRecord row. A record names a department, an ObjType, an operation time, a pen
 * and an ear number, two counts, a pig type, the operator and the creator.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 疾病/消毒/驱虫/保健/检疫/体检记录 (table DiseaseRecord). ObjType 1-6 as DisType.
    /// </summary>
    public class DB_DiseaseRecord
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        [DataColumn("ObjType", SqlDbType.Int, 4)]
        public int? ObjType { get; set; }

        [DataColumn("RecordName", SqlDbType.VarChar, 100)]
        public string RecordName { get; set; }

        [DataColumn("OptTime", SqlDbType.DateTime, 8)]
        public DateTime? OptTime { get; set; }

        /// <summary>
        /// PigStyID and PigEarNumber sit side by side, so a record can carry a pen, an ear number
        /// or both.
        /// </summary>
        [DataColumn("PigStyID", SqlDbType.Int, 4)]
        public int? PigStyID { get; set; }

        [DataColumn("PigEarNumber", SqlDbType.VarChar, 50)]
        public string PigEarNumber { get; set; }

        /// <summary>
        /// PigStyAmount and OptAmount are separate nullable int counts.
        /// </summary>
        [DataColumn("PigStyAmount", SqlDbType.Int, 4)]
        public int? PigStyAmount { get; set; }

        [DataColumn("OptAmount", SqlDbType.Int, 4)]
        public int? OptAmount { get; set; }

        [DataColumn("PigType", SqlDbType.VarChar, 50)]
        public string PigType { get; set; }

        /// <summary>
        /// OptUser is stored only as 50-wide text, whereas the creator is kept both as CreateUserID
        /// and as CreateUserName.
        /// </summary>
        [DataColumn("OptUser", SqlDbType.VarChar, 50)]
        public string OptUser { get; set; }

        [DataColumn("Remark", SqlDbType.VarChar, 500)]
        public string Remark { get; set; }

        [DataColumn("CreateUserID", SqlDbType.Int, 4)]
        public int? CreateUserID { get; set; }

        [DataColumn("CreateUserName", SqlDbType.VarChar, 50)]
        public string CreateUserName { get; set; }

        /// <summary>
        /// CreateTime is a column of its own, separate from OptTime.
        /// </summary>
        [DataColumn("CreateTime", SqlDbType.DateTime, 8)]
        public DateTime? CreateTime { get; set; }
    }
}
