using System;

namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// One transfer into or out of a pig group and its cost.
    /// </summary>
    public class PigGroupMoveCostDetail
    {
        public DateTime MoveTime { get; set; }
        public string MoveType { get; set; }
        public string OutGroup { get; set; }
        public string OutSty { get; set; }
        public string InGroup { get; set; }
        public string InSty { get; set; }
        public int MoveCount { get; set; }
        public decimal MoveUnitCost { get; set; }
        public decimal MoveSummary { get; set; }
    }
}
