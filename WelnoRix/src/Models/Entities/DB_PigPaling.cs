/*
 * Maps a pen row of table PigPaling through DataColumn attributes, with the name capped at 50
 * characters and the remark at 200.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 栏位 (table PigPaling): a pen inside a sty.
    /// </summary>
    public class DB_PigPaling
    {
        /// <summary>
        /// MemberwiseClone gives a shallow copy, and every property here is a value type or a
        /// string, so the two objects share no mutable state.
        /// </summary>
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        /// <summary>
        /// Nullable, so a database null reads as null rather than as 0.
        /// </summary>
        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        /// <summary>
        /// 所在猪舍
        /// </summary>
        [DataColumn("PigStyID", SqlDbType.Int, 4)]
        public int? PigStyID { get; set; }

        /// <summary>
        /// 栏位名称
        /// </summary>
        [DataColumn("Name", SqlDbType.VarChar, 50)]
        public string Name { get; set; }

        [DataColumn("Remark", SqlDbType.VarChar, 200)]
        public string Remark { get; set; }
    }
}
