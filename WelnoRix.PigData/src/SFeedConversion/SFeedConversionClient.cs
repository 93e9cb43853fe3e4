namespace WelnoRix.PigData.SFeedConversion {
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class SFeedConversionClient : System.ServiceModel.ClientBase<WelnoRix.PigData.SFeedConversion.ISFeedConversion>, WelnoRix.PigData.SFeedConversion.ISFeedConversion {
        
        public SFeedConversionClient() {
        }
        
        public SFeedConversionClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SFeedConversionClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SFeedConversionClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SFeedConversionClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.CmbClass> GetPigStyCmb(int deptID_) {
            return base.Channel.GetPigStyCmb(deptID_);
        }
        
        public WelnoRix.PigData.SFeedConversion.V_PigWeighing GetPigGroupBySty(int deptID_, int pigStyID_) {
            return base.Channel.GetPigGroupBySty(deptID_, pigStyID_);
        }
        
        public int CountWeighing(int deptID, System.DateTime sTime, System.DateTime eTime, string PigStyIDList, string PigGroupIDList) {
            return base.Channel.CountWeighing(deptID, sTime, eTime, PigStyIDList, PigGroupIDList);
        }
        
        public System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.V_PigWeighing> QueryWeighing(int deptID, System.DateTime sTime, System.DateTime eTime, string PigStyIDList, string PigGroupIDList, int pageSize, int index) {
            return base.Channel.QueryWeighing(deptID, sTime, eTime, PigStyIDList, PigGroupIDList, pageSize, index);
        }
        
        public int InserWeighing(WelnoRix.PigData.SFeedConversion.DB_PigWeighing item) {
            return base.Channel.InserWeighing(item);
        }
        
        public bool DeleteWeighing(int id) {
            return base.Channel.DeleteWeighing(id);
        }
        
        public bool UpdateWeighing(WelnoRix.PigData.SFeedConversion.DB_PigWeighing item) {
            return base.Channel.UpdateWeighing(item);
        }
        
        public System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.CalculatorResult> Calculator(out System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.V_PigWeighing> V_PigWeighingList, out System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.V_ArticleStockPig> V_ArticleStockPigList, int deptID, int pigStyID, System.DateTime eTime, decimal AvgWeigh) {
            return base.Channel.Calculator(out V_PigWeighingList, out V_ArticleStockPigList, deptID, pigStyID, eTime, AvgWeigh);
        }
        
        public int CountWeighReport(int deptID) {
            return base.Channel.CountWeighReport(deptID);
        }
        
        public System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReport> QueryWeighReport(int deptID, int pageSize, int index) {
            return base.Channel.QueryWeighReport(deptID, pageSize, index);
        }
        
        public WelnoRix.PigData.SFeedConversion.DB_PigWeighReport GetWeighReport(out System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReportResult> pigWeighReportResult, out System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReportWeigh> pigWeighReportWeigh, out System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReportArticle> pigWeighReportArticle, int reportID) {
            return base.Channel.GetWeighReport(out pigWeighReportResult, out pigWeighReportWeigh, out pigWeighReportArticle, reportID);
        }
        
        public int InsertWeighReport(WelnoRix.PigData.SFeedConversion.DB_PigWeighReport pigWeighReport, System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReportResult> pigWeighReportResult, System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReportWeigh> pigWeighReportWeigh, System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReportArticle> pigWeighReportArticle) {
            return base.Channel.InsertWeighReport(pigWeighReport, pigWeighReportResult, pigWeighReportWeigh, pigWeighReportArticle);
        }
    }
}
