/*
 * Maps a row of the pen view, with its pig type and head counts, to an entity through DataColumn
 * attributes that give each column's name, SQL type and size.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 猪舍及其猪舍类型 (view V_PigSty).
    /// </summary>
    public class V_PigSty
    {
        /// <summary>
        /// Returns a shallow member-wise copy typed as object; the caller casts it back to
        /// V_PigSty.
        /// </summary>
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("PigstyNumber", SqlDbType.VarChar, 50)]
        public string PigstyNumber { get; set; }

        [DataColumn("PigTypeID", SqlDbType.Int, 4)]
        public int? PigTypeID { get; set; }

        [DataColumn("Piggys", SqlDbType.Int, 4)]
        public int? Piggys { get; set; }

        [DataColumn("Amount", SqlDbType.Int, 4)]
        public int? Amount { get; set; }

        [DataColumn("NnjydCodd_PigClass", SqlDbType.VarChar, 50)]
        public string NnjydCodd_PigClass { get; set; }

        [DataColumn("NnjydCodd_Sex", SqlDbType.VarChar, 50)]
        public string NnjydCodd_Sex { get; set; }
    }
}
