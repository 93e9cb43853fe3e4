/*
 * Holds a pen's ID and its two nullable head counts, Piggys and Amount, tagged for column mapping;
 * Copy returns a shallow clone typed as object.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 猪舍 (table PigSty): the counts AutoFixSty rewrites.
    /// </summary>
    public class DB_PigSty
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("Piggys", SqlDbType.Int, 4)]
        public int? Piggys { get; set; }

        [DataColumn("Amount", SqlDbType.Int, 4)]
        public int? Amount { get; set; }
    }
}
