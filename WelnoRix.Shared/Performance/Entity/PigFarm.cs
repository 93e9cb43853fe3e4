
namespace WelnoRix.Performance.Entity
{
    /// <summary>
    /// A farm (department) a user may query.
    /// </summary>
    public class PigFarm
    {
        public int ID { get; set; }
        public string DeptName { get; set; }
    }
}
