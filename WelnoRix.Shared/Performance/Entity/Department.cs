namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// 部门 (table Dept), as a performance record names it.
    /// </summary>
    public class Department
    {
        public int ID { get; set; }
        public string DeptName { get; set; }
    }
}
