namespace SowAVGNowork.SReport
{
    using System.ServiceModel;
    using Report.SReport;

    [ServiceContract(ConfigurationName = "SReport.ISReport")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ISReport
    {
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryPigGroupCostChangeByPage", ReplyAction = "http://tempuri.org/ISReport/QueryPigGroupCostChangeByPageResponse")]
        V_Change[] QueryPigGroupCostChangeByPage(int PigGroupID, string EndTime, int PageSize, int Index);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryPigGroupCostMoveCount", ReplyAction = "http://tempuri.org/ISReport/QueryPigGroupCostMoveCountResponse")]
        int QueryPigGroupCostMoveCount(int PigGroupID, string EndTime);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryPigGroupCostMoveByPage", ReplyAction = "http://tempuri.org/ISReport/QueryPigGroupCostMoveByPageResponse")]
        V_MoveSty[] QueryPigGroupCostMoveByPage(int PigGroupID, string EndTime, int PageSize, int Index);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/PigStyCost", ReplyAction = "http://tempuri.org/ISReport/PigStyCostResponse")]
        PigStyCost[] PigStyCost(out int dataRecordCount, int deptID_, System.DateTime beginTime_, System.DateTime endTime_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/PigStyCostDetail", ReplyAction = "http://tempuri.org/ISReport/PigStyCostDetailResponse")]
        PigStyCostDetail[] PigStyCostDetail(out int dataRecordCount, int deptID_, int styID_, string styNumber_, System.DateTime beginTime_, System.DateTime endTime_, int pageSize_, int pageIndex_, string sortStr_);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetBreederCostDetails", ReplyAction = "http://tempuri.org/ISReport/GetBreederCostDetailsResponse")]
        GetDeptidCostDetailByTime_ForBreederCost[] GetBreederCostDetails(int DeptID, int BreederID, string BeginTime, string Endtime);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryPigCostAveTempyPage", ReplyAction = "http://tempuri.org/ISReport/QueryPigCostAveTempyPageResponse")]
        V_PigCostAve[] QueryPigCostAveTempyPage(int deptID, System.Nullable<int> type, System.Nullable<int> pigGroupID, string pigGroupNumber, System.Nullable<int> pigStyID, string pigStyNumber, System.Nullable<int> pigID, string pigNumber, string sTime, string eTime, int pageSize, int index);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryPigCostAveTempCount", ReplyAction = "http://tempuri.org/ISReport/QueryPigCostAveTempCountResponse")]
        int QueryPigCostAveTempCount(int deptID, System.Nullable<int> type, System.Nullable<int> pigGroupID, string pigGroupNumber, System.Nullable<int> pigStyID, string pigStyNumber, System.Nullable<int> pigID, string pigNumber, string sTime, string eTime);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/SetReSetPigCostAveTemp", ReplyAction = "http://tempuri.org/ISReport/SetReSetPigCostAveTempResponse")]
        void SetReSetPigCostAveTemp(System.Nullable<int> pigStyID, System.Nullable<int> pigID, string cTime);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/ReSetPigGroupCostAveTemp", ReplyAction = "http://tempuri.org/ISReport/ReSetPigGroupCostAveTempResponse")]
        void ReSetPigGroupCostAveTemp(string costAveIDs);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetChangeID_NotCountCost", ReplyAction = "http://tempuri.org/ISReport/GetChangeID_NotCountCostResponse")]
        DB_Int[] GetChangeID_NotCountCost();
        
        [OperationContract(Action = "http://tempuri.org/ISReport/Insert_breederCost", ReplyAction = "http://tempuri.org/ISReport/Insert_breederCostResponse")]
        int Insert_breederCost(int ID);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetNoWorkDays", ReplyAction = "http://tempuri.org/ISReport/GetNoWorkDaysResponse")]
        V_AVGnotWorkDays GetNoWorkDays(int DeptID);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryChannels_dept", ReplyAction = "http://tempuri.org/ISReport/QueryChannels_deptResponse")]
        R_Channels[] QueryChannels_dept(int reportYear, int reportType, int reportID, string deptID, int isParent);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryQuota", ReplyAction = "http://tempuri.org/ISReport/QueryQuotaResponse")]
        R_quota[] QueryQuota(int reportYear, int reportType, int reportIndex, string deptID);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryChannels", ReplyAction = "http://tempuri.org/ISReport/QueryChannelsResponse")]
        R_Channels[] QueryChannels(int reportYear, int reportType, int reportMax, string reportID, string deptID);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/ReadCriterion", ReplyAction = "http://tempuri.org/ISReport/ReadCriterionResponse")]
        DB_ReportSetting[] ReadCriterion(int deptID);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/SaveCriterion", ReplyAction = "http://tempuri.org/ISReport/SaveCriterionResponse")]
        void SaveCriterion(DB_ReportSetting[] items, int deptID);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryParites", ReplyAction = "http://tempuri.org/ISReport/QueryParitesResponse")]
        R_Channels[] QueryParites(string deptID);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/SaveParitesIndex", ReplyAction = "http://tempuri.org/ISReport/SaveParitesIndexResponse")]
        string SaveParitesIndex(DB_ParityInDexSetting[] items);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryParitesIndex", ReplyAction = "http://tempuri.org/ISReport/QueryParitesIndexResponse")]
        DB_ParityInDexSetting[] QueryParitesIndex(string deptID);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetPigTypeCostByMonth", ReplyAction = "http://tempuri.org/ISReport/GetPigTypeCostByMonthResponse")]
        DB_PigTypeCost[] GetPigTypeCostByMonth(int DeptID, System.DateTime beginTime, System.DateTime endTime);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetPigCostByDate", ReplyAction = "http://tempuri.org/ISReport/GetPigCostByDateResponse")]
        DB_PigCostDate[] GetPigCostByDate(int DeptID, System.DateTime beginTime, System.DateTime endTime);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/CalculateReportMonthPig", ReplyAction = "http://tempuri.org/ISReport/CalculateReportMonthPigResponse")]
        void CalculateReportMonthPig(string DeptID, System.DateTime beginTime, System.DateTime endTime);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetReportMonthPigPage", ReplyAction = "http://tempuri.org/ISReport/GetReportMonthPigPageResponse")]
        DB_ReportMonthPig[] GetReportMonthPigPage(string DeptID, System.DateTime beginTime, System.DateTime endTime, string styNumber, int pageSize, int index);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetReportMonthPigCount", ReplyAction = "http://tempuri.org/ISReport/GetReportMonthPigCountResponse")]
        int GetReportMonthPigCount(string DeptID, System.DateTime beginTime, System.DateTime endTime, string styNumber);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetReportTypePig", ReplyAction = "http://tempuri.org/ISReport/GetReportTypePigResponse")]
        ReportPigType[] GetReportTypePig(string deptID);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetReportTypeDetailCountB", ReplyAction = "http://tempuri.org/ISReport/GetReportTypeDetailCountBResponse")]
        int GetReportTypeDetailCountB(string deptID, int type, System.Nullable<int> sDay, System.Nullable<int> eDay, string styNumber, string earNumber);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetReportTypeDetailBPage", ReplyAction = "http://tempuri.org/ISReport/GetReportTypeDetailBPageResponse")]
        V_PigTypeReport_B[] GetReportTypeDetailBPage(string deptID, int type, System.Nullable<int> sDay, System.Nullable<int> eDay, string styNumber, string earNumber, int pageSize, int index);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetReportTypeDetailCountP", ReplyAction = "http://tempuri.org/ISReport/GetReportTypeDetailCountPResponse")]
        int GetReportTypeDetailCountP(string deptID, int type, string groupNumber);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetReportTypeDetailPPage", ReplyAction = "http://tempuri.org/ISReport/GetReportTypeDetailPPageResponse")]
        V_PigTypeReport_P[] GetReportTypeDetailPPage(string deptID, int type, string groupNumber, int pageSize, int index);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetBreederCostByPage", ReplyAction = "http://tempuri.org/ISReport/GetBreederCostByPageResponse")]
        V_Breeder_Cost[] GetBreederCostByPage(int DeptID, string EarNumber, string BeginTime, string EndTime, int pageSize, int index);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/GetBreederCostCount", ReplyAction = "http://tempuri.org/ISReport/GetBreederCostCountResponse")]
        int GetBreederCostCount(int DeptID, string EarNumber);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryPigGroupCostCount", ReplyAction = "http://tempuri.org/ISReport/QueryPigGroupCostCountResponse")]
        int QueryPigGroupCostCount(int DeptID, string GroupNumber, string PigStyNumber, string EndTime);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryPigGroupCostByPage", ReplyAction = "http://tempuri.org/ISReport/QueryPigGroupCostByPageResponse")]
        PigGroupCostResult[] QueryPigGroupCostByPage(int DeptID, string GroupNumber, string PigStyNumber, string EndTime, int PageSize, int Index);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryPigGroupCostArticleCount", ReplyAction = "http://tempuri.org/ISReport/QueryPigGroupCostArticleCountResponse")]
        int QueryPigGroupCostArticleCount(int PigGroupID, string EndTime);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryPigGroupCostArticleByPage", ReplyAction = "http://tempuri.org/ISReport/QueryPigGroupCostArticleByPageResponse")]
        V_ArticleStock[] QueryPigGroupCostArticleByPage(int PigGroupID, string EndTime, int PageSize, int Index);
        
        [OperationContract(Action = "http://tempuri.org/ISReport/QueryPigGroupCostChangeCount", ReplyAction = "http://tempuri.org/ISReport/QueryPigGroupCostChangeCountResponse")]
        int QueryPigGroupCostChangeCount(int PigGroupID, string EndTime);
    }
}
