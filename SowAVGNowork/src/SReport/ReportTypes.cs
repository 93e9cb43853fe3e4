namespace SowAVGNowork.SReport {
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_AVGnotWorkDays", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class V_AVGnotWorkDays : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays1_ALLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays1_NotOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays1_OutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays2_ALLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays2_NotOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays2_OutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays3_ALLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays3_NotOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays3_OutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays4_ALLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays4_NotOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays4_OutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays5_ALLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays5_NotOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AVGdays5_OutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Total_ALLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Total_NotOutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> Total_OutField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> deptIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays1_ALL {
            get {
                return this.AVGdays1_ALLField;
            }
            set {
                if ((this.AVGdays1_ALLField.Equals(value) != true)) {
                    this.AVGdays1_ALLField = value;
                    this.RaisePropertyChanged("AVGdays1_ALL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays1_NotOut {
            get {
                return this.AVGdays1_NotOutField;
            }
            set {
                if ((this.AVGdays1_NotOutField.Equals(value) != true)) {
                    this.AVGdays1_NotOutField = value;
                    this.RaisePropertyChanged("AVGdays1_NotOut");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays1_Out {
            get {
                return this.AVGdays1_OutField;
            }
            set {
                if ((this.AVGdays1_OutField.Equals(value) != true)) {
                    this.AVGdays1_OutField = value;
                    this.RaisePropertyChanged("AVGdays1_Out");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays2_ALL {
            get {
                return this.AVGdays2_ALLField;
            }
            set {
                if ((this.AVGdays2_ALLField.Equals(value) != true)) {
                    this.AVGdays2_ALLField = value;
                    this.RaisePropertyChanged("AVGdays2_ALL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays2_NotOut {
            get {
                return this.AVGdays2_NotOutField;
            }
            set {
                if ((this.AVGdays2_NotOutField.Equals(value) != true)) {
                    this.AVGdays2_NotOutField = value;
                    this.RaisePropertyChanged("AVGdays2_NotOut");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays2_Out {
            get {
                return this.AVGdays2_OutField;
            }
            set {
                if ((this.AVGdays2_OutField.Equals(value) != true)) {
                    this.AVGdays2_OutField = value;
                    this.RaisePropertyChanged("AVGdays2_Out");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays3_ALL {
            get {
                return this.AVGdays3_ALLField;
            }
            set {
                if ((this.AVGdays3_ALLField.Equals(value) != true)) {
                    this.AVGdays3_ALLField = value;
                    this.RaisePropertyChanged("AVGdays3_ALL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays3_NotOut {
            get {
                return this.AVGdays3_NotOutField;
            }
            set {
                if ((this.AVGdays3_NotOutField.Equals(value) != true)) {
                    this.AVGdays3_NotOutField = value;
                    this.RaisePropertyChanged("AVGdays3_NotOut");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays3_Out {
            get {
                return this.AVGdays3_OutField;
            }
            set {
                if ((this.AVGdays3_OutField.Equals(value) != true)) {
                    this.AVGdays3_OutField = value;
                    this.RaisePropertyChanged("AVGdays3_Out");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays4_ALL {
            get {
                return this.AVGdays4_ALLField;
            }
            set {
                if ((this.AVGdays4_ALLField.Equals(value) != true)) {
                    this.AVGdays4_ALLField = value;
                    this.RaisePropertyChanged("AVGdays4_ALL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays4_NotOut {
            get {
                return this.AVGdays4_NotOutField;
            }
            set {
                if ((this.AVGdays4_NotOutField.Equals(value) != true)) {
                    this.AVGdays4_NotOutField = value;
                    this.RaisePropertyChanged("AVGdays4_NotOut");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays4_Out {
            get {
                return this.AVGdays4_OutField;
            }
            set {
                if ((this.AVGdays4_OutField.Equals(value) != true)) {
                    this.AVGdays4_OutField = value;
                    this.RaisePropertyChanged("AVGdays4_Out");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays5_ALL {
            get {
                return this.AVGdays5_ALLField;
            }
            set {
                if ((this.AVGdays5_ALLField.Equals(value) != true)) {
                    this.AVGdays5_ALLField = value;
                    this.RaisePropertyChanged("AVGdays5_ALL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays5_NotOut {
            get {
                return this.AVGdays5_NotOutField;
            }
            set {
                if ((this.AVGdays5_NotOutField.Equals(value) != true)) {
                    this.AVGdays5_NotOutField = value;
                    this.RaisePropertyChanged("AVGdays5_NotOut");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AVGdays5_Out {
            get {
                return this.AVGdays5_OutField;
            }
            set {
                if ((this.AVGdays5_OutField.Equals(value) != true)) {
                    this.AVGdays5_OutField = value;
                    this.RaisePropertyChanged("AVGdays5_Out");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Total_ALL {
            get {
                return this.Total_ALLField;
            }
            set {
                if ((this.Total_ALLField.Equals(value) != true)) {
                    this.Total_ALLField = value;
                    this.RaisePropertyChanged("Total_ALL");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Total_NotOut {
            get {
                return this.Total_NotOutField;
            }
            set {
                if ((this.Total_NotOutField.Equals(value) != true)) {
                    this.Total_NotOutField = value;
                    this.RaisePropertyChanged("Total_NotOut");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Total_Out {
            get {
                return this.Total_OutField;
            }
            set {
                if ((this.Total_OutField.Equals(value) != true)) {
                    this.Total_OutField = value;
                    this.RaisePropertyChanged("Total_Out");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deptID {
            get {
                return this.deptIDField;
            }
            set {
                if ((this.deptIDField.Equals(value) != true)) {
                    this.deptIDField = value;
                    this.RaisePropertyChanged("deptID");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Change", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class DB_Change : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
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
        private string EarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InsertTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IsDMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NnjydCodd_PriceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> NnjydID_Company_CompanyNameField;
        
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChangeReason {
            get {
                return this.ChangeReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.ChangeReasonField, value) != true)) {
                    this.ChangeReasonField = value;
                    this.RaisePropertyChanged("ChangeReason");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ChangeTime {
            get {
                return this.ChangeTimeField;
            }
            set {
                if ((this.ChangeTimeField.Equals(value) != true)) {
                    this.ChangeTimeField = value;
                    this.RaisePropertyChanged("ChangeTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ChangeTypeID {
            get {
                return this.ChangeTypeIDField;
            }
            set {
                if ((this.ChangeTypeIDField.Equals(value) != true)) {
                    this.ChangeTypeIDField = value;
                    this.RaisePropertyChanged("ChangeTypeID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CorpID {
            get {
                return this.CorpIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CorpIDField, value) != true)) {
                    this.CorpIDField = value;
                    this.RaisePropertyChanged("CorpID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Defects {
            get {
                return this.DefectsField;
            }
            set {
                if ((this.DefectsField.Equals(value) != true)) {
                    this.DefectsField = value;
                    this.RaisePropertyChanged("Defects");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                if ((this.DeptIDField.Equals(value) != true)) {
                    this.DeptIDField = value;
                    this.RaisePropertyChanged("DeptID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EarNumber {
            get {
                return this.EarNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.EarNumberField, value) != true)) {
                    this.EarNumberField = value;
                    this.RaisePropertyChanged("EarNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InsertTime {
            get {
                return this.InsertTimeField;
            }
            set {
                if ((this.InsertTimeField.Equals(value) != true)) {
                    this.InsertTimeField = value;
                    this.RaisePropertyChanged("InsertTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IsDM {
            get {
                return this.IsDMField;
            }
            set {
                if ((this.IsDMField.Equals(value) != true)) {
                    this.IsDMField = value;
                    this.RaisePropertyChanged("IsDM");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NnjydCodd_PriceType {
            get {
                return this.NnjydCodd_PriceTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.NnjydCodd_PriceTypeField, value) != true)) {
                    this.NnjydCodd_PriceTypeField = value;
                    this.RaisePropertyChanged("NnjydCodd_PriceType");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> NnjydID_Company_CompanyName {
            get {
                return this.NnjydID_Company_CompanyNameField;
            }
            set {
                if ((this.NnjydID_Company_CompanyNameField.Equals(value) != true)) {
                    this.NnjydID_Company_CompanyNameField = value;
                    this.RaisePropertyChanged("NnjydID_Company_CompanyName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigDays {
            get {
                return this.PigDaysField;
            }
            set {
                if ((this.PigDaysField.Equals(value) != true)) {
                    this.PigDaysField = value;
                    this.RaisePropertyChanged("PigDays");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Price {
            get {
                return this.PriceField;
            }
            set {
                if ((this.PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UserID {
            get {
                return this.UserIDField;
            }
            set {
                if ((this.UserIDField.Equals(value) != true)) {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Weight {
            get {
                return this.WeightField;
            }
            set {
                if ((this.WeightField.Equals(value) != true)) {
                    this.WeightField = value;
                    this.RaisePropertyChanged("Weight");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_Change", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class V_Change : SowAVGNowork.SReport.DB_Change {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string styNumberField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string styNumber {
            get {
                return this.styNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.styNumberField, value) != true)) {
                    this.styNumberField = value;
                    this.RaisePropertyChanged("styNumber");
                }
            }
        }
        
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_MoveSty", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class V_MoveSty : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MoveTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigStyIDField;
        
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> MoveTime {
            get {
                return this.MoveTimeField;
            }
            set {
                if ((this.MoveTimeField.Equals(value) != true)) {
                    this.MoveTimeField = value;
                    this.RaisePropertyChanged("MoveTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Weight {
            get {
                return this.WeightField;
            }
            set {
                if ((this.WeightField.Equals(value) != true)) {
                    this.WeightField = value;
                    this.RaisePropertyChanged("Weight");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PigStyCost", Namespace="http://schemas.datacontract.org/2004/07/PigService.Performance.Entity")]
    [System.SerializableAttribute()]
    public partial class PigStyCost : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AverageAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BeginAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BeginPigAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ConsumableCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EndAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EndPigAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal FeedCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IncreaseWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal KgCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MaterialCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OtherCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PharmicCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PigDayCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StyNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TotalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal TotalCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal VaccineCostField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AverageAmount {
            get {
                return this.AverageAmountField;
            }
            set {
                if ((this.AverageAmountField.Equals(value) != true)) {
                    this.AverageAmountField = value;
                    this.RaisePropertyChanged("AverageAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BeginAmount {
            get {
                return this.BeginAmountField;
            }
            set {
                if ((this.BeginAmountField.Equals(value) != true)) {
                    this.BeginAmountField = value;
                    this.RaisePropertyChanged("BeginAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BeginPigAmount {
            get {
                return this.BeginPigAmountField;
            }
            set {
                if ((this.BeginPigAmountField.Equals(value) != true)) {
                    this.BeginPigAmountField = value;
                    this.RaisePropertyChanged("BeginPigAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ConsumableCost {
            get {
                return this.ConsumableCostField;
            }
            set {
                if ((this.ConsumableCostField.Equals(value) != true)) {
                    this.ConsumableCostField = value;
                    this.RaisePropertyChanged("ConsumableCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EndAmount {
            get {
                return this.EndAmountField;
            }
            set {
                if ((this.EndAmountField.Equals(value) != true)) {
                    this.EndAmountField = value;
                    this.RaisePropertyChanged("EndAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EndPigAmount {
            get {
                return this.EndPigAmountField;
            }
            set {
                if ((this.EndPigAmountField.Equals(value) != true)) {
                    this.EndPigAmountField = value;
                    this.RaisePropertyChanged("EndPigAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal FeedCost {
            get {
                return this.FeedCostField;
            }
            set {
                if ((this.FeedCostField.Equals(value) != true)) {
                    this.FeedCostField = value;
                    this.RaisePropertyChanged("FeedCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal IncreaseWeight {
            get {
                return this.IncreaseWeightField;
            }
            set {
                if ((this.IncreaseWeightField.Equals(value) != true)) {
                    this.IncreaseWeightField = value;
                    this.RaisePropertyChanged("IncreaseWeight");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal KgCost {
            get {
                return this.KgCostField;
            }
            set {
                if ((this.KgCostField.Equals(value) != true)) {
                    this.KgCostField = value;
                    this.RaisePropertyChanged("KgCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaterialCost {
            get {
                return this.MaterialCostField;
            }
            set {
                if ((this.MaterialCostField.Equals(value) != true)) {
                    this.MaterialCostField = value;
                    this.RaisePropertyChanged("MaterialCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OtherCost {
            get {
                return this.OtherCostField;
            }
            set {
                if ((this.OtherCostField.Equals(value) != true)) {
                    this.OtherCostField = value;
                    this.RaisePropertyChanged("OtherCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PharmicCost {
            get {
                return this.PharmicCostField;
            }
            set {
                if ((this.PharmicCostField.Equals(value) != true)) {
                    this.PharmicCostField = value;
                    this.RaisePropertyChanged("PharmicCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PigDayCost {
            get {
                return this.PigDayCostField;
            }
            set {
                if ((this.PigDayCostField.Equals(value) != true)) {
                    this.PigDayCostField = value;
                    this.RaisePropertyChanged("PigDayCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StyID {
            get {
                return this.StyIDField;
            }
            set {
                if ((this.StyIDField.Equals(value) != true)) {
                    this.StyIDField = value;
                    this.RaisePropertyChanged("StyID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StyNumber {
            get {
                return this.StyNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.StyNumberField, value) != true)) {
                    this.StyNumberField = value;
                    this.RaisePropertyChanged("StyNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TotalAmount {
            get {
                return this.TotalAmountField;
            }
            set {
                if ((this.TotalAmountField.Equals(value) != true)) {
                    this.TotalAmountField = value;
                    this.RaisePropertyChanged("TotalAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalCost {
            get {
                return this.TotalCostField;
            }
            set {
                if ((this.TotalCostField.Equals(value) != true)) {
                    this.TotalCostField = value;
                    this.RaisePropertyChanged("TotalCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VaccineCost {
            get {
                return this.VaccineCostField;
            }
            set {
                if ((this.VaccineCostField.Equals(value) != true)) {
                    this.VaccineCostField = value;
                    this.RaisePropertyChanged("VaccineCost");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ArticleChangeCost", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class DB_ArticleChangeCost : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ArticleChangeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EarsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PigAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalcostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UnitpriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> articletypeidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articletypenameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> costField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> deptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> optTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> pigstyidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string useObField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string usetypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ArticleChangeID {
            get {
                return this.ArticleChangeIDField;
            }
            set {
                if ((this.ArticleChangeIDField.Equals(value) != true)) {
                    this.ArticleChangeIDField = value;
                    this.RaisePropertyChanged("ArticleChangeID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ears {
            get {
                return this.EarsField;
            }
            set {
                if ((object.ReferenceEquals(this.EarsField, value) != true)) {
                    this.EarsField = value;
                    this.RaisePropertyChanged("Ears");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PigAmount {
            get {
                return this.PigAmountField;
            }
            set {
                if ((this.PigAmountField.Equals(value) != true)) {
                    this.PigAmountField = value;
                    this.RaisePropertyChanged("PigAmount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Totalcost {
            get {
                return this.TotalcostField;
            }
            set {
                if ((this.TotalcostField.Equals(value) != true)) {
                    this.TotalcostField = value;
                    this.RaisePropertyChanged("Totalcost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Unitprice {
            get {
                return this.UnitpriceField;
            }
            set {
                if ((this.UnitpriceField.Equals(value) != true)) {
                    this.UnitpriceField = value;
                    this.RaisePropertyChanged("Unitprice");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> articletypeid {
            get {
                return this.articletypeidField;
            }
            set {
                if ((this.articletypeidField.Equals(value) != true)) {
                    this.articletypeidField = value;
                    this.RaisePropertyChanged("articletypeid");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articletypename {
            get {
                return this.articletypenameField;
            }
            set {
                if ((object.ReferenceEquals(this.articletypenameField, value) != true)) {
                    this.articletypenameField = value;
                    this.RaisePropertyChanged("articletypename");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> cost {
            get {
                return this.costField;
            }
            set {
                if ((this.costField.Equals(value) != true)) {
                    this.costField = value;
                    this.RaisePropertyChanged("cost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deptID {
            get {
                return this.deptIDField;
            }
            set {
                if ((this.deptIDField.Equals(value) != true)) {
                    this.deptIDField = value;
                    this.RaisePropertyChanged("deptID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> optTime {
            get {
                return this.optTimeField;
            }
            set {
                if ((this.optTimeField.Equals(value) != true)) {
                    this.optTimeField = value;
                    this.RaisePropertyChanged("optTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> pigstyid {
            get {
                return this.pigstyidField;
            }
            set {
                if ((this.pigstyidField.Equals(value) != true)) {
                    this.pigstyidField = value;
                    this.RaisePropertyChanged("pigstyid");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string useOb {
            get {
                return this.useObField;
            }
            set {
                if ((object.ReferenceEquals(this.useObField, value) != true)) {
                    this.useObField = value;
                    this.RaisePropertyChanged("useOb");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string usetype {
            get {
                return this.usetypeField;
            }
            set {
                if ((object.ReferenceEquals(this.usetypeField, value) != true)) {
                    this.usetypeField = value;
                    this.RaisePropertyChanged("usetype");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetDeptidCostDetailByTime_ForBreederCost", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class GetDeptidCostDetailByTime_ForBreederCost : SowAVGNowork.SReport.DB_ArticleChangeCost {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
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
        
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_Int", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class DB_Int : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AmountField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReportSetting", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class DB_ReportSetting : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> criterionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> deptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> reportIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> reportTypeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> criterion {
            get {
                return this.criterionField;
            }
            set {
                if ((this.criterionField.Equals(value) != true)) {
                    this.criterionField = value;
                    this.RaisePropertyChanged("criterion");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deptID {
            get {
                return this.deptIDField;
            }
            set {
                if ((this.deptIDField.Equals(value) != true)) {
                    this.deptIDField = value;
                    this.RaisePropertyChanged("deptID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> reportID {
            get {
                return this.reportIDField;
            }
            set {
                if ((this.reportIDField.Equals(value) != true)) {
                    this.reportIDField = value;
                    this.RaisePropertyChanged("reportID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> reportType {
            get {
                return this.reportTypeField;
            }
            set {
                if ((this.reportTypeField.Equals(value) != true)) {
                    this.reportTypeField = value;
                    this.RaisePropertyChanged("reportType");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ParityInDexSetting", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class DB_ParityInDexSetting : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CodeValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodeName {
            get {
                return this.CodeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CodeNameField, value) != true)) {
                    this.CodeNameField = value;
                    this.RaisePropertyChanged("CodeName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CodeValue {
            get {
                return this.CodeValueField;
            }
            set {
                if ((this.CodeValueField.Equals(value) != true)) {
                    this.CodeValueField = value;
                    this.RaisePropertyChanged("CodeValue");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                if ((this.DeptIDField.Equals(value) != true)) {
                    this.DeptIDField = value;
                    this.RaisePropertyChanged("DeptID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_PigTypeCost", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class DB_PigTypeCost : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> WeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> costField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> moneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pigtypenameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> priceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> saleAmountField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                if ((this.DeptIDField.Equals(value) != true)) {
                    this.DeptIDField = value;
                    this.RaisePropertyChanged("DeptID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Weight {
            get {
                return this.WeightField;
            }
            set {
                if ((this.WeightField.Equals(value) != true)) {
                    this.WeightField = value;
                    this.RaisePropertyChanged("Weight");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> cost {
            get {
                return this.costField;
            }
            set {
                if ((this.costField.Equals(value) != true)) {
                    this.costField = value;
                    this.RaisePropertyChanged("cost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> money {
            get {
                return this.moneyField;
            }
            set {
                if ((this.moneyField.Equals(value) != true)) {
                    this.moneyField = value;
                    this.RaisePropertyChanged("money");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pigtypename {
            get {
                return this.pigtypenameField;
            }
            set {
                if ((object.ReferenceEquals(this.pigtypenameField, value) != true)) {
                    this.pigtypenameField = value;
                    this.RaisePropertyChanged("pigtypename");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> price {
            get {
                return this.priceField;
            }
            set {
                if ((this.priceField.Equals(value) != true)) {
                    this.priceField = value;
                    this.RaisePropertyChanged("price");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> saleAmount {
            get {
                return this.saleAmountField;
            }
            set {
                if ((this.saleAmountField.Equals(value) != true)) {
                    this.saleAmountField = value;
                    this.RaisePropertyChanged("saleAmount");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_PigCostDate", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class DB_PigCostDate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GrossMarginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> costField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> moneyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> saleAmountField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                if ((this.DeptIDField.Equals(value) != true)) {
                    this.DeptIDField = value;
                    this.RaisePropertyChanged("DeptID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GrossMargin {
            get {
                return this.GrossMarginField;
            }
            set {
                if ((this.GrossMarginField.Equals(value) != true)) {
                    this.GrossMarginField = value;
                    this.RaisePropertyChanged("GrossMargin");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> cost {
            get {
                return this.costField;
            }
            set {
                if ((this.costField.Equals(value) != true)) {
                    this.costField = value;
                    this.RaisePropertyChanged("cost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string date {
            get {
                return this.dateField;
            }
            set {
                if ((object.ReferenceEquals(this.dateField, value) != true)) {
                    this.dateField = value;
                    this.RaisePropertyChanged("date");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> money {
            get {
                return this.moneyField;
            }
            set {
                if ((this.moneyField.Equals(value) != true)) {
                    this.moneyField = value;
                    this.RaisePropertyChanged("money");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> saleAmount {
            get {
                return this.saleAmountField;
            }
            set {
                if ((this.saleAmountField.Equals(value) != true)) {
                    this.saleAmountField = value;
                    this.RaisePropertyChanged("saleAmount");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ReportMonthPig", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class DB_ReportMonthPig : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigStyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReportMonthField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                if ((this.DeptIDField.Equals(value) != true)) {
                    this.DeptIDField = value;
                    this.RaisePropertyChanged("DeptID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportMonth {
            get {
                return this.ReportMonthField;
            }
            set {
                if ((object.ReferenceEquals(this.ReportMonthField, value) != true)) {
                    this.ReportMonthField = value;
                    this.RaisePropertyChanged("ReportMonth");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportPigType", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class ReportPigType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TypeNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Count {
            get {
                return this.CountField;
            }
            set {
                if ((this.CountField.Equals(value) != true)) {
                    this.CountField = value;
                    this.RaisePropertyChanged("Count");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TypeName {
            get {
                return this.TypeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.TypeNameField, value) != true)) {
                    this.TypeNameField = value;
                    this.RaisePropertyChanged("TypeName");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_PigTypeReport_B", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class V_PigTypeReport_B : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DayDiffField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PigstyField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DayDiff {
            get {
                return this.DayDiffField;
            }
            set {
                if ((this.DayDiffField.Equals(value) != true)) {
                    this.DayDiffField = value;
                    this.RaisePropertyChanged("DayDiff");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                if ((this.DeptIDField.Equals(value) != true)) {
                    this.DeptIDField = value;
                    this.RaisePropertyChanged("DeptID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EarNumber {
            get {
                return this.EarNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.EarNumberField, value) != true)) {
                    this.EarNumberField = value;
                    this.RaisePropertyChanged("EarNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pigsty {
            get {
                return this.PigstyField;
            }
            set {
                if ((object.ReferenceEquals(this.PigstyField, value) != true)) {
                    this.PigstyField = value;
                    this.RaisePropertyChanged("Pigsty");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_PigTypeReport_P", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class V_PigTypeReport_P : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PigGroupNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> amountField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                if ((this.DeptIDField.Equals(value) != true)) {
                    this.DeptIDField = value;
                    this.RaisePropertyChanged("DeptID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PigGroupNumber {
            get {
                return this.PigGroupNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PigGroupNumberField, value) != true)) {
                    this.PigGroupNumberField = value;
                    this.RaisePropertyChanged("PigGroupNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> amount {
            get {
                return this.amountField;
            }
            set {
                if ((this.amountField.Equals(value) != true)) {
                    this.amountField = value;
                    this.RaisePropertyChanged("amount");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_Breeder_Base", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class V_Breeder_Base : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> BirthdayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FeaddaysField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FeadyearsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IncomedateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OnlineIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigstyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PigstyNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SexIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Birthday {
            get {
                return this.BirthdayField;
            }
            set {
                if ((this.BirthdayField.Equals(value) != true)) {
                    this.BirthdayField = value;
                    this.RaisePropertyChanged("Birthday");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                if ((this.DeptIDField.Equals(value) != true)) {
                    this.DeptIDField = value;
                    this.RaisePropertyChanged("DeptID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EarNumber {
            get {
                return this.EarNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.EarNumberField, value) != true)) {
                    this.EarNumberField = value;
                    this.RaisePropertyChanged("EarNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Feaddays {
            get {
                return this.FeaddaysField;
            }
            set {
                if ((this.FeaddaysField.Equals(value) != true)) {
                    this.FeaddaysField = value;
                    this.RaisePropertyChanged("Feaddays");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Feadyears {
            get {
                return this.FeadyearsField;
            }
            set {
                if ((this.FeadyearsField.Equals(value) != true)) {
                    this.FeadyearsField = value;
                    this.RaisePropertyChanged("Feadyears");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Incomedate {
            get {
                return this.IncomedateField;
            }
            set {
                if ((this.IncomedateField.Equals(value) != true)) {
                    this.IncomedateField = value;
                    this.RaisePropertyChanged("Incomedate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OnlineID {
            get {
                return this.OnlineIDField;
            }
            set {
                if ((this.OnlineIDField.Equals(value) != true)) {
                    this.OnlineIDField = value;
                    this.RaisePropertyChanged("OnlineID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigstyID {
            get {
                return this.PigstyIDField;
            }
            set {
                if ((this.PigstyIDField.Equals(value) != true)) {
                    this.PigstyIDField = value;
                    this.RaisePropertyChanged("PigstyID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PigstyNumber {
            get {
                return this.PigstyNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PigstyNumberField, value) != true)) {
                    this.PigstyNumberField = value;
                    this.RaisePropertyChanged("PigstyNumber");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SexID {
            get {
                return this.SexIDField;
            }
            set {
                if ((this.SexIDField.Equals(value) != true)) {
                    this.SexIDField = value;
                    this.RaisePropertyChanged("SexID");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ArticleStock", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public partial class DB_ArticleStock : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> amountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> articleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string batchNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> createTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> createTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string createUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> createUserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> deptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> financeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> isAdditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> optTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> parentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> productDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> remainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string remarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> stateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string suppNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> unitPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> useIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string useTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> warehouseIDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> amount {
            get {
                return this.amountField;
            }
            set {
                if ((this.amountField.Equals(value) != true)) {
                    this.amountField = value;
                    this.RaisePropertyChanged("amount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> articleID {
            get {
                return this.articleIDField;
            }
            set {
                if ((this.articleIDField.Equals(value) != true)) {
                    this.articleIDField = value;
                    this.RaisePropertyChanged("articleID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string batchName {
            get {
                return this.batchNameField;
            }
            set {
                if ((object.ReferenceEquals(this.batchNameField, value) != true)) {
                    this.batchNameField = value;
                    this.RaisePropertyChanged("batchName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createTime {
            get {
                return this.createTimeField;
            }
            set {
                if ((this.createTimeField.Equals(value) != true)) {
                    this.createTimeField = value;
                    this.RaisePropertyChanged("createTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> createType {
            get {
                return this.createTypeField;
            }
            set {
                if ((this.createTypeField.Equals(value) != true)) {
                    this.createTypeField = value;
                    this.RaisePropertyChanged("createType");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string createUser {
            get {
                return this.createUserField;
            }
            set {
                if ((object.ReferenceEquals(this.createUserField, value) != true)) {
                    this.createUserField = value;
                    this.RaisePropertyChanged("createUser");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> createUserID {
            get {
                return this.createUserIDField;
            }
            set {
                if ((this.createUserIDField.Equals(value) != true)) {
                    this.createUserIDField = value;
                    this.RaisePropertyChanged("createUserID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deptID {
            get {
                return this.deptIDField;
            }
            set {
                if ((this.deptIDField.Equals(value) != true)) {
                    this.deptIDField = value;
                    this.RaisePropertyChanged("deptID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> financeID {
            get {
                return this.financeIDField;
            }
            set {
                if ((this.financeIDField.Equals(value) != true)) {
                    this.financeIDField = value;
                    this.RaisePropertyChanged("financeID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> isAddit {
            get {
                return this.isAdditField;
            }
            set {
                if ((this.isAdditField.Equals(value) != true)) {
                    this.isAdditField = value;
                    this.RaisePropertyChanged("isAddit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> optTime {
            get {
                return this.optTimeField;
            }
            set {
                if ((this.optTimeField.Equals(value) != true)) {
                    this.optTimeField = value;
                    this.RaisePropertyChanged("optTime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> parentID {
            get {
                return this.parentIDField;
            }
            set {
                if ((this.parentIDField.Equals(value) != true)) {
                    this.parentIDField = value;
                    this.RaisePropertyChanged("parentID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> productDate {
            get {
                return this.productDateField;
            }
            set {
                if ((this.productDateField.Equals(value) != true)) {
                    this.productDateField = value;
                    this.RaisePropertyChanged("productDate");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> remain {
            get {
                return this.remainField;
            }
            set {
                if ((this.remainField.Equals(value) != true)) {
                    this.remainField = value;
                    this.RaisePropertyChanged("remain");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                if ((object.ReferenceEquals(this.remarkField, value) != true)) {
                    this.remarkField = value;
                    this.RaisePropertyChanged("remark");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> state {
            get {
                return this.stateField;
            }
            set {
                if ((this.stateField.Equals(value) != true)) {
                    this.stateField = value;
                    this.RaisePropertyChanged("state");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string suppName {
            get {
                return this.suppNameField;
            }
            set {
                if ((object.ReferenceEquals(this.suppNameField, value) != true)) {
                    this.suppNameField = value;
                    this.RaisePropertyChanged("suppName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> unitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                if ((this.unitPriceField.Equals(value) != true)) {
                    this.unitPriceField = value;
                    this.RaisePropertyChanged("unitPrice");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> useID {
            get {
                return this.useIDField;
            }
            set {
                if ((this.useIDField.Equals(value) != true)) {
                    this.useIDField = value;
                    this.RaisePropertyChanged("useID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string useType {
            get {
                return this.useTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.useTypeField, value) != true)) {
                    this.useTypeField = value;
                    this.RaisePropertyChanged("useType");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> warehouseID {
            get {
                return this.warehouseIDField;
            }
            set {
                if ((this.warehouseIDField.Equals(value) != true)) {
                    this.warehouseIDField = value;
                    this.RaisePropertyChanged("warehouseID");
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
