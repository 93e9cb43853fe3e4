using System;

namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// 考核值 (table PerformanceScale): the score of a standard's fact value from MinValue to MaxValue
    /// in a period (W/M/Q/H/Y).
    /// </summary>
    public class PerformanceScale
    {
        public int ID { get; set; }
        public Department Dept { get; set; }
        public PerformanceStandard Standard { get; set; }
        public string Period { get; set; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal ResultValue { get; set; }
        public string Remark { get; set; }
        public int UserID { get; set; }
        public DateTime InsertTime { get; set; }
    }
}
