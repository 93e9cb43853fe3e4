/*
 * Carries one breeder placed in a pen: its ear number and NnjydCodd_Sex as text, and its sty and
 * pen by ID and by name; Copy returns a shallow clone typed as object.
 */
using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 种猪栏位 (view V_Breeder_Paling): a breeder with its sty and pen.
    /// </summary>
    public class V_Breeder_Paling
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }

        [DataColumn("EarNumber", SqlDbType.VarChar, 50)]
        public string EarNumber { get; set; }

        /// <summary>
        /// Stored as VarChar(50) text, not as a code number.
        /// </summary>
        [DataColumn("NnjydCodd_Sex", SqlDbType.VarChar, 50)]
        public string NnjydCodd_Sex { get; set; }

        [DataColumn("PigstyID", SqlDbType.Int, 4)]
        public int? PigstyID { get; set; }

        [DataColumn("PigstyNumber", SqlDbType.VarChar, 50)]
        public string PigstyNumber { get; set; }

        /// <summary>
        /// PigPalingID and PigstyID are both nullable, so a row may carry a sty without a pen.
        /// </summary>
        [DataColumn("PigPalingID", SqlDbType.Int, 4)]
        public int? PigPalingID { get; set; }

        /// <summary>
        /// 栏位名称 (PigPaling.Name)
        /// </summary>
        [DataColumn("PigPalingName", SqlDbType.VarChar, 50)]
        public string PigPalingName { get; set; }
    }
}
