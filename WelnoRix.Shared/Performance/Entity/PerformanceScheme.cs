namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// 考核指标 (table PerformanceScheme): the public ones and a department's own.
    /// </summary>
    public class PerformanceScheme
    {
        public int ID { get; set; }
        public string SchemeName { get; set; }
        public string SchemeDesc { get; set; }
        public string SchemeUnit { get; set; }
    }
}
