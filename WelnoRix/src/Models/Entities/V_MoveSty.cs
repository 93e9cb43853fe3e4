using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Row of view V_MoveSty; the report puts the cost of the moved pigs into Weight.
    /// </summary>
    public class V_MoveSty
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        [DataColumn("PigStyID", SqlDbType.Int, 4)]
        public int? PigStyID { get; set; }
        [DataColumn("MoveTime", SqlDbType.DateTime, 8)]
        public DateTime? MoveTime { get; set; }
        [DataColumn("Amount", SqlDbType.Int, 4)]
        public int? Amount { get; set; }
        [DataColumn("Weight", SqlDbType.Decimal, 9)]
        public decimal? Weight { get; set; }
    }
}
