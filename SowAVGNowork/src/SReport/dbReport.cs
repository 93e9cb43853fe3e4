using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using Report.SReport;

namespace SowAVGNowork.SReport
{
    using System.Runtime.Serialization;
    using System;

    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [SerializableAttribute()]
    [DataContractAttribute(Name = "V_ArticleStock", Namespace = "http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    public class V_ArticleStock : DB_ArticleStock
    {

        [OptionalFieldAttribute()]
        private string articleModelField;

        [OptionalFieldAttribute()]
        private string articleNameField;

        [OptionalFieldAttribute()]
        private System.Nullable<int> articleTypeIDField;

        [OptionalFieldAttribute()]
        private string articleTypeNameField;

        [OptionalFieldAttribute()]
        private string articleUnitNameField;

        [OptionalFieldAttribute()]
        private string useNameField;

        [OptionalFieldAttribute()]
        private string warehouseNameField;

        [DataMemberAttribute()]
        public string articleModel
        {
            get
            {
                return this.articleModelField;
            }
            set
            {
                if ((object.ReferenceEquals(this.articleModelField, value) != true))
                {
                    this.articleModelField = value;
                    this.RaisePropertyChanged("articleModel");
                }
            }
        }

        [DataMemberAttribute()]
        public string articleName
        {
            get
            {
                return this.articleNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.articleNameField, value) != true))
                {
                    this.articleNameField = value;
                    this.RaisePropertyChanged("articleName");
                }
            }
        }

        [DataMemberAttribute()]
        public System.Nullable<int> articleTypeID
        {
            get
            {
                return this.articleTypeIDField;
            }
            set
            {
                if ((this.articleTypeIDField.Equals(value) != true))
                {
                    this.articleTypeIDField = value;
                    this.RaisePropertyChanged("articleTypeID");
                }
            }
        }

