using WelnoRix.Models.Entities;

namespace WelnoRix
{
    /// <summary>
    /// 批量导入的一头猪: insertType 0 = 转舍 (moveStyInfo), otherwise 进场 (changeInfo).
    /// </summary>
    public class BatchAddBreeder
    {
        public int insertType { get; set; }

        public DB_Breeder breederInfo { get; set; }

        public DB_Change changeInfo { get; set; }

        public DB_MoveSty moveStyInfo { get; set; }
    }
}
