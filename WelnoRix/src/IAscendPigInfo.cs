/*
 * WCF service contract for feed task details, looked up by department, pig sty and operation time,
 * and for a department looked up by ID. DoWork takes no arguments and returns nothing.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;

namespace WelnoRix
{
    [ServiceContract]
    public interface IAscendPigInfo
    {
        [OperationContract]
        void DoWork();

        /// <summary>
        /// 获取饲料任务的详细数据
        /// </summary>
        /// <param name="deptid"></param>
        /// <returns></returns>
        [OperationContract]
        List<V_FeedArticleInfo> GetFeedDetails(int deptid, int pigstyid, DateTime opttime);

        /// <summary>
        /// 通过id查询企业
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        [OperationContract]
        DB_Dept GetDeptByID(int ID);
    }
}
