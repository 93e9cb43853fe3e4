namespace SowAVGNowork.SReport {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="V_PigCostAve", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    public class V_PigCostAve : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_AbortionTimesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_BackloveTimesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_BirthTimesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_BirthWeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> B_BirthdayField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_ConceptionTimesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_CorpIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_DeptIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_EarNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_FatherEarNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> B_IncomeDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_IncomeDaysField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> B_InsertTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_LeftTeatNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_MatherEarNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_MatingTimesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_MilkPerformanceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_NnjydCodd_IsOutField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_NnjydCodd_OnlineStatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_NnjydCodd_SexField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_NnjydCodd_SowStatusField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_NnjydCodu_InbreedDegreeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_NnjydCodu_RatingField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_NnjydCodu_SourceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_NnjydCodu_VarietyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_NonpregnantTimesField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> B_OutDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_PiggysField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_PigstyIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string B_RemarkField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_RightTeatNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> B_UserIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> B_WeanWeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CostAveField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CostTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NeedReCostField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PG_BornDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PG_CorpIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PG_CreateIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PG_CreateMoveStyIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PG_CreatePigAmountIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PG_CreatePigStyIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PG_CreateTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PG_CreateTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PG_DeleteIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PG_DeleteTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PG_DeptIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PG_EndTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PG_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PG_InsertTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PG_NowPigStyIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PG_PigGroupNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PG_UserIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_AmountField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PS_CorpIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_DeptIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_FeedTowerIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PS_InsertTimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_LayerField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_OrdersField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_ParentIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PS_ParentPathField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_PigTypeIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_PiggysField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_PiggysWeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PS_PigstyNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_UserIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_WeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PS_childsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigGroupIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigStyIDField;

        [global::System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_AbortionTimes {
            get {
                return this.B_AbortionTimesField;
            }
            set {
                if ((this.B_AbortionTimesField.Equals(value) != true)) {
                    this.B_AbortionTimesField = value;
                    this.RaisePropertyChanged("B_AbortionTimes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_BackloveTimes {
            get {
                return this.B_BackloveTimesField;
            }
            set {
                if ((this.B_BackloveTimesField.Equals(value) != true)) {
                    this.B_BackloveTimesField = value;
                    this.RaisePropertyChanged("B_BackloveTimes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_BirthTimes {
            get {
                return this.B_BirthTimesField;
            }
            set {
                if ((this.B_BirthTimesField.Equals(value) != true)) {
                    this.B_BirthTimesField = value;
                    this.RaisePropertyChanged("B_BirthTimes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> B_BirthWeight {
            get {
                return this.B_BirthWeightField;
            }
            set {
                if ((this.B_BirthWeightField.Equals(value) != true)) {
                    this.B_BirthWeightField = value;
                    this.RaisePropertyChanged("B_BirthWeight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> B_Birthday {
            get {
                return this.B_BirthdayField;
            }
            set {
                if ((this.B_BirthdayField.Equals(value) != true)) {
                    this.B_BirthdayField = value;
                    this.RaisePropertyChanged("B_Birthday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_ConceptionTimes {
            get {
                return this.B_ConceptionTimesField;
            }
            set {
                if ((this.B_ConceptionTimesField.Equals(value) != true)) {
                    this.B_ConceptionTimesField = value;
                    this.RaisePropertyChanged("B_ConceptionTimes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_CorpID {
            get {
                return this.B_CorpIDField;
            }
            set {
                if ((object.ReferenceEquals(this.B_CorpIDField, value) != true)) {
                    this.B_CorpIDField = value;
                    this.RaisePropertyChanged("B_CorpID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_DeptID {
            get {
                return this.B_DeptIDField;
            }
            set {
                if ((this.B_DeptIDField.Equals(value) != true)) {
                    this.B_DeptIDField = value;
                    this.RaisePropertyChanged("B_DeptID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_EarNumber {
            get {
                return this.B_EarNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.B_EarNumberField, value) != true)) {
                    this.B_EarNumberField = value;
                    this.RaisePropertyChanged("B_EarNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_FatherEarNumber {
            get {
                return this.B_FatherEarNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.B_FatherEarNumberField, value) != true)) {
                    this.B_FatherEarNumberField = value;
                    this.RaisePropertyChanged("B_FatherEarNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_ID {
            get {
                return this.B_IDField;
            }
            set {
                if ((this.B_IDField.Equals(value) != true)) {
                    this.B_IDField = value;
                    this.RaisePropertyChanged("B_ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> B_IncomeDate {
            get {
                return this.B_IncomeDateField;
            }
            set {
                if ((this.B_IncomeDateField.Equals(value) != true)) {
                    this.B_IncomeDateField = value;
                    this.RaisePropertyChanged("B_IncomeDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_IncomeDays {
            get {
                return this.B_IncomeDaysField;
            }
            set {
                if ((this.B_IncomeDaysField.Equals(value) != true)) {
                    this.B_IncomeDaysField = value;
                    this.RaisePropertyChanged("B_IncomeDays");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> B_InsertTime {
            get {
                return this.B_InsertTimeField;
            }
            set {
                if ((this.B_InsertTimeField.Equals(value) != true)) {
                    this.B_InsertTimeField = value;
                    this.RaisePropertyChanged("B_InsertTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_LeftTeatNumber {
            get {
                return this.B_LeftTeatNumberField;
            }
            set {
                if ((this.B_LeftTeatNumberField.Equals(value) != true)) {
                    this.B_LeftTeatNumberField = value;
                    this.RaisePropertyChanged("B_LeftTeatNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_MatherEarNumber {
            get {
                return this.B_MatherEarNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.B_MatherEarNumberField, value) != true)) {
                    this.B_MatherEarNumberField = value;
                    this.RaisePropertyChanged("B_MatherEarNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_MatingTimes {
            get {
                return this.B_MatingTimesField;
            }
            set {
                if ((this.B_MatingTimesField.Equals(value) != true)) {
                    this.B_MatingTimesField = value;
                    this.RaisePropertyChanged("B_MatingTimes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_MilkPerformance {
            get {
                return this.B_MilkPerformanceField;
            }
            set {
                if ((this.B_MilkPerformanceField.Equals(value) != true)) {
                    this.B_MilkPerformanceField = value;
                    this.RaisePropertyChanged("B_MilkPerformance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_NnjydCodd_IsOut {
            get {
                return this.B_NnjydCodd_IsOutField;
            }
            set {
                if ((object.ReferenceEquals(this.B_NnjydCodd_IsOutField, value) != true)) {
                    this.B_NnjydCodd_IsOutField = value;
                    this.RaisePropertyChanged("B_NnjydCodd_IsOut");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_NnjydCodd_OnlineStatus {
            get {
                return this.B_NnjydCodd_OnlineStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.B_NnjydCodd_OnlineStatusField, value) != true)) {
                    this.B_NnjydCodd_OnlineStatusField = value;
                    this.RaisePropertyChanged("B_NnjydCodd_OnlineStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_NnjydCodd_Sex {
            get {
                return this.B_NnjydCodd_SexField;
            }
            set {
                if ((object.ReferenceEquals(this.B_NnjydCodd_SexField, value) != true)) {
                    this.B_NnjydCodd_SexField = value;
                    this.RaisePropertyChanged("B_NnjydCodd_Sex");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_NnjydCodd_SowStatus {
            get {
                return this.B_NnjydCodd_SowStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.B_NnjydCodd_SowStatusField, value) != true)) {
                    this.B_NnjydCodd_SowStatusField = value;
                    this.RaisePropertyChanged("B_NnjydCodd_SowStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_NnjydCodu_InbreedDegree {
            get {
                return this.B_NnjydCodu_InbreedDegreeField;
            }
            set {
                if ((object.ReferenceEquals(this.B_NnjydCodu_InbreedDegreeField, value) != true)) {
                    this.B_NnjydCodu_InbreedDegreeField = value;
                    this.RaisePropertyChanged("B_NnjydCodu_InbreedDegree");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_NnjydCodu_Rating {
            get {
                return this.B_NnjydCodu_RatingField;
            }
            set {
                if ((object.ReferenceEquals(this.B_NnjydCodu_RatingField, value) != true)) {
                    this.B_NnjydCodu_RatingField = value;
                    this.RaisePropertyChanged("B_NnjydCodu_Rating");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_NnjydCodu_Source {
            get {
                return this.B_NnjydCodu_SourceField;
            }
            set {
                if ((object.ReferenceEquals(this.B_NnjydCodu_SourceField, value) != true)) {
                    this.B_NnjydCodu_SourceField = value;
                    this.RaisePropertyChanged("B_NnjydCodu_Source");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_NnjydCodu_Variety {
            get {
                return this.B_NnjydCodu_VarietyField;
            }
            set {
                if ((object.ReferenceEquals(this.B_NnjydCodu_VarietyField, value) != true)) {
                    this.B_NnjydCodu_VarietyField = value;
                    this.RaisePropertyChanged("B_NnjydCodu_Variety");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_NonpregnantTimes {
            get {
                return this.B_NonpregnantTimesField;
            }
            set {
                if ((this.B_NonpregnantTimesField.Equals(value) != true)) {
                    this.B_NonpregnantTimesField = value;
                    this.RaisePropertyChanged("B_NonpregnantTimes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> B_OutDate {
            get {
                return this.B_OutDateField;
            }
            set {
                if ((this.B_OutDateField.Equals(value) != true)) {
                    this.B_OutDateField = value;
                    this.RaisePropertyChanged("B_OutDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_Piggys {
            get {
                return this.B_PiggysField;
            }
            set {
                if ((this.B_PiggysField.Equals(value) != true)) {
                    this.B_PiggysField = value;
                    this.RaisePropertyChanged("B_Piggys");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_PigstyID {
            get {
                return this.B_PigstyIDField;
            }
            set {
                if ((this.B_PigstyIDField.Equals(value) != true)) {
                    this.B_PigstyIDField = value;
                    this.RaisePropertyChanged("B_PigstyID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string B_Remark {
            get {
                return this.B_RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.B_RemarkField, value) != true)) {
                    this.B_RemarkField = value;
                    this.RaisePropertyChanged("B_Remark");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_RightTeatNumber {
            get {
                return this.B_RightTeatNumberField;
            }
            set {
                if ((this.B_RightTeatNumberField.Equals(value) != true)) {
                    this.B_RightTeatNumberField = value;
                    this.RaisePropertyChanged("B_RightTeatNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> B_UserID {
            get {
                return this.B_UserIDField;
            }
            set {
                if ((this.B_UserIDField.Equals(value) != true)) {
                    this.B_UserIDField = value;
                    this.RaisePropertyChanged("B_UserID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> B_WeanWeight {
            get {
                return this.B_WeanWeightField;
            }
            set {
                if ((this.B_WeanWeightField.Equals(value) != true)) {
                    this.B_WeanWeightField = value;
                    this.RaisePropertyChanged("B_WeanWeight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CostAve {
            get {
                return this.CostAveField;
            }
            set {
                if ((this.CostAveField.Equals(value) != true)) {
                    this.CostAveField = value;
                    this.RaisePropertyChanged("CostAve");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CostTime {
            get {
                return this.CostTimeField;
            }
            set {
                if ((this.CostTimeField.Equals(value) != true)) {
                    this.CostTimeField = value;
                    this.RaisePropertyChanged("CostTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NeedReCost {
            get {
                return this.NeedReCostField;
            }
            set {
                if ((this.NeedReCostField.Equals(value) != true)) {
                    this.NeedReCostField = value;
                    this.RaisePropertyChanged("NeedReCost");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PG_BornDate {
            get {
                return this.PG_BornDateField;
            }
            set {
                if ((this.PG_BornDateField.Equals(value) != true)) {
                    this.PG_BornDateField = value;
                    this.RaisePropertyChanged("PG_BornDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PG_CorpID {
            get {
                return this.PG_CorpIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PG_CorpIDField, value) != true)) {
                    this.PG_CorpIDField = value;
                    this.RaisePropertyChanged("PG_CorpID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PG_CreateID {
            get {
                return this.PG_CreateIDField;
            }
            set {
                if ((this.PG_CreateIDField.Equals(value) != true)) {
                    this.PG_CreateIDField = value;
                    this.RaisePropertyChanged("PG_CreateID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PG_CreateMoveStyID {
            get {
                return this.PG_CreateMoveStyIDField;
            }
            set {
                if ((this.PG_CreateMoveStyIDField.Equals(value) != true)) {
                    this.PG_CreateMoveStyIDField = value;
                    this.RaisePropertyChanged("PG_CreateMoveStyID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PG_CreatePigAmountID {
            get {
                return this.PG_CreatePigAmountIDField;
            }
            set {
                if ((this.PG_CreatePigAmountIDField.Equals(value) != true)) {
                    this.PG_CreatePigAmountIDField = value;
                    this.RaisePropertyChanged("PG_CreatePigAmountID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PG_CreatePigStyID {
            get {
                return this.PG_CreatePigStyIDField;
            }
            set {
                if ((this.PG_CreatePigStyIDField.Equals(value) != true)) {
                    this.PG_CreatePigStyIDField = value;
                    this.RaisePropertyChanged("PG_CreatePigStyID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PG_CreateTime {
            get {
                return this.PG_CreateTimeField;
            }
            set {
                if ((this.PG_CreateTimeField.Equals(value) != true)) {
                    this.PG_CreateTimeField = value;
                    this.RaisePropertyChanged("PG_CreateTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PG_CreateType {
            get {
                return this.PG_CreateTypeField;
            }
            set {
                if ((this.PG_CreateTypeField.Equals(value) != true)) {
                    this.PG_CreateTypeField = value;
                    this.RaisePropertyChanged("PG_CreateType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PG_DeleteID {
            get {
                return this.PG_DeleteIDField;
            }
            set {
                if ((this.PG_DeleteIDField.Equals(value) != true)) {
                    this.PG_DeleteIDField = value;
                    this.RaisePropertyChanged("PG_DeleteID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PG_DeleteType {
            get {
                return this.PG_DeleteTypeField;
            }
            set {
                if ((this.PG_DeleteTypeField.Equals(value) != true)) {
                    this.PG_DeleteTypeField = value;
                    this.RaisePropertyChanged("PG_DeleteType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PG_DeptID {
            get {
                return this.PG_DeptIDField;
            }
            set {
                if ((this.PG_DeptIDField.Equals(value) != true)) {
                    this.PG_DeptIDField = value;
                    this.RaisePropertyChanged("PG_DeptID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PG_EndTime {
            get {
                return this.PG_EndTimeField;
            }
            set {
                if ((this.PG_EndTimeField.Equals(value) != true)) {
                    this.PG_EndTimeField = value;
                    this.RaisePropertyChanged("PG_EndTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PG_ID {
            get {
                return this.PG_IDField;
            }
            set {
                if ((this.PG_IDField.Equals(value) != true)) {
                    this.PG_IDField = value;
                    this.RaisePropertyChanged("PG_ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PG_InsertTime {
            get {
                return this.PG_InsertTimeField;
            }
            set {
                if ((this.PG_InsertTimeField.Equals(value) != true)) {
                    this.PG_InsertTimeField = value;
                    this.RaisePropertyChanged("PG_InsertTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PG_NowPigStyID {
            get {
                return this.PG_NowPigStyIDField;
            }
            set {
                if ((this.PG_NowPigStyIDField.Equals(value) != true)) {
                    this.PG_NowPigStyIDField = value;
                    this.RaisePropertyChanged("PG_NowPigStyID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PG_PigGroupNumber {
            get {
                return this.PG_PigGroupNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PG_PigGroupNumberField, value) != true)) {
                    this.PG_PigGroupNumberField = value;
                    this.RaisePropertyChanged("PG_PigGroupNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PG_UserID {
            get {
                return this.PG_UserIDField;
            }
            set {
                if ((this.PG_UserIDField.Equals(value) != true)) {
                    this.PG_UserIDField = value;
                    this.RaisePropertyChanged("PG_UserID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_Amount {
            get {
                return this.PS_AmountField;
            }
            set {
                if ((this.PS_AmountField.Equals(value) != true)) {
                    this.PS_AmountField = value;
                    this.RaisePropertyChanged("PS_Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PS_CorpID {
            get {
                return this.PS_CorpIDField;
            }
            set {
                if ((object.ReferenceEquals(this.PS_CorpIDField, value) != true)) {
                    this.PS_CorpIDField = value;
                    this.RaisePropertyChanged("PS_CorpID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_DeptID {
            get {
                return this.PS_DeptIDField;
            }
            set {
                if ((this.PS_DeptIDField.Equals(value) != true)) {
                    this.PS_DeptIDField = value;
                    this.RaisePropertyChanged("PS_DeptID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_FeedTowerID {
            get {
                return this.PS_FeedTowerIDField;
            }
            set {
                if ((this.PS_FeedTowerIDField.Equals(value) != true)) {
                    this.PS_FeedTowerIDField = value;
                    this.RaisePropertyChanged("PS_FeedTowerID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_ID {
            get {
                return this.PS_IDField;
            }
            set {
                if ((this.PS_IDField.Equals(value) != true)) {
                    this.PS_IDField = value;
                    this.RaisePropertyChanged("PS_ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PS_InsertTime {
            get {
                return this.PS_InsertTimeField;
            }
            set {
                if ((this.PS_InsertTimeField.Equals(value) != true)) {
                    this.PS_InsertTimeField = value;
                    this.RaisePropertyChanged("PS_InsertTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_Layer {
            get {
                return this.PS_LayerField;
            }
            set {
                if ((this.PS_LayerField.Equals(value) != true)) {
                    this.PS_LayerField = value;
                    this.RaisePropertyChanged("PS_Layer");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_Orders {
            get {
                return this.PS_OrdersField;
            }
            set {
                if ((this.PS_OrdersField.Equals(value) != true)) {
                    this.PS_OrdersField = value;
                    this.RaisePropertyChanged("PS_Orders");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_ParentID {
            get {
                return this.PS_ParentIDField;
            }
            set {
                if ((this.PS_ParentIDField.Equals(value) != true)) {
                    this.PS_ParentIDField = value;
                    this.RaisePropertyChanged("PS_ParentID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PS_ParentPath {
            get {
                return this.PS_ParentPathField;
            }
            set {
                if ((object.ReferenceEquals(this.PS_ParentPathField, value) != true)) {
                    this.PS_ParentPathField = value;
                    this.RaisePropertyChanged("PS_ParentPath");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_PigTypeID {
            get {
                return this.PS_PigTypeIDField;
            }
            set {
                if ((this.PS_PigTypeIDField.Equals(value) != true)) {
                    this.PS_PigTypeIDField = value;
                    this.RaisePropertyChanged("PS_PigTypeID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_Piggys {
            get {
                return this.PS_PiggysField;
            }
            set {
                if ((this.PS_PiggysField.Equals(value) != true)) {
                    this.PS_PiggysField = value;
                    this.RaisePropertyChanged("PS_Piggys");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_PiggysWeight {
            get {
                return this.PS_PiggysWeightField;
            }
            set {
                if ((this.PS_PiggysWeightField.Equals(value) != true)) {
                    this.PS_PiggysWeightField = value;
                    this.RaisePropertyChanged("PS_PiggysWeight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PS_PigstyNumber {
            get {
                return this.PS_PigstyNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PS_PigstyNumberField, value) != true)) {
                    this.PS_PigstyNumberField = value;
                    this.RaisePropertyChanged("PS_PigstyNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_UserID {
            get {
                return this.PS_UserIDField;
            }
            set {
                if ((this.PS_UserIDField.Equals(value) != true)) {
                    this.PS_UserIDField = value;
                    this.RaisePropertyChanged("PS_UserID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_Weight {
            get {
                return this.PS_WeightField;
            }
            set {
                if ((this.PS_WeightField.Equals(value) != true)) {
                    this.PS_WeightField = value;
                    this.RaisePropertyChanged("PS_Weight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PS_childs {
            get {
                return this.PS_childsField;
            }
            set {
                if ((this.PS_childsField.Equals(value) != true)) {
                    this.PS_childsField = value;
                    this.RaisePropertyChanged("PS_childs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigGroupID {
            get {
                return this.PigGroupIDField;
            }
            set {
                if ((this.PigGroupIDField.Equals(value) != true)) {
                    this.PigGroupIDField = value;
                    this.RaisePropertyChanged("PigGroupID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigID {
            get {
                return this.PigIDField;
            }
            set {
                if ((this.PigIDField.Equals(value) != true)) {
                    this.PigIDField = value;
                    this.RaisePropertyChanged("PigID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigStyID {
            get {
                return this.PigStyIDField;
            }
            set {
                if ((this.PigStyIDField.Equals(value) != true)) {
                    this.PigStyIDField = value;
                    this.RaisePropertyChanged("PigStyID");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
