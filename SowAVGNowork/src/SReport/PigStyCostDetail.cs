namespace SowAVGNowork.SReport {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PigStyCostDetail", Namespace="http://schemas.datacontract.org/2004/07/PigService.Performance.Entity")]
    [System.SerializableAttribute()]
    public partial class PigStyCostDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AloneCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AritcleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ArticleSummaryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ArticleUnitPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PigCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StockCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StockIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal UseCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UseStyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime UseTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UseTypeField;
        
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
        public decimal AloneCost {
            get {
                return this.AloneCostField;
            }
            set {
                if ((this.AloneCostField.Equals(value) != true)) {
                    this.AloneCostField = value;
                    this.RaisePropertyChanged("AloneCost");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AritcleName {
            get {
                return this.AritcleNameField;
            }
            set {
                if ((object.ReferenceEquals(this.AritcleNameField, value) != true)) {
                    this.AritcleNameField = value;
                    this.RaisePropertyChanged("AritcleName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ArticleSummary {
            get {
                return this.ArticleSummaryField;
            }
            set {
                if ((this.ArticleSummaryField.Equals(value) != true)) {
                    this.ArticleSummaryField = value;
                    this.RaisePropertyChanged("ArticleSummary");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleType {
            get {
                return this.ArticleTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleTypeField, value) != true)) {
                    this.ArticleTypeField = value;
                    this.RaisePropertyChanged("ArticleType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleUnit {
            get {
                return this.ArticleUnitField;
            }
            set {
                if ((object.ReferenceEquals(this.ArticleUnitField, value) != true)) {
                    this.ArticleUnitField = value;
                    this.RaisePropertyChanged("ArticleUnit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ArticleUnitPrice {
            get {
                return this.ArticleUnitPriceField;
            }
            set {
                if ((this.ArticleUnitPriceField.Equals(value) != true)) {
                    this.ArticleUnitPriceField = value;
                    this.RaisePropertyChanged("ArticleUnitPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PigCount {
            get {
                return this.PigCountField;
            }
            set {
                if ((this.PigCountField.Equals(value) != true)) {
                    this.PigCountField = value;
                    this.RaisePropertyChanged("PigCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StockCode {
            get {
                return this.StockCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.StockCodeField, value) != true)) {
                    this.StockCodeField = value;
                    this.RaisePropertyChanged("StockCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StockID {
            get {
                return this.StockIDField;
            }
            set {
                if ((this.StockIDField.Equals(value) != true)) {
                    this.StockIDField = value;
                    this.RaisePropertyChanged("StockID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal UseCount {
            get {
                return this.UseCountField;
            }
            set {
                if ((this.UseCountField.Equals(value) != true)) {
                    this.UseCountField = value;
                    this.RaisePropertyChanged("UseCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UseSty {
            get {
                return this.UseStyField;
            }
            set {
                if ((object.ReferenceEquals(this.UseStyField, value) != true)) {
                    this.UseStyField = value;
                    this.RaisePropertyChanged("UseSty");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime UseTime {
            get {
                return this.UseTimeField;
            }
            set {
                if ((this.UseTimeField.Equals(value) != true)) {
                    this.UseTimeField = value;
                    this.RaisePropertyChanged("UseTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UseType {
            get {
                return this.UseTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.UseTypeField, value) != true)) {
                    this.UseTypeField = value;
                    this.RaisePropertyChanged("UseType");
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
