using System;

namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// One loss or sale of a pig group and its cost.
    /// </summary>
    public class PigGroupChangeCostDetail
    {
        public DateTime ChangeTime { get; set; }
        public string ChangeSty { get; set; }
        public string ChangeType { get; set; }
        public int ChangeCount { get; set; }
        public decimal ChangeUnitCost { get; set; }
        public decimal ChangeSummary { get; set; }
    }
}
