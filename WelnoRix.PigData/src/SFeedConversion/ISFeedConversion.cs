namespace WelnoRix.PigData.SFeedConversion {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SFeedConversion.ISFeedConversion")]
    public interface ISFeedConversion {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConversion/GetPigStyCmb", ReplyAction="http://tempuri.org/ISFeedConversion/GetPigStyCmbResponse")]
        System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.CmbClass> GetPigStyCmb(int deptID_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConversion/GetPigGroupBySty", ReplyAction="http://tempuri.org/ISFeedConversion/GetPigGroupByStyResponse")]
        WelnoRix.PigData.SFeedConversion.V_PigWeighing GetPigGroupBySty(int deptID_, int pigStyID_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConversion/CountWeighing", ReplyAction="http://tempuri.org/ISFeedConversion/CountWeighingResponse")]
        int CountWeighing(int deptID, System.DateTime sTime, System.DateTime eTime, string PigStyIDList, string PigGroupIDList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConversion/QueryWeighing", ReplyAction="http://tempuri.org/ISFeedConversion/QueryWeighingResponse")]
        System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.V_PigWeighing> QueryWeighing(int deptID, System.DateTime sTime, System.DateTime eTime, string PigStyIDList, string PigGroupIDList, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConversion/InserWeighing", ReplyAction="http://tempuri.org/ISFeedConversion/InserWeighingResponse")]
        int InserWeighing(WelnoRix.PigData.SFeedConversion.DB_PigWeighing item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConversion/DeleteWeighing", ReplyAction="http://tempuri.org/ISFeedConversion/DeleteWeighingResponse")]
        bool DeleteWeighing(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConversion/UpdateWeighing", ReplyAction="http://tempuri.org/ISFeedConversion/UpdateWeighingResponse")]
        bool UpdateWeighing(WelnoRix.PigData.SFeedConversion.DB_PigWeighing item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConversion/Calculator", ReplyAction="http://tempuri.org/ISFeedConversion/CalculatorResponse")]
        System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.CalculatorResult> Calculator(out System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.V_PigWeighing> V_PigWeighingList, out System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.V_ArticleStockPig> V_ArticleStockPigList, int deptID, int pigStyID, System.DateTime eTime, decimal AvgWeigh);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConversion/CountWeighReport", ReplyAction="http://tempuri.org/ISFeedConversion/CountWeighReportResponse")]
        int CountWeighReport(int deptID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISFeedConversion/QueryWeighReport", ReplyAction="http://tempuri.org/ISFeedConversion/QueryWeighReportResponse")]
        System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReport> QueryWeighReport(int deptID, int pageSize, int index);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISFeedConversion/GetWeighReport", ReplyAction = "http://tempuri.org/ISFeedConversion/GetWeighReportResponse")]
        WelnoRix.PigData.SFeedConversion.DB_PigWeighReport GetWeighReport(out System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReportResult> pigWeighReportResult, out System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReportWeigh> pigWeighReportWeigh, out System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReportArticle> pigWeighReportArticle, int reportID);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ISFeedConversion/InsertWeighReport", ReplyAction = "http://tempuri.org/ISFeedConversion/InsertWeighReportResponse")]
        int InsertWeighReport(WelnoRix.PigData.SFeedConversion.DB_PigWeighReport pigWeighReport, System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReportResult> pigWeighReportResult, System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReportWeigh> pigWeighReportWeigh, System.Collections.Generic.List<WelnoRix.PigData.SFeedConversion.DB_PigWeighReportArticle> pigWeighReportArticle);
    }
}
