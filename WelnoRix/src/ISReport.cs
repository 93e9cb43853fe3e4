using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelnoRix.Models.Entities;
using WelnoRix.Performance.Entity;

namespace WelnoRix
{
    /// <summary>
    /// WCF contract for production and cost reports; several methods come in Count and ByPage pairs
    /// that must use the same filters.
    /// </summary>
    [ServiceContract]
    public interface ISReport
    {
        /// <summary>
        /// deptID is a string here while other contracts use int, so a caller may need to convert;
        /// isParent is passed as an int flag.
        /// </summary>
        [OperationContract]
        List<R_Channels> QueryChannels_dept(int reportYear, int reportType, int reportID, string deptID, int isParent);

        [OperationContract]
        List<R_quota> QueryQuota(int reportYear, int reportType, int reportIndex, string deptID);

        [OperationContract]
        List<R_Channels> QueryChannels(int reportYear, int reportType, int reportMax, string reportID, string deptID);
          
        [OperationContract]
        List<DB_ReportSetting> ReadCriterion(int deptID);

        /// <summary>
        /// Saves the whole list of report criteria for one farm at once.
        /// </summary>
        [OperationContract]
        void SaveCriterion(List<DB_ReportSetting> items, int deptID);

        [OperationContract]
        List<R_Channels> QueryParites(string deptID);

        /// <summary>
        /// Returns a string result rather than throwing.
        /// </summary>
        [OperationContract]
        string SaveParitesIndex(List<DB_ParityInDexSetting> items);

        [OperationContract]
        List<DB_ParityInDexSetting> QueryParitesIndex(string deptID);

        /// <summary>
        /// 猪场猪只成本统计表按月 - 根据猪只类别查询
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        [OperationContract]
        List<DB_PigTypeCost> GetPigTypeCostByMonth(int DeptID,DateTime beginTime,DateTime endTime);

        /// <summary>
        /// 猪场猪只成本统计表按月 - 根据时间查询
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        [OperationContract]
        List<DB_PigCostDate> GetPigCostByDate(int DeptID, DateTime beginTime, DateTime endTime);

        /// <summary>
        /// 猪场按月统计(手动执行)
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        [OperationContract]
        void CalculateReportMonthPig(string DeptID,DateTime beginTime, DateTime endTime);

        /// <summary>
        /// 猪场按月统计
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="beginTime"></param>
        /// <param name="endTime"></param>
        /// <param name="pageSize"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        [OperationContract]
        List<DB_ReportMonthPig> GetReportMonthPigPage(string DeptID, DateTime beginTime, DateTime endTime, string styNumber, int pageSize, int index);

        /// <summary>
        /// Count that goes with GetReportMonthPigPage, with the same filters.
        /// </summary>
        [OperationContract]
        int GetReportMonthPigCount(string DeptID, DateTime beginTime, DateTime endTime, string styNumber);

        /// <summary>
        /// GET - 猪场猪只成本统计报表
        /// </summary>
        /// <param name="deptID"></param>
        /// <returns></returns>
        [OperationContract]
        List<ReportPigType> GetReportTypePig(string deptID);

        /// <summary>
        /// 猪只成本统计报表 - 明细查询 - Count - 公猪
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="type">0 - 所有 1 - 存栏量 2- 本月进厂量 3 - 本月出厂量 4 - 本月死亡量 5 - 本月折价调入（限定本月数据）6 - 本月折价调出（限定本月数据） 7 - 本月销售量</param>
        /// <param name="sDay"></param>
        /// <param name="eDay"></param>
        /// <param name="styNumber"></param>
        /// <param name="earNumber"></param>
        /// <returns></returns>
        [OperationContract]
        int GetReportTypeDetailCountB(string deptID, int type, int? sDay, int? eDay, string styNumber, string earNumber);

