#pragma warning disable 1591

namespace PigInfo.SPig {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CmbClass", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CmbClass : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Breeder", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DB_Breeder : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AbortionTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BackloveTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BirthIntervalDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BirthTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> BirthWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BirthdayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ConceptionTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodd_IsOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodd_OnlineStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodd_SexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodd_SowStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodu_InbreedDegreeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodu_RatingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodu_SourceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodu_VarietyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FatherEarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IncomeDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LeftTeatNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MatherEarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MatingTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MilkPerformanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NonpregnantTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NotWorkDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NowWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigPalingIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PiggysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigstyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RightTeatNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WeanTimesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WeanWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> WorkDaysField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AbortionTimes {
            get {
                return this.AbortionTimesField;
            }
            set {
                this.AbortionTimesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BackloveTimes {
            get {
                return this.BackloveTimesField;
            }
            set {
                this.BackloveTimesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BirthIntervalDays {
            get {
                return this.BirthIntervalDaysField;
            }
            set {
                this.BirthIntervalDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BirthTimes {
            get {
                return this.BirthTimesField;
            }
            set {
                this.BirthTimesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> BirthWeight {
            get {
                return this.BirthWeightField;
            }
            set {
                this.BirthWeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Birthday {
            get {
                return this.BirthdayField;
            }
            set {
                this.BirthdayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ConceptionTimes {
            get {
                return this.ConceptionTimesField;
            }
            set {
                this.ConceptionTimesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                this.DeptIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NnjydCodd_IsOut")]
        public string DraneraCodd_IsOut {
            get {
                return this.DraneraCodd_IsOutField;
            }
            set {
                this.DraneraCodd_IsOutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NnjydCodd_OnlineStatus")]
        public string DraneraCodd_OnlineStatus {
            get {
                return this.DraneraCodd_OnlineStatusField;
            }
            set {
                this.DraneraCodd_OnlineStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NnjydCodd_Sex")]
        public string DraneraCodd_Sex {
            get {
                return this.DraneraCodd_SexField;
            }
            set {
                this.DraneraCodd_SexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NnjydCodd_SowStatus")]
        public string DraneraCodd_SowStatus {
            get {
                return this.DraneraCodd_SowStatusField;
            }
            set {
                this.DraneraCodd_SowStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NnjydCodu_InbreedDegree")]
        public string DraneraCodu_InbreedDegree {
            get {
                return this.DraneraCodu_InbreedDegreeField;
            }
            set {
                this.DraneraCodu_InbreedDegreeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NnjydCodu_Rating")]
        public string DraneraCodu_Rating {
            get {
                return this.DraneraCodu_RatingField;
            }
            set {
                this.DraneraCodu_RatingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NnjydCodu_Source")]
        public string DraneraCodu_Source {
            get {
                return this.DraneraCodu_SourceField;
            }
            set {
                this.DraneraCodu_SourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NnjydCodu_Variety")]
        public string DraneraCodu_Variety {
            get {
                return this.DraneraCodu_VarietyField;
            }
            set {
                this.DraneraCodu_VarietyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EarNumber {
            get {
                return this.EarNumberField;
            }
            set {
                this.EarNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FatherEarNumber {
            get {
                return this.FatherEarNumberField;
            }
            set {
                this.FatherEarNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> IncomeDate {
            get {
                return this.IncomeDateField;
            }
            set {
                this.IncomeDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LeftTeatNumber {
            get {
                return this.LeftTeatNumberField;
            }
            set {
                this.LeftTeatNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MatherEarNumber {
            get {
                return this.MatherEarNumberField;
            }
            set {
                this.MatherEarNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MatingTimes {
            get {
                return this.MatingTimesField;
            }
            set {
                this.MatingTimesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MilkPerformance {
            get {
                return this.MilkPerformanceField;
            }
            set {
                this.MilkPerformanceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NonpregnantTimes {
            get {
                return this.NonpregnantTimesField;
            }
            set {
                this.NonpregnantTimesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NotWorkDays {
            get {
                return this.NotWorkDaysField;
            }
            set {
                this.NotWorkDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NowWeight {
            get {
                return this.NowWeightField;
            }
            set {
                this.NowWeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigPalingID {
            get {
                return this.PigPalingIDField;
            }
            set {
                this.PigPalingIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Piggys {
            get {
                return this.PiggysField;
            }
            set {
                this.PiggysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigstyID {
            get {
                return this.PigstyIDField;
            }
            set {
                this.PigstyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                this.RemarkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RightTeatNumber {
            get {
                return this.RightTeatNumberField;
            }
            set {
                this.RightTeatNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserID {
            get {
                return this.UserIDField;
            }
            set {
                this.UserIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WeanTimes {
            get {
                return this.WeanTimesField;
            }
            set {
                this.WeanTimesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> WeanWeight {
            get {
                return this.WeanWeightField;
            }
            set {
                this.WeanWeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WorkDays {
            get {
                return this.WorkDaysField;
            }
            set {
                this.WorkDaysField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Change", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DB_Change : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChangeReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ChangeTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ChangeTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DefectsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodd_PriceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DraneraID_Company_CompanyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InsertTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IsDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigDaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigStyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WeightField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Amount {
            get {
                return this.AmountField;
            }
            set {
                this.AmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChangeReason {
            get {
                return this.ChangeReasonField;
            }
            set {
                this.ChangeReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ChangeTime {
            get {
                return this.ChangeTimeField;
            }
            set {
                this.ChangeTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ChangeTypeID {
            get {
                return this.ChangeTypeIDField;
            }
            set {
                this.ChangeTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpID {
            get {
                return this.CorpIDField;
            }
            set {
                this.CorpIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Defects {
            get {
                return this.DefectsField;
            }
            set {
                this.DefectsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                this.DeptIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NnjydCodd_PriceType")]
        public string DraneraCodd_PriceType {
            get {
                return this.DraneraCodd_PriceTypeField;
            }
            set {
                this.DraneraCodd_PriceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NnjydID_Company_CompanyName")]
        public System.Nullable<int> DraneraID_Company_CompanyName {
            get {
                return this.DraneraID_Company_CompanyNameField;
            }
            set {
                this.DraneraID_Company_CompanyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EarNumber {
            get {
                return this.EarNumberField;
            }
            set {
                this.EarNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InsertTime {
            get {
                return this.InsertTimeField;
            }
            set {
                this.InsertTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IsDM {
            get {
                return this.IsDMField;
            }
            set {
                this.IsDMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigDays {
            get {
                return this.PigDaysField;
            }
            set {
                this.PigDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigStyID {
            get {
                return this.PigStyIDField;
            }
            set {
                this.PigStyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Price {
            get {
                return this.PriceField;
            }
            set {
                this.PriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                this.RemarkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserID {
            get {
                return this.UserIDField;
            }
            set {
                this.UserIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Weight {
            get {
                return this.WeightField;
            }
            set {
                this.WeightField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_MoveSty", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DB_MoveSty : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CorpIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DraneraCodd_IsPiggyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InsertTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IntoPigStyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IsDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MoveTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigStyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WeightField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Amount {
            get {
                return this.AmountField;
            }
            set {
                this.AmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpID {
            get {
                return this.CorpIDField;
            }
            set {
                this.CorpIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                this.DeptIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Name="NnjydCodd_IsPiggy")]
        public string DraneraCodd_IsPiggy {
            get {
                return this.DraneraCodd_IsPiggyField;
            }
            set {
                this.DraneraCodd_IsPiggyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EarNumber {
            get {
                return this.EarNumberField;
            }
            set {
                this.EarNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InsertTime {
            get {
                return this.InsertTimeField;
            }
            set {
                this.InsertTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IntoPigStyID {
            get {
                return this.IntoPigStyIDField;
            }
            set {
                this.IntoPigStyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IsDM {
            get {
                return this.IsDMField;
            }
            set {
                this.IsDMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MoveTime {
            get {
                return this.MoveTimeField;
            }
            set {
                this.MoveTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigStyID {
            get {
                return this.PigStyIDField;
            }
            set {
                this.PigStyIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                this.RemarkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserID {
            get {
                return this.UserIDField;
            }
            set {
                this.UserIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Weight {
            get {
                return this.WeightField;
            }
            set {
                this.WeightField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="BatchAddBreeder", Namespace="http://schemas.datacontract.org/2004/07/PigService")]
    public class BatchAddBreeder : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Extension data holds members the service sent that this contract does not declare, so
        /// they survive a read-modify-write round trip; it is marked non-serialized so binary
        /// serialization of this object skips it.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Optional fields let a payload that omits breederInfo, changeInfo, insertType or
        /// moveStyInfo still deserialize; an absent insertType reads as 0 and absent references as
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DB_Breeder breederInfoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DB_Change changeInfoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int insertTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DB_MoveSty moveStyInfoField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DB_Breeder breederInfo {
            get {
                return this.breederInfoField;
            }
            set {
                // Setters compare by reference, so assigning an equal but distinct DB_Breeder
                // instance still raises PropertyChanged; reassigning the same instance raises
                // nothing.
                if ((object.ReferenceEquals(this.breederInfoField, value) != true)) {
                    this.breederInfoField = value;
                    this.RaisePropertyChanged("breederInfo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DB_Change changeInfo {
            get {
                return this.changeInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.changeInfoField, value) != true)) {
                    this.changeInfoField = value;
                    this.RaisePropertyChanged("changeInfo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int insertType {
            get {
                return this.insertTypeField;
            }
            set {
                // Value comparison for the int field, so writing the current insertType again
                // raises no PropertyChanged event.
                if ((this.insertTypeField.Equals(value) != true)) {
                    this.insertTypeField = value;
                    this.RaisePropertyChanged("insertType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DB_MoveSty moveStyInfo {
            get {
                return this.moveStyInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.moveStyInfoField, value) != true)) {
                    this.moveStyInfoField = value;
                    this.RaisePropertyChanged("moveStyInfo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot leave a null delegate to invoke.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="SPig.ISPig")]
    public interface ISPig {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigVariety_new", ReplyAction="http://tempuri.org/ISPig/getPigVariety_newResponse")]
        PigInfo.SPig.CmbClass[] getPigVariety_new(int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigSource_new", ReplyAction="http://tempuri.org/ISPig/getPigSource_newResponse")]
        PigInfo.SPig.CmbClass[] getPigSource_new(int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigInbreedDegree_new", ReplyAction="http://tempuri.org/ISPig/getPigInbreedDegree_newResponse")]
        PigInfo.SPig.CmbClass[] getPigInbreedDegree_new(int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigRating_new", ReplyAction="http://tempuri.org/ISPig/getPigRating_newResponse")]
        PigInfo.SPig.CmbClass[] getPigRating_new(int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigOnlineStatus", ReplyAction="http://tempuri.org/ISPig/getPigOnlineStatusResponse")]
        PigInfo.SPig.CmbClass[] getPigOnlineStatus();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigPriceType", ReplyAction="http://tempuri.org/ISPig/getPigPriceTypeResponse")]
        PigInfo.SPig.CmbClass[] getPigPriceType();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigCompany", ReplyAction="http://tempuri.org/ISPig/getPigCompanyResponse")]
        PigInfo.SPig.CmbClass[] getPigCompany(int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigChangeType", ReplyAction="http://tempuri.org/ISPig/getPigChangeTypeResponse")]
        PigInfo.SPig.CmbClass[] getPigChangeType(System.Nullable<int> type);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/getPigSty", ReplyAction="http://tempuri.org/ISPig/getPigStyResponse")]
        PigInfo.SPig.CmbClass[] getPigSty(int deptID, System.Nullable<int> pigClass, System.Nullable<int> sex, System.Nullable<int> breederStatus);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/insertPig_new", ReplyAction="http://tempuri.org/ISPig/insertPig_newResponse")]
        void insertPig_new(int deptID, int userID, int insertType, PigInfo.SPig.DB_Breeder breeder, PigInfo.SPig.DB_Change change, PigInfo.SPig.DB_MoveSty moveSty);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPig/importBreeders", ReplyAction="http://tempuri.org/ISPig/importBreedersResponse")]
        string importBreeders(PigInfo.SPig.BatchAddBreeder[] listBatchAddBreeder_);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SPigClient : System.ServiceModel.ClientBase<ISPig>, ISPig {
        
        /// <summary>
        /// Reads the single endpoint configured for ISPig from the application config; this throws
        /// if none or more than one is defined.
        /// </summary>
        public SPigClient() {
        }
        
        public SPigClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SPigClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CmbClass[] getPigVariety_new(int deptID) {
            return base.Channel.getPigVariety_new(deptID);
        }
        
        public CmbClass[] getPigSource_new(int deptID) {
            return base.Channel.getPigSource_new(deptID);
        }
        
        public CmbClass[] getPigInbreedDegree_new(int deptID) {
            return base.Channel.getPigInbreedDegree_new(deptID);
        }
        
        public CmbClass[] getPigRating_new(int deptID) {
            return base.Channel.getPigRating_new(deptID);
        }
        
        public CmbClass[] getPigOnlineStatus() {
            return base.Channel.getPigOnlineStatus();
        }
        
        public CmbClass[] getPigPriceType() {
            return base.Channel.getPigPriceType();
        }
        
        public CmbClass[] getPigCompany(int deptID) {
            return base.Channel.getPigCompany(deptID);
        }
        
        public CmbClass[] getPigChangeType(System.Nullable<int> type) {
            return base.Channel.getPigChangeType(type);
        }
        
        /// <summary>
        /// Null for pigClass, sex or breederStatus is sent as an absent value, leaving any
        /// narrowing on that criterion to the service.
        /// </summary>
        public CmbClass[] getPigSty(int deptID, System.Nullable<int> pigClass, System.Nullable<int> sex, System.Nullable<int> breederStatus) {
            return base.Channel.getPigSty(deptID, pigClass, sex, breederStatus);
        }
        
        public void insertPig_new(int deptID, int userID, int insertType, DB_Breeder breeder, DB_Change change, DB_MoveSty moveSty) {
            base.Channel.insertPig_new(deptID, userID, insertType, breeder, change, moveSty);
        }
        
        /// <summary>
        /// Sends the whole array in one message; the service's reply is returned as a string and
        /// nothing here interprets it.
        /// </summary>
        public string importBreeders(BatchAddBreeder[] listBatchAddBreeder_) {
            return base.Channel.importBreeders(listBatchAddBreeder_);
        }
    }
}

#pragma warning restore 1591
