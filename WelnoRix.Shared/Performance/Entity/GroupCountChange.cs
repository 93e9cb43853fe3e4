using System;

namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// One change of a pig group's head count (loss, sale, transfer in or out), with the count before it.
    /// </summary>
    public class GroupCountChange
    {
        public int DeptID { get; set; }
        public string GroupName { get; set; }
        public string ChangeGroupName { get; set; }
        public string ChangeType { get; set; }
        public int ChangeTypeID { get; set; }
        public DateTime ChangeTime { get; set; }
        public DateTime CurTime { get; set; }
        public string AddOrSub { get; set; }
        public int BeforeChangeCount { get; set; }
        public int ChangeCount { get; set; }
        public decimal UnitCost { get; set; }
        public decimal ChangeUnitCost { get; set; }
        public int StyID { get; set; }
        public string StyNumber { get; set; }
        /// <summary>The other pen of a transfer.</summary>
        public string ChangeStyNumber { get; set; }
        public PigSty.PigStyType StyType { get; set; }
    }
}