        /// <summary>
        /// 猪只成本统计报表 - 明细查询 - List - 公猪（分页）
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="type"></param>
        /// <param name="styNumber"></param>
        /// <param name="earNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        [OperationContract]
        List<V_PigTypeReport_B> GetReportTypeDetailBPage(string deptID, int type, int? sDay,int? eDay, string styNumber, string earNumber, int pageSize, int index);

        /// <summary>
        /// 猪只成本统计报表 - 明细查询 - Count - 肉猪
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="type"></param>
        /// <param name="groupNumber"></param>
        /// <returns></returns>
        [OperationContract]
        int GetReportTypeDetailCountP(string deptID, int type, string groupNumber);

        /// <summary>
        /// 猪只成本统计报表 - 明细查询 - List - 肉猪（分页）
        /// </summary>
        /// <param name="deptID"></param>
        /// <param name="type"></param>
        /// <param name="groupNumber"></param>
        /// <param name="pageSize"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        [OperationContract]
        List<V_PigTypeReport_P> GetReportTypeDetailPPage(string deptID, int type, string groupNumber, int pageSize, int index);

        /// <summary>
        /// 分页查询种猪日龄成本表
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="EarNumber"></param>
        /// <param name="BeginTime"></param>
        /// <param name="EndTime"></param>
        /// <param name="pageSize"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        [OperationContract]
        List<V_Breeder_Cost> GetBreederCostByPage(int DeptID, string EarNumber, string BeginTime, string EndTime, int pageSize, int index);

        /// <summary>
        /// 获取种猪日龄成本总数
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="EarNumber"></param>
        /// <returns></returns>
        [OperationContract]
        int GetBreederCostCount(int DeptID, string EarNumber);

        /// <summary>
        /// 猪误差分析统计 - Count
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="GroupNumber"></param>
        /// <param name="PigStyNumber"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        [OperationContract]
        int QueryPigGroupCostCount(int DeptID, string GroupNumber, string PigStyNumber, string EndTime);

        /// <summary>
        /// 猪误差分析统计 - List（分页）
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="GroupNumber"></param>
        /// <param name="PigStyNumber"></param>
        /// <param name="EndTime"></param>
        /// <param name="PageSize"></param>
        /// <param name="Index"></param>
        /// <returns></returns>
        [OperationContract]
        List<PigGroupCostResult> QueryPigGroupCostByPage(int DeptID, string GroupNumber, string PigStyNumber, string EndTime, int PageSize, int Index);

        /// <summary>
        /// 猪误差分析统计 - 饲料投入 - Count
        /// </summary>
        /// <param name="PigGroupID"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        [OperationContract]
        int QueryPigGroupCostArticleCount(int PigGroupID, string EndTime);

        /// <summary>
        /// 猪误差分析统计 - 饲料投入 - List（分页）
        /// </summary>
        /// <param name="PigGroupID"></param>
        /// <param name="EndTime"></param>
        /// <param name="PageSize"></param>
        /// <param name="Index"></param>
        /// <returns></returns>
        [OperationContract]
        List<V_ArticleStock> QueryPigGroupCostArticleByPage(int PigGroupID, string EndTime, int PageSize, int Index);

        /// <summary>
        /// 猪误差分析统计 - 猪只异动 - Count
        /// </summary>
        /// <param name="PigGroupID"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        [OperationContract]
        int QueryPigGroupCostChangeCount(int PigGroupID, string EndTime);

        /// <summary>
        /// 猪误差分析统计 - 猪只异动 - List（分页）
        /// </summary>
        /// <param name="PigGroupID"></param>
        /// <param name="EndTime"></param>
        /// <param name="PageSize"></param>
        /// <param name="Index"></param>
        /// <returns></returns>
        [OperationContract]
        List<V_Change> QueryPigGroupCostChangeByPage(int PigGroupID, string EndTime, int PageSize, int Index);

