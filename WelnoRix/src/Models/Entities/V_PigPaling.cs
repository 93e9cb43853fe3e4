using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 栏位及其猪舍 (view V_PigPaling). Update&lt;DB_PigPaling&gt; writes only the base class's
    /// columns, so the view's own columns below never reach table PigPaling.
    /// </summary>
    public class V_PigPaling : DB_PigPaling
    {
        [DataColumn("PigstyNumber", SqlDbType.VarChar, 50)]
        public string PigstyNumber { get; set; }

        [DataColumn("PigTypeID", SqlDbType.Int, 4)]
        public int? PigTypeID { get; set; }

        /// <summary>
        /// 栏内在场种猪数
        /// </summary>
        [DataColumn("PigAmount", SqlDbType.Int, 4)]
        public int? PigAmount { get; set; }
    }
}