        [DataMemberAttribute()]
        public string articleTypeName
        {
            get
            {
                return this.articleTypeNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.articleTypeNameField, value) != true))
                {
                    this.articleTypeNameField = value;
                    this.RaisePropertyChanged("articleTypeName");
                }
            }
        }

        [DataMemberAttribute()]
        public string articleUnitName
        {
            get
            {
                return this.articleUnitNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.articleUnitNameField, value) != true))
                {
                    this.articleUnitNameField = value;
                    this.RaisePropertyChanged("articleUnitName");
                }
            }
        }

        [DataMemberAttribute()]
        public string useName
        {
            get
            {
                return this.useNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.useNameField, value) != true))
                {
                    this.useNameField = value;
                    this.RaisePropertyChanged("useName");
                }
            }
        }

        [DataMemberAttribute()]
        public string warehouseName
        {
            get
            {
                return this.warehouseNameField;
            }
            set
            {
                if ((object.ReferenceEquals(this.warehouseNameField, value) != true))
                {
                    this.warehouseNameField = value;
                    this.RaisePropertyChanged("warehouseName");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SReportClient : System.ServiceModel.ClientBase<ISReport>, ISReport {

        public SReportClient() {
        }

        public SReportClient(string endpointConfigurationName) :
                base(endpointConfigurationName) {
        }

        public SReportClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public SReportClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress) {
        }

        public SReportClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }
        public V_Change[] QueryPigGroupCostChangeByPage(int PigGroupID, string EndTime, int PageSize, int Index) {
            return base.Channel.QueryPigGroupCostChangeByPage(PigGroupID, EndTime, PageSize, Index);
        }
        
        public int QueryPigGroupCostMoveCount(int PigGroupID, string EndTime) {
            return base.Channel.QueryPigGroupCostMoveCount(PigGroupID, EndTime);
        }
        
        public V_MoveSty[] QueryPigGroupCostMoveByPage(int PigGroupID, string EndTime, int PageSize, int Index) {
            return base.Channel.QueryPigGroupCostMoveByPage(PigGroupID, EndTime, PageSize, Index);
        }
        
        public PigStyCost[] PigStyCost(out int dataRecordCount, int deptID_, System.DateTime beginTime_, System.DateTime endTime_, string styNumber_, int pageSize_, int pageIndex_, string sortStr_) {
            return base.Channel.PigStyCost(out dataRecordCount, deptID_, beginTime_, endTime_, styNumber_, pageSize_, pageIndex_, sortStr_);
        }
        
        public PigStyCostDetail[] PigStyCostDetail(out int dataRecordCount, int deptID_, int styID_, string styNumber_, System.DateTime beginTime_, System.DateTime endTime_, int pageSize_, int pageIndex_, string sortStr_) {
            return base.Channel.PigStyCostDetail(out dataRecordCount, deptID_, styID_, styNumber_, beginTime_, endTime_, pageSize_, pageIndex_, sortStr_);
        }
        
        public GetDeptidCostDetailByTime_ForBreederCost[] GetBreederCostDetails(int DeptID, int BreederID, string BeginTime, string Endtime) {
            return base.Channel.GetBreederCostDetails(DeptID, BreederID, BeginTime, Endtime);
        }
        
        public V_PigCostAve[] QueryPigCostAveTempyPage(int deptID, System.Nullable<int> type, System.Nullable<int> pigGroupID, string pigGroupNumber, System.Nullable<int> pigStyID, string pigStyNumber, System.Nullable<int> pigID, string pigNumber, string sTime, string eTime, int pageSize, int index) {
            return base.Channel.QueryPigCostAveTempyPage(deptID, type, pigGroupID, pigGroupNumber, pigStyID, pigStyNumber, pigID, pigNumber, sTime, eTime, pageSize, index);
        }
        
        public int QueryPigCostAveTempCount(int deptID, System.Nullable<int> type, System.Nullable<int> pigGroupID, string pigGroupNumber, System.Nullable<int> pigStyID, string pigStyNumber, System.Nullable<int> pigID, string pigNumber, string sTime, string eTime) {
            return base.Channel.QueryPigCostAveTempCount(deptID, type, pigGroupID, pigGroupNumber, pigStyID, pigStyNumber, pigID, pigNumber, sTime, eTime);
        }
        
        public void SetReSetPigCostAveTemp(System.Nullable<int> pigStyID, System.Nullable<int> pigID, string cTime) {
            base.Channel.SetReSetPigCostAveTemp(pigStyID, pigID, cTime);
        }
        
        public void ReSetPigGroupCostAveTemp(string costAveIDs) {
            base.Channel.ReSetPigGroupCostAveTemp(costAveIDs);
        }


        public DB_Int[] GetChangeID_NotCountCost() {
            return base.Channel.GetChangeID_NotCountCost();
        }


        public int Insert_breederCost(int ID) {
            return base.Channel.Insert_breederCost(ID);
        }
        
        public V_AVGnotWorkDays GetNoWorkDays(int DeptID) {
            return base.Channel.GetNoWorkDays(DeptID);
        }

        public  R_Channels[] QueryChannels_dept(int reportYear, int reportType, int reportID, string deptID, int isParent)
        {
            return base.Channel.QueryChannels_dept(reportYear, reportType, reportID, deptID, isParent);
        }
        public  R_quota[] QueryQuota(int reportYear, int reportType, int reportIndex, string deptID)
        {
            return base.Channel.QueryQuota(reportYear, reportType, reportIndex, deptID);
        }
        public  R_Channels[] QueryChannels(int reportYear, int reportType, int reportMax, string reportID, string deptID)
        {
            return base.Channel.QueryChannels(reportYear, reportType, reportMax, reportID, deptID);
        }

        public  DB_ReportSetting[] ReadCriterion(int deptID)
        {
            return base.Channel.ReadCriterion(deptID);
        }
        
        public void SaveCriterion(DB_ReportSetting[] items, int deptID) {
            base.Channel.SaveCriterion(items, deptID);
        }

        public R_Channels[] QueryParites(string deptID)
        {
            return base.Channel.QueryParites(deptID);
        }
        
        public string SaveParitesIndex(DB_ParityInDexSetting[] items) {
            return base.Channel.SaveParitesIndex(items);
        }
        
        public DB_ParityInDexSetting[] QueryParitesIndex(string deptID) {
            return base.Channel.QueryParitesIndex(deptID);
        }

        public DB_PigTypeCost[] GetPigTypeCostByMonth(int DeptID, System.DateTime beginTime, System.DateTime endTime)
        {
            return base.Channel.GetPigTypeCostByMonth(DeptID, beginTime, endTime);
        }

        public DB_PigCostDate[] GetPigCostByDate(int DeptID, System.DateTime beginTime, System.DateTime endTime)
        {
            return base.Channel.GetPigCostByDate(DeptID, beginTime, endTime);
        }

        public void CalculateReportMonthPig(string DeptID, System.DateTime beginTime, System.DateTime endTime)
        {
            base.Channel.CalculateReportMonthPig(DeptID, beginTime, endTime);
        }

        public DB_ReportMonthPig[] GetReportMonthPigPage(string DeptID, System.DateTime beginTime, System.DateTime endTime, string styNumber, int pageSize, int index)
        {
            return base.Channel.GetReportMonthPigPage(DeptID, beginTime, endTime, styNumber, pageSize, index);
        }

        public int GetReportMonthPigCount(string DeptID, System.DateTime beginTime, System.DateTime endTime, string styNumber)
        {
            return base.Channel.GetReportMonthPigCount(DeptID, beginTime, endTime, styNumber);
        }
        public  ReportPigType[] GetReportTypePig(string deptID)
        {
            return base.Channel.GetReportTypePig(deptID);
        }
        public  int GetReportTypeDetailCountB(string deptID, int type, System.Nullable<int> sDay, System.Nullable<int> eDay, string styNumber, string earNumber)
        {
            return base.Channel.GetReportTypeDetailCountB(deptID, type, sDay, eDay, styNumber, earNumber);
        }
        public  V_PigTypeReport_B[] GetReportTypeDetailBPage(string deptID, int type, System.Nullable<int> sDay, System.Nullable<int> eDay, string styNumber, string earNumber, int pageSize, int index)
        {
            return base.Channel.GetReportTypeDetailBPage(deptID, type, sDay, eDay, styNumber, earNumber, pageSize, index);
        }
        public  int GetReportTypeDetailCountP(string deptID, int type, string groupNumber)
        {
            return base.Channel.GetReportTypeDetailCountP(deptID, type, groupNumber);
        }
        public  V_PigTypeReport_P[] GetReportTypeDetailPPage(string deptID, int type, string groupNumber, int pageSize, int index)
        {
            return base.Channel.GetReportTypeDetailPPage(deptID, type, groupNumber, pageSize, index);
        }

        public V_Breeder_Cost[] GetBreederCostByPage(int DeptID, string EarNumber, string BeginTime, string EndTime, int pageSize, int index)
        {
            return base.Channel.GetBreederCostByPage(DeptID, EarNumber, BeginTime, EndTime, pageSize, index);
        }
        
        public int GetBreederCostCount(int DeptID, string EarNumber) {
            return base.Channel.GetBreederCostCount(DeptID, EarNumber);
        }

        public int QueryPigGroupCostCount(int DeptID, string GroupNumber, string PigStyNumber, string EndTime)
        {
            return base.Channel.QueryPigGroupCostCount(DeptID, GroupNumber, PigStyNumber, EndTime);
        }
        
        public  PigGroupCostResult[] QueryPigGroupCostByPage(int DeptID, string GroupNumber, string PigStyNumber, string EndTime, int PageSize, int Index)
        {
            return base.Channel.QueryPigGroupCostByPage(DeptID, GroupNumber, PigStyNumber, EndTime, PageSize, Index);
        }
        
        public  int QueryPigGroupCostArticleCount(int PigGroupID, string EndTime)
        {
            return base.Channel.QueryPigGroupCostArticleCount(PigGroupID, EndTime);
        }

        public V_ArticleStock[] QueryPigGroupCostArticleByPage(int PigGroupID, string EndTime, int PageSize, int Index)
        {
            return base.Channel.QueryPigGroupCostArticleByPage(PigGroupID, EndTime, PageSize, Index);
        }
        
        public  int QueryPigGroupCostChangeCount(int PigGroupID, string EndTime)
        {
            return base.Channel.QueryPigGroupCostChangeCount(PigGroupID, EndTime);
        }
    }
}