        /// <summary>
        /// 猪误差分析统计 - 栋舍转猪 - Count
        /// </summary>
        /// <param name="PigGroupID"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        [OperationContract]
        int QueryPigGroupCostMoveCount(int PigGroupID, string EndTime);

        /// <summary>
        /// 猪误差分析统计 - 栋舍转猪 - List（分页）
        /// </summary>
        /// <param name="PigGroupID"></param>
        /// <param name="EndTime"></param>
        /// <param name="PageSize"></param>
        /// <param name="Index"></param>
        /// <returns></returns>
        [OperationContract]
        List<V_MoveSty> QueryPigGroupCostMoveByPage(int PigGroupID, string EndTime, int PageSize, int Index);

        /// <summary>
        /// 猪舍实际成本
        /// </summary>
        /// <param name="deptID_"></param>
        /// <param name="beginTime_"></param>
        /// <param name="endTime_"></param>
        /// <param name="styNumber_"></param>
        /// <param name="pageSize_"></param>
        /// <param name="pageIndex_"></param>
        /// <param name="sortStr_"></param>
        /// <param name="dataRecordCount"></param>
        /// <returns></returns>
        [OperationContract]       
        List<PigStyCost> PigStyCost(int deptID_,DateTime beginTime_, DateTime endTime_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_,out int dataRecordCount);

        /// <summary>
        /// 猪舍实际成本
        /// </summary>
        /// <param name="deptID_"></param>
        /// <param name="styID_"></param>
        /// <param name="styNumber_"></param>
        /// <param name="beginTime_"></param>
        /// <param name="endTime_"></param>
        /// <param name="pageSize_"></param>
        /// <param name="pageIndex_"></param>
        /// <param name="sortStr_"></param>
        /// <param name="dataRecordCount"></param>
        /// <returns></returns>
        [OperationContract]
        List<PigStyCostDetail> PigStyCostDetail(int deptID_, int styID_, string styNumber_, DateTime beginTime_, DateTime endTime_, int pageSize_, int pageIndex_, string sortStr_, out int dataRecordCount);

        /// <summary>
        /// BeginTime and Endtime are strings, so the caller decides their date format.
        /// </summary>
        [OperationContract]
        List<GetDeptidCostDetailByTime_ForBreederCost> GetBreederCostDetails(int DeptID, int BreederID, string BeginTime, string Endtime);

        /// <summary>
        /// Every nullable filter is optional. Pigs can be picked by ID or by number, for groups,
        /// houses and single pigs alike.
        /// </summary>
        [OperationContract]
        List<V_PigCostAve> QueryPigCostAveTempyPage(int deptID, int? type, int? pigGroupID, string pigGroupNumber, int? pigStyID, string pigStyNumber, int? pigID, string pigNumber, string sTime, string eTime, int pageSize, int index);

        /// <summary>
        /// Count that goes with QueryPigCostAveTempyPage, with the same filters.
        /// </summary>
        [OperationContract]
        int QueryPigCostAveTempCount(int deptID, int? type, int? pigGroupID, string pigGroupNumber, int? pigStyID, string pigStyNumber, int? pigID, string pigNumber, string sTime, string eTime);

        /// <summary>
        /// A null pigStyID or pigID leaves that filter out; cTime is a string time.
        /// </summary>
        [OperationContract]
        void SetReSetPigCostAveTemp(int? pigStyID, int? pigID, string cTime);

        /// <summary>
        /// costAveIDs is one string holding several IDs.
        /// </summary>
        [OperationContract]
        void ReSetPigGroupCostAveTemp(string costAveIDs);

        /// <summary>
        /// Returns the IDs of change records that have not yet been counted into cost;
        /// Insert_breederCost then takes one ID at a time.
        /// </summary>
        [OperationContract]
        List<DB_Int> GetChangeID_NotCountCost();

        [OperationContract]
        int Insert_breederCost(int ID);

        [OperationContract]
        V_AVGnotWorkDays GetNoWorkDays(int DeptID);
    }
}
