namespace SowAVGNowork.SReport {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_Breeder_Cost", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public class V_Breeder_Cost : SowAVGNowork.SReport.V_Breeder_Base {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Consum_CostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Drug_CostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Fodder_CostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> IncomeCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Material_CostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Other_CostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> Total_CostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> YearAVG_CostField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Consum_Cost {
            get {
                return this.Consum_CostField;
            }
            set {
                if ((this.Consum_CostField.Equals(value) != true)) {
                    this.Consum_CostField = value;
                    this.RaisePropertyChanged("Consum_Cost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Drug_Cost {
            get {
                return this.Drug_CostField;
            }
            set {
                if ((this.Drug_CostField.Equals(value) != true)) {
                    this.Drug_CostField = value;
                    this.RaisePropertyChanged("Drug_Cost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Fodder_Cost {
            get {
                return this.Fodder_CostField;
            }
            set {
                if ((this.Fodder_CostField.Equals(value) != true)) {
                    this.Fodder_CostField = value;
                    this.RaisePropertyChanged("Fodder_Cost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> IncomeCost {
            get {
                return this.IncomeCostField;
            }
            set {
                if ((this.IncomeCostField.Equals(value) != true)) {
                    this.IncomeCostField = value;
                    this.RaisePropertyChanged("IncomeCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Material_Cost {
            get {
                return this.Material_CostField;
            }
            set {
                if ((this.Material_CostField.Equals(value) != true)) {
                    this.Material_CostField = value;
                    this.RaisePropertyChanged("Material_Cost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Other_Cost {
            get {
                return this.Other_CostField;
            }
            set {
                if ((this.Other_CostField.Equals(value) != true)) {
                    this.Other_CostField = value;
                    this.RaisePropertyChanged("Other_Cost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Total_Cost {
            get {
                return this.Total_CostField;
            }
            set {
                if ((this.Total_CostField.Equals(value) != true)) {
                    this.Total_CostField = value;
                    this.RaisePropertyChanged("Total_Cost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> YearAVG_Cost {
            get {
                return this.YearAVG_CostField;
            }
            set {
                if ((this.YearAVG_CostField.Equals(value) != true)) {
                    this.YearAVG_CostField = value;
                    this.RaisePropertyChanged("YearAVG_Cost");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PigGroupCostResult", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public class PigGroupCostResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AmountCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AveCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BuyCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BuyCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ConsumableCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DeathCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DeathCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal EliminateCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EliminateCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal FeedCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal InCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal IncomeCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IncomeCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal InitCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InitCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MaterialCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal MedicineCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OtherCOCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OtherCOCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OtherCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal OutCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OutCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PigGroupIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PigGroupNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal SellCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SellCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal VaccineCostField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int WeanDayField;

        /// <remarks/>
        [System.ComponentModel.Browsable(false)]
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
        public int AmountCount {
            get {
                return this.AmountCountField;
            }
            set {
                if ((this.AmountCountField.Equals(value) != true)) {
                    this.AmountCountField = value;
                    this.RaisePropertyChanged("AmountCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AveCost {
            get {
                return this.AveCostField;
            }
            set {
                if ((this.AveCostField.Equals(value) != true)) {
                    this.AveCostField = value;
                    this.RaisePropertyChanged("AveCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal BuyCost {
            get {
                return this.BuyCostField;
            }
            set {
                if ((this.BuyCostField.Equals(value) != true)) {
                    this.BuyCostField = value;
                    this.RaisePropertyChanged("BuyCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int BuyCount {
            get {
                return this.BuyCountField;
            }
            set {
                if ((this.BuyCountField.Equals(value) != true)) {
                    this.BuyCountField = value;
                    this.RaisePropertyChanged("BuyCount");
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
        public decimal DeathCost {
            get {
                return this.DeathCostField;
            }
            set {
                if ((this.DeathCostField.Equals(value) != true)) {
                    this.DeathCostField = value;
                    this.RaisePropertyChanged("DeathCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeathCount {
            get {
                return this.DeathCountField;
            }
            set {
                if ((this.DeathCountField.Equals(value) != true)) {
                    this.DeathCountField = value;
                    this.RaisePropertyChanged("DeathCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal EliminateCost {
            get {
                return this.EliminateCostField;
            }
            set {
                if ((this.EliminateCostField.Equals(value) != true)) {
                    this.EliminateCostField = value;
                    this.RaisePropertyChanged("EliminateCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EliminateCount {
            get {
                return this.EliminateCountField;
            }
            set {
                if ((this.EliminateCountField.Equals(value) != true)) {
                    this.EliminateCountField = value;
                    this.RaisePropertyChanged("EliminateCount");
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
        public decimal InCost {
            get {
                return this.InCostField;
            }
            set {
                if ((this.InCostField.Equals(value) != true)) {
                    this.InCostField = value;
                    this.RaisePropertyChanged("InCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InCount {
            get {
                return this.InCountField;
            }
            set {
                if ((this.InCountField.Equals(value) != true)) {
                    this.InCountField = value;
                    this.RaisePropertyChanged("InCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal IncomeCost {
            get {
                return this.IncomeCostField;
            }
            set {
                if ((this.IncomeCostField.Equals(value) != true)) {
                    this.IncomeCostField = value;
                    this.RaisePropertyChanged("IncomeCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IncomeCount {
            get {
                return this.IncomeCountField;
            }
            set {
                if ((this.IncomeCountField.Equals(value) != true)) {
                    this.IncomeCountField = value;
                    this.RaisePropertyChanged("IncomeCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal InitCost {
            get {
                return this.InitCostField;
            }
            set {
                if ((this.InitCostField.Equals(value) != true)) {
                    this.InitCostField = value;
                    this.RaisePropertyChanged("InitCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InitCount {
            get {
                return this.InitCountField;
            }
            set {
                if ((this.InitCountField.Equals(value) != true)) {
                    this.InitCountField = value;
                    this.RaisePropertyChanged("InitCount");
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
        public decimal MedicineCost {
            get {
                return this.MedicineCostField;
            }
            set {
                if ((this.MedicineCostField.Equals(value) != true)) {
                    this.MedicineCostField = value;
                    this.RaisePropertyChanged("MedicineCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OtherCOCost {
            get {
                return this.OtherCOCostField;
            }
            set {
                if ((this.OtherCOCostField.Equals(value) != true)) {
                    this.OtherCOCostField = value;
                    this.RaisePropertyChanged("OtherCOCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OtherCOCount {
            get {
                return this.OtherCOCountField;
            }
            set {
                if ((this.OtherCOCountField.Equals(value) != true)) {
                    this.OtherCOCountField = value;
                    this.RaisePropertyChanged("OtherCOCount");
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
        public decimal OutCost {
            get {
                return this.OutCostField;
            }
            set {
                if ((this.OutCostField.Equals(value) != true)) {
                    this.OutCostField = value;
                    this.RaisePropertyChanged("OutCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OutCount {
            get {
                return this.OutCountField;
            }
            set {
                if ((this.OutCountField.Equals(value) != true)) {
                    this.OutCountField = value;
                    this.RaisePropertyChanged("OutCount");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PigGroupID {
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
        public decimal SellCost {
            get {
                return this.SellCostField;
            }
            set {
                if ((this.SellCostField.Equals(value) != true)) {
                    this.SellCostField = value;
                    this.RaisePropertyChanged("SellCost");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SellCount {
            get {
                return this.SellCountField;
            }
            set {
                if ((this.SellCountField.Equals(value) != true)) {
                    this.SellCountField = value;
                    this.RaisePropertyChanged("SellCount");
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int WeanDay {
            get {
                return this.WeanDayField;
            }
            set {
                if ((this.WeanDayField.Equals(value) != true)) {
                    this.WeanDayField = value;
                    this.RaisePropertyChanged("WeanDay");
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
