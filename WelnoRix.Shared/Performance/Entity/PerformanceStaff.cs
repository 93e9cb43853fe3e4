using System;

namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// 员工考核 (table PerformanceStaff): a worker assessed on a standard in a period (W/M/Q/H/Y).
    /// </summary>
    public class PerformanceStaff
    {
        public int ID { get; set; }
        public Worker Worker { get; set; }
        public PerformanceStandard Standard { get; set; }
        public Department Dept { get; set; }
        public string Period { get; set; }
        public string Remark { get; set; }
        public int UserID { get; set; }
        public DateTime InsertTime { get; set; }
    }
}
