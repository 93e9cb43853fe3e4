/*
 * Maps one row of table ParityInDexSetting through DataColumn attributes, pairing a department's
 * parity code name with its decimal target value.
 */
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Target value of one parity code for a department (table ParityInDexSetting).
    /// </summary>
    public class DB_ParityInDexSetting
    {
        /// <summary>
        /// Shallow clone, though no member here holds a mutable reference.
        /// </summary>
        public object Copy()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// ID alone carries the extra true flag in its attribute.
        /// </summary>
        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }
        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }
        [DataColumn("CodeName", SqlDbType.VarChar, 50)]
        public string CodeName { get; set; }
        [DataColumn("CodeValue", SqlDbType.Decimal, 9)]
        public decimal? CodeValue { get; set; }
    }
}
