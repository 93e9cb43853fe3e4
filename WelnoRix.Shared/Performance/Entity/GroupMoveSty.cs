using System;

namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// One stay of a pig group in a pen: from InTime to OutTime.
    /// </summary>
    public class GroupMoveSty
    {
        public string PigGroupNumber { get; set; }
        public int StyID { get; set; }
        public string StyNumber { get; set; }
        public PigSty.PigStyType StyType { get; set; }
        public DateTime? InTime { get; set; }
        public DateTime? OutTime { get; set; }
    }
}
