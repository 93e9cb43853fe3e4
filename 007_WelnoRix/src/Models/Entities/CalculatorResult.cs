using System.Data;
using DataBaseOperation;
namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// 料肉比计算结果 row (no member is used yet).
    /// </summary>
    public class CalculatorResult
    {
        public object Copy()
        {
            return this.MemberwiseClone();
        }

        [DataColumn("ID", SqlDbType.Int, 4, true)]
        public int ID { get; set; }

        [DataColumn("DeptID", SqlDbType.Int, 4)]
        public int? DeptID { get; set; }
    }
}
