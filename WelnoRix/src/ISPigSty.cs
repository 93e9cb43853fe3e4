using System.ServiceModel;

namespace WelnoRix
{
    /// <summary>
    /// WCF contract for checks on houses (sty) before work orders.
    /// </summary>
    [ServiceContract]
    public interface ISPigSty
    {
        /// <summary>
        /// 验证在 styID 栋舍，工单时间内是否有工单，且为空保存
        /// </summary>
        /// <param name="styID"></param>
        /// <param name="workTime"></param>
        /// <param name="errorMsg"></param>
        /// <returns></returns>
        [OperationContract]
        bool ChackWorkingOrder(int styID, System.DateTime workTime, out string errorMsg);
    }
}
