/*
 * Holds one pig group row as typed properties, each tagged through DataColumn with its column
 * name, SQL type and byte size; all but ID are nullable, so an empty column stays null instead of
 * 0.
 */
using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Pig group (table PigGroup); CreateType 0 = inventory, 1 = change, 2 = move, CreateID the creating record.
    /// </summary>
    public class DB_PigGroup
    {
        /// <summary>
        /// MemberwiseClone builds a new object with the same property values; the return type is
        /// object, so callers cast it back before editing the copy.
        /// </summary>
        public object Copy()
        {
            return MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }
        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }
        [DataColumn("PigGroupNumber", SqlDbType.VarChar, 50)]
        public string PigGroupNumber { get; set; }
        [DataColumn("CreateTime", SqlDbType.DateTime, 8)]
        public DateTime? CreateTime { get; set; }
        [DataColumn("BornDate", SqlDbType.DateTime, 8)]
        public DateTime? BornDate { get; set; }
        [DataColumn("CreatePigStyID", SqlDbType.Int, 4)]
        public int? CreatePigStyID { get; set; }
        [DataColumn("CreateType", SqlDbType.Int, 4)]
        public int? CreateType { get; set; }
        [DataColumn("CreateID", SqlDbType.Int, 4)]
        public int? CreateID { get; set; }
        [DataColumn("CreateMoveStyID", SqlDbType.Int, 4)]
        public int? CreateMoveStyID { get; set; }
        [DataColumn("CreatePigAmountID", SqlDbType.Int, 4)]
        public int? CreatePigAmountID { get; set; }
    }
}
