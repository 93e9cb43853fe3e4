/*
 * Maps a row of the sow production grade view, per pen and ear number with its birth count and
 * rating, to an entity through DataColumn attributes.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 母猪生产等级 (view V_SowProductGrade).
    /// </summary>
    public class V_SowProductGrade
    {
        /// <summary>
        /// Returns a shallow member-wise copy typed as object.
        /// </summary>
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        [DataColumn("PigstyNumber", SqlDbType.VarChar, 50)]
        public string PigstyNumber { get; set; }

        [DataColumn("EarNumber", SqlDbType.VarChar, 50)]
        public string EarNumber { get; set; }
        [DataColumn("BirthTimes", SqlDbType.Int, 4)]
        public int? BirthTimes { get; set; }
        [DataColumn("Rating", SqlDbType.VarChar, 50)]
        public string Rating { get; set; }
    }
}
