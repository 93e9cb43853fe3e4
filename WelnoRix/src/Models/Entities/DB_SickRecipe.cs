/*
 * Holds one treatment recipe of a department with a name, a description and a time span; Copy
 * returns a shallow clone typed as object.
 */
using System;
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 治疗处方 (table SickRecipe).
    /// </summary>
    public class DB_SickRecipe
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        [DataColumn("SickRecipeName", SqlDbType.VarChar, 100)]
        public string SickRecipeName { get; set; }

        /// <summary>
        /// BeginTime and EndTime are both nullable and unchecked here, so a span may lack either
        /// end or run backward.
        /// </summary>
        [DataColumn("BeginTime", SqlDbType.DateTime, 8)]
        public DateTime? BeginTime { get; set; }

        [DataColumn("EndTime", SqlDbType.DateTime, 8)]
        public DateTime? EndTime { get; set; }

        [DataColumn("Describe", SqlDbType.VarChar, 500)]
        public string Describe { get; set; }
    }
}
