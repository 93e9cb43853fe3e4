
namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// One staff member's KPI over a period: the fact value and the result of the scale it falls in.
    /// </summary>
    public class StaffResult
    {
        public int ID { get; set; }
        public Department Dept { get; set; }
        public Worker Staff { get; set; }
        public PerformanceStandard Standard { get; set; }
        public string Period { get; set; }
        public decimal FactValue { get; set; }
        public decimal ResultValue { get; set; }
        public string ResultDesc { get; set; }
    }
}
