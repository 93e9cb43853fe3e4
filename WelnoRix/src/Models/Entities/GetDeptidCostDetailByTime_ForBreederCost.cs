using System.Data;
using DataBaseOperation;

namespace WelnoRix.Models.Entities
{
    /// <summary>
    /// Cost row of one breeder; ID is the article stock record.
    /// </summary>
    public class GetDeptidCostDetailByTime_ForBreederCost : DB_ArticleChangeCost
    {
        [DataColumn("ID", SqlDbType.Int, 4)]
        public int ID { get; set; }
    }
}
