using System;
using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Row of the function GetDeptidCostDetailByTime: cost booked to a pen at a time.
    /// </summary>
    public class GetDeptidCostDetailByTime
    {
        public object Copy()
        {
            return MemberwiseClone();
        }

        [DataColumn("deptID", SqlDbType.Int, 4)]
        public int? deptID { get; set; }
        [DataColumn("pigstyid", SqlDbType.Int, 4)]
        public int? pigstyid { get; set; }
        [DataColumn("optTime", SqlDbType.DateTime, 8)]
        public DateTime? optTime { get; set; }
        [DataColumn("cost", SqlDbType.Decimal, 9)]
        public decimal? cost { get; set; }
    }
}
