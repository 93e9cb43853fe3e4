using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Single int column read as Amount (an ID in GetChangeID_NotCountCost).
    /// </summary>
    public class DB_Int
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        [DataColumn("Amount", SqlDbType.Int, 4)]
        public int Amount { get; set; }
    }
}
