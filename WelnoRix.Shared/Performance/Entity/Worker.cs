namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// 员工 (table Staff) of the company that owns a department.
    /// </summary>
    public class Worker
    {
        public int ID { get; set; }
        public string RealName { get; set; }
    }
}
