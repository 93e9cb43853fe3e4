using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Row of the function GetPigstyEar: an ear number in a pen.
    /// </summary>
    public class GetPigstyEar
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        [DataColumn("earNumber", SqlDbType.VarChar, 50)]
        public string earNumber { get; set; }
    }
}
