using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Collections;
using WelnoRix.Performance.Entity;
using WelnoRix.Performance.Interface;

namespace WelnoRix.Performance
{
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class SPerformanceReportClient : ClientBase<ISPerformanceReport>, ISPerformanceReport
    {
        /// <summary>
        /// 员工产量查询
        /// </summary>
        /// <param name="HashQuery_"></param>
        /// <param name="ListOrder_"></param>
        /// <returns></returns>
        public IList<StaffResult> TotalStaffResult(Hashtable HashQuery_, IList<string> ListOrder_)
        {
            return Channel.TotalStaffResult(HashQuery_, ListOrder_);
        }

        /// <summary>
        /// 统计母猪头数
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalBreederCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalBreederCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计母猪配种头数
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalMatingCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalMatingCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计老母猪配种头数
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalMatingOldCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalMatingOldCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计配种分娩头数
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalMatingAndBirthCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalMatingAndBirthCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计配种分娩率
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public decimal TotalMatingAndBirthRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalMatingAndBirthRate(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计断奶发情间隔
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public decimal TotalWeanToMatingDays(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalWeanToMatingDays(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计断奶七天发情率
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalWeanToMatingRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalWeanToMatingRate(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计产仔数
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalBirthCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalBirthCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计总的窝产仔数
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public decimal TotalBirthAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalBirthAvgCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计产活仔数
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalLiveCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalLiveCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计总的窝产活仔数
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public decimal TotalLiveAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalLiveAvgCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计哺乳期死亡率
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public decimal TotalBirthLostRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalBirthLostRate(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计产活仔重
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalLiveWeightCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalLiveWeightCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计总的窝产时窝重
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalLiveWeightAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalLiveWeightAvgCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 断奶仔猪数
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalWeanCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalWeanCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 断奶活仔数
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalWeanLiveCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalWeanLiveCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计总的窝断奶窝数
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public decimal TotalWeanAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalWeanAvgCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计平均窝断奶日龄
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public decimal TotalWeanAvgDays(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalWeanAvgDays(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计断奶总重
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalWeanWeightCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalWeanWeightCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计平均断奶个体
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public decimal TotalWeanWeightAvgCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalWeanWeightAvgCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计死淘数
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public int TotalWeanDeadCount(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalWeanDeadCount(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计断奶成活率
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public decimal TotalWeanLiveRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalWeanLiveRate(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 应有母猪头均窝产仔数（每月）
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public decimal TotalBirthBreeder(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalBirthBreeder(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计哺乳排架成活率（按月）
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public decimal TotalNursingLiveRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalNursingLiveRate(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 统计保育成活率（按月）
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public decimal TotalFatLiveRate(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalFatLiveRate(DeptID_, DateBegin_, DateEnd_);
        }

        /// <summary>
        /// 读取猪场
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="UserID_"></param>
        /// <returns></returns>
        public IList<PigFarm> GetPigFarm(int DeptID_, int UserID_)
        {
            return Channel.GetPigFarm(DeptID_, UserID_);
        }

        /// <summary>
        /// 猪群成本统计
        /// </summary>
        /// <returns></returns>
        public IList<PigGroupCost> TotalPigGroupCost(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalPigGroupCost(DeptID_, DateBegin_, DateEnd_);
        }
        /// <summary>
        /// 猪群成本统计Extend(查询条件：猪群编号和猪舍编号可选)
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public IList<PigGroupCost> TotalPigGroupCostExtend(int DeptID_, DateTime DateBegin_, DateTime DateEnd_, string groupNumber_, string styNumber_)
        {
            return Channel.TotalPigGroupCostExtend(DeptID_, DateBegin_, DateEnd_, groupNumber_, styNumber_);
        }
        /// <summary>
        /// 猪群成本统计分页查询
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="BeginTime_">查询开始时间</param>
        /// <param name="EndTime_">查询结束时间</param>
        /// <param name="groupNumber_">猪群编号：当为‘’时查询全场的；否则查询相应猪群</param>
        /// <param name="styNumber_">单元号：当为‘’时查询全场的；否则查询相应单元</param>
        /// <param name="pageSize_"></param>
        /// <param name="pageIndex_"></param>
        /// <param name="sortStr_"></param>
        /// <returns></returns>
        public WelnoRix.Common.PageDataList<PigGroupCost> TotalPigGroupCostByPage(int DeptID_, DateTime BeginTime_, DateTime EndTime_, string groupNumber_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_)
        {
            return Channel.TotalPigGroupCostByPage(DeptID_, BeginTime_, EndTime_, groupNumber_, styNumber_, pageSize_, pageIndex_, sortStr_);
        }

        /// <summary>
        /// 猪群低值易耗成本明细
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="GroupNumber_"></param>
        /// <param name="BeginTime_"></param>
        /// <param name="EndTime_"></param>
        /// <returns></returns>
        public IList<PigGroupConsumableCostDetail> GetPigGroupConsumableCostDetial(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_)
        {
            return Channel.GetPigGroupConsumableCostDetial(DeptID_, GroupNumber_, BeginTime_, EndTime_);
        }

        public WelnoRix.Common.PageDataList<PigGroupConsumableCostDetail> GetPigGroupConsumableCostDetialByPage(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, int pageSize_, int pageIndex_, string sortStr_)
        {
            return Channel.GetPigGroupConsumableCostDetialByPage(DeptID_, GroupNumber_, BeginTime_, EndTime_, pageSize_, pageIndex_, sortStr_);
        }

        /// <summary>
        /// 猪群变动成本明细
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="GroupNumber_"></param>
        /// <param name="BeginTime_"></param>
        /// <param name="EndTime_"></param>
        /// <returns></returns>
        public IList<PigGroupChangeCostDetail> GetPigGroupChangeCostDetial(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_)
        {
            return Channel.GetPigGroupChangeCostDetial(DeptID_, GroupNumber_, BeginTime_, EndTime_);
        }

        public WelnoRix.Common.PageDataList<PigGroupChangeCostDetail> GetPigGroupChangeCostDetialByPage(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, int pageSize_, int pageIndex_, string sortStr_)
        {
            return Channel.GetPigGroupChangeCostDetialByPage(DeptID_, GroupNumber_, BeginTime_, EndTime_, pageSize_, pageIndex_, sortStr_);
        }

        /// <summary>
        /// 猪群移动成本明细
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="GroupNumber_"></param>
        /// <param name="BeginTime_"></param>
        /// <param name="EndTime_"></param>
        /// <returns></returns>
        public IList<PigGroupMoveCostDetail> GetPigGroupMoveCostDetial(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_)
        {
            return Channel.GetPigGroupMoveCostDetial(DeptID_, GroupNumber_, BeginTime_, EndTime_);
        }

        public WelnoRix.Common.PageDataList<PigGroupMoveCostDetail> GetPigGroupMoveCostDetialByPage(int DeptID_, string GroupNumber_, DateTime BeginTime_, DateTime EndTime_, int pageSize_, int pageIndex_, string sortStr_)
        {
            return Channel.GetPigGroupMoveCostDetialByPage(DeptID_, GroupNumber_, BeginTime_, EndTime_, pageSize_, pageIndex_, sortStr_);
        }

        /// <summary>
        /// 母猪成本统计
        /// </summary>
        /// <returns></returns>
        public IList<BreederCost> TotalBreederCost(int DeptID_, DateTime DateBegin_, DateTime DateEnd_)
        {
            return Channel.TotalBreederCost(DeptID_, DateBegin_, DateEnd_);
        }
        /// <summary>
        /// 母猪成本统计Extend（查询条件：母猪耳号和猪舍编号可选）
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="DateBegin_"></param>
        /// <param name="DateEnd_"></param>
        /// <returns></returns>
        public IList<BreederCost> TotalBreederCostExtend(int DeptID_, DateTime DateBegin_, DateTime DateEnd_, string earNumber_, string styNumber_)
        {
            return Channel.TotalBreederCostExtend(DeptID_, DateBegin_, DateEnd_, earNumber_, styNumber_);
        }
        /// <summary>
        /// 母猪成本统计分页查询
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="BeginTime_"></param>
        /// <param name="EndTime_"></param>
        /// <returns></returns>
        public WelnoRix.Common.PageDataList<BreederCost> TotalBreederCostByPage(int DeptID_, DateTime BeginTime_, DateTime EndTime_, string earNumber_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_)
        {
            return Channel.TotalBreederCostByPage(DeptID_, BeginTime_, EndTime_, earNumber_, styNumber_, pageSize_, pageIndex_, sortStr_);
        }

        /// <summary>
        /// 母猪成本详细
        /// </summary>
        /// <param name="DeptID_"></param>
        /// <param name="EarNumber_"></param>
        /// <param name="BeginTime_"></param>
        /// <param name="EndTime_"></param>
        /// <returns></returns>
        public IList<BreederCostDetail> GetBreederCostDetail(int DeptID_, string EarNumber_, DateTime BeginTime_, DateTime EndTime_)
        {
            return Channel.GetBreederCostDetail(DeptID_, EarNumber_, BeginTime_, EndTime_);
        }

        public WelnoRix.Common.PageDataList<BreederCostDetail> GetBreederCostDetailByPage(int DeptID_, string EarNumber_, DateTime BeginTime_, DateTime EndTime_, int PageSize_, int PageIndex_, string SortStr_)
        {
            return Channel.GetBreederCostDetailByPage(DeptID_, EarNumber_, BeginTime_, EndTime_, PageSize_, PageIndex_, SortStr_);
        }

        /// <summary>
        /// 猪群移动猪舍详细
        /// </summary>
        /// <param name="deptID_"></param>
        /// <param name="groupNumber_"></param>
        /// <param name="beginTime_"></param>
        /// <param name="endTime_"></param>
        /// <returns></returns>
        public IList<GroupMoveSty> GetPigGroupMoveSty(int deptID_, string groupNumber_, DateTime? beginTime_, DateTime? endTime_)
        {
            return Channel.GetPigGroupMoveSty(deptID_, groupNumber_, beginTime_, endTime_);
        }

        /// <summary>
        /// 猪群数量变动详细
        /// </summary>
        /// <param name="deptID_"></param>
        /// <param name="groupNumber_"></param>
        /// <param name="beginTime_"></param>
        /// <param name="endTime_"></param>
        /// <returns></returns>
        public IList<GroupCountChange> GetGroupCountChangeList(int deptID_, string groupNumber_, DateTime? beginTime_, DateTime? endTime_)
        {
            return Channel.GetGroupCountChangeList(deptID_, groupNumber_, beginTime_, endTime_);
        }

        /// <summary>
        /// 猪舍成本统计
        /// </summary>
        /// <returns></returns>
        public PageListObject<PigStyCost> TotalPigStyCost(int deptID_, DateTime beginTime_, DateTime endTime_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_)
        {
            return Channel.TotalPigStyCost(deptID_, beginTime_, endTime_, styNumber_, pageSize_, pageIndex_, sortStr_);
        }

        /// <summary>
        /// 猪舍数量成本统计详细
        /// </summary>
        /// <returns></returns>
        public IList<PigStyAmountChange> GetPigStyAmountChange(int deptID_, DateTime beginTime_, DateTime endTime_, string styNumber_)
        {
            return Channel.GetPigStyAmountChange(deptID_, beginTime_, endTime_, styNumber_);
        }
        
        /// <summary>
        /// 猪舍成本统计详细
        /// </summary>
        /// <returns></returns>
        public PageListObject<PigStyCostDetail> GetPigStyCostDetailByPage(int deptID_, int styID_, string styNumber_, DateTime beginTime_, DateTime endTime_, int pageSize_, int pageIndex_, string sortStr_)
        {
            return Channel.GetPigStyCostDetailByPage(deptID_, styID_, styNumber_, beginTime_, endTime_, pageSize_, pageIndex_, sortStr_);
        }

        /// <summary>
        ///  结束时猪舍的数量
        /// </summary>
        /// <param name="EndTime"></param>
        /// <param name="PigstyID"></param>
        /// <returns></returns>
        public List<Piggys_pigsty> GetPigstyPiggys(string EndTime,string PigstyID)
        {
            return Channel.GetPigstyPiggys(EndTime, PigstyID);
        }
    }
}
