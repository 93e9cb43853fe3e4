/*
 * Holds one department's target values for one scheme, one per period length from week to year,
 * plus an order number and an extra code and value. PerformanceScale, PerformanceStaff and
 * StaffResult each carry one of these as their Standard.
 */
using System;

namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// 指标标准值 (table PerformanceStandard): a department's target for a scheme per period.
    /// </summary>
    public class PerformanceStandard
    {
        public int ID { get; set; }
        public Department Dept { get; set; }
        public PerformanceScheme Scheme { get; set; }
        public decimal WeekValue { get; set; }
        public decimal MonthValue { get; set; }
        public decimal QuarterValue { get; set; }
        public decimal HalfYearValue { get; set; }
        public decimal YearValue { get; set; }
        public int OrderNumber { get; set; }
        public string ExtraCode { get; set; }
        public string ExtraValue { get; set; }
        public string Remark { get; set; }
        public int UserID { get; set; }
        public DateTime InsertTime { get; set; }
    }
}
