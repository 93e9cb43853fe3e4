using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// DB_PigWeighing plus sty and group numbers and the weighing type.
    /// </summary>
    public class V_PigWeighing : DB_PigWeighing
    {
        [DataColumn("PigstyNumber", SqlDbType.VarChar, 50)]
        public string PigstyNumber { get; set; }

        [DataColumn("PigGroupNumber", SqlDbType.VarChar, 50)]
        public string PigGroupNumber { get; set; }

        [DataColumn("type", SqlDbType.VarChar, 50)]
        public string type { get; set; }
    }
}
