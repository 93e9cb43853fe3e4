#pragma warning disable 1591

namespace Article.SArticle {
    using System;
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleStockOut_Article", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ArticleStockOut_Article : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AmountField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
            get {
                return this.AmountField;
            }
            set {
                this.AmountField = value;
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
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleStockOut_Use", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ArticleStockOut_Use : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UseIDField;
        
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
        public int UseID {
            get {
                return this.UseIDField;
            }
            set {
                this.UseIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UseType {
            get {
                return this.UseTypeField;
            }
            set {
                this.UseTypeField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ArticleUseByBreeder", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ArticleUseByBreeder : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                this.DeptIDField = value;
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
    }
    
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ArticleAttr", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Article.SArticle.V_ArticleAttr))]
    public class DB_ArticleAttr : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> createTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string createUserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> createUserIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> defPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> deptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> expiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> expiryWarnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> lowerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> stateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> typeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> unitIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> upperField;
        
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
        public string articleModel {
            get {
                return this.articleModelField;
            }
            set {
                this.articleModelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string createUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> createUserID {
            get {
                return this.createUserIDField;
            }
            set {
                this.createUserIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> defPrice {
            get {
                return this.defPriceField;
            }
            set {
                this.defPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deptID {
            get {
                return this.deptIDField;
            }
            set {
                this.deptIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> expiry {
            get {
                return this.expiryField;
            }
            set {
                this.expiryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> expiryWarn {
            get {
                return this.expiryWarnField;
            }
            set {
                this.expiryWarnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> lower {
            get {
                return this.lowerField;
            }
            set {
                this.lowerField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> typeID {
            get {
                return this.typeIDField;
            }
            set {
                this.typeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> unitID {
            get {
                return this.unitIDField;
            }
            set {
                this.unitIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> upper {
            get {
                return this.upperField;
            }
            set {
                this.upperField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ArticleStock", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Article.SArticle.V_ArticleStock))]
    public class DB_ArticleStock : object, System.Runtime.Serialization.IExtensibleDataObject {
        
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
        public System.Nullable<decimal> amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> articleID {
            get {
                return this.articleIDField;
            }
            set {
                this.articleIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string batchName {
            get {
                return this.batchNameField;
            }
            set {
                this.batchNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> createTime {
            get {
                return this.createTimeField;
            }
            set {
                this.createTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> createType {
            get {
                return this.createTypeField;
            }
            set {
                this.createTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string createUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> createUserID {
            get {
                return this.createUserIDField;
            }
            set {
                this.createUserIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deptID {
            get {
                return this.deptIDField;
            }
            set {
                this.deptIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> financeID {
            get {
                return this.financeIDField;
            }
            set {
                this.financeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> isAddit {
            get {
                return this.isAdditField;
            }
            set {
                this.isAdditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> optTime {
            get {
                return this.optTimeField;
            }
            set {
                this.optTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> parentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> productDate {
            get {
                return this.productDateField;
            }
            set {
                this.productDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> remain {
            get {
                return this.remainField;
            }
            set {
                this.remainField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string suppName {
            get {
                return this.suppNameField;
            }
            set {
                this.suppNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> unitPrice {
            get {
                return this.unitPriceField;
            }
            set {
                this.unitPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> useID {
            get {
                return this.useIDField;
            }
            set {
                this.useIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string useType {
            get {
                return this.useTypeField;
            }
            set {
                this.useTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> warehouseID {
            get {
                return this.warehouseIDField;
            }
            set {
                this.warehouseIDField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ArticleSupp", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DB_ArticleSupp : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> deptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> stateField;
        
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
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deptID {
            get {
                return this.deptIDField;
            }
            set {
                this.deptIDField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ArticleTaking", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DB_ArticleTaking : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> deptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> endTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> optTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string remarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> stateField;
        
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
        public System.Nullable<int> deptID {
            get {
                return this.deptIDField;
            }
            set {
                this.deptIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> endTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> optTime {
            get {
                return this.optTimeField;
            }
            set {
                this.optTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ArticleType", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DB_ArticleType : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> deptIDField;
        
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
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> deptID {
            get {
                return this.deptIDField;
            }
            set {
                this.deptIDField = value;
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_ArticleUnit", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DB_ArticleUnit : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> deptIDField;
        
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
        public System.Nullable<int> deptID {
            get {
                return this.deptIDField;
            }
            set {
                this.deptIDField = value;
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryArticleStock", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class QueryArticleStock : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ArticleTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BatchNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CountUnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IsAdditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ProduceDateBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ProduceDateEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RemainCountBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RemainCountEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupplyNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UnitPriceBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UnitPriceEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UseCountBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UseCountEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UseTimeBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> UseTimeEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UseToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> createTypeField;
        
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
        public string ArticleModel {
            get {
                return this.ArticleModelField;
            }
            set {
                this.ArticleModelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleName {
            get {
                return this.ArticleNameField;
            }
            set {
                this.ArticleNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArticleType {
            get {
                return this.ArticleTypeField;
            }
            set {
                this.ArticleTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BatchName {
            get {
                return this.BatchNameField;
            }
            set {
                this.BatchNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountUnit {
            get {
                return this.CountUnitField;
            }
            set {
                this.CountUnitField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsAddit {
            get {
                return this.IsAdditField;
            }
            set {
                this.IsAdditField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ProduceDateBegin {
            get {
                return this.ProduceDateBeginField;
            }
            set {
                this.ProduceDateBeginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ProduceDateEnd {
            get {
                return this.ProduceDateEndField;
            }
            set {
                this.ProduceDateEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RemainCountBegin {
            get {
                return this.RemainCountBeginField;
            }
            set {
                this.RemainCountBeginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RemainCountEnd {
            get {
                return this.RemainCountEndField;
            }
            set {
                this.RemainCountEndField = value;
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
        public string SupplyName {
            get {
                return this.SupplyNameField;
            }
            set {
                this.SupplyNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UnitPriceBegin {
            get {
                return this.UnitPriceBeginField;
            }
            set {
                this.UnitPriceBeginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UnitPriceEnd {
            get {
                return this.UnitPriceEndField;
            }
            set {
                this.UnitPriceEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UseCountBegin {
            get {
                return this.UseCountBeginField;
            }
            set {
                this.UseCountBeginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UseCountEnd {
            get {
                return this.UseCountEndField;
            }
            set {
                this.UseCountEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UseTimeBegin {
            get {
                return this.UseTimeBeginField;
            }
            set {
                this.UseTimeBeginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> UseTimeEnd {
            get {
                return this.UseTimeEndField;
            }
            set {
                this.UseTimeEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UseTo {
            get {
                return this.UseToField;
            }
            set {
                this.UseToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> createType {
            get {
                return this.createTypeField;
            }
            set {
                this.createTypeField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="R_ArticleStockReport", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class R_ArticleStockReport : Article.SArticle.V_ArticleAttr {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> amountAddField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> amountBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> amountDelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> amountEndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> priceAddField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> priceBeginField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> priceDelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> priceEndField;
        
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> amountAdd {
            get {
                return this.amountAddField;
            }
            set {
                this.amountAddField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> amountBegin {
            get {
                return this.amountBeginField;
            }
            set {
                this.amountBeginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> amountDel {
            get {
                return this.amountDelField;
            }
            set {
                this.amountDelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> amountEnd {
            get {
                return this.amountEndField;
            }
            set {
                this.amountEndField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> priceAdd {
            get {
                return this.priceAddField;
            }
            set {
                this.priceAddField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> priceBegin {
            get {
                return this.priceBeginField;
            }
            set {
                this.priceBeginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> priceDel {
            get {
                return this.priceDelField;
            }
            set {
                this.priceDelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> priceEnd {
            get {
                return this.priceEndField;
            }
            set {
                this.priceEndField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="R_remain", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class R_remain : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> remainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> totalPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string unitNameField;
        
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
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                this.IDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleModel {
            get {
                return this.articleModelField;
            }
            set {
                this.articleModelField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> remain {
            get {
                return this.remainField;
            }
            set {
                this.remainField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> totalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string unitName {
            get {
                return this.unitNameField;
            }
            set {
                this.unitNameField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ArticleAttr", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Article.SArticle.R_ArticleStockReport))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Article.SArticle.V_ArticleStockRemain))]
    public class V_ArticleAttr : Article.SArticle.DB_ArticleAttr {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string typeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string unitNameField;
        
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string typeName {
            get {
                return this.typeNameField;
            }
            set {
                this.typeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string unitName {
            get {
                return this.unitNameField;
            }
            set {
                this.unitNameField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ArticleCostPiggroup", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class V_ArticleCostPiggroup : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DeptID {
            get {
                return this.DeptIDField;
            }
            set {
                this.DeptIDField = value;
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
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ArticleStock", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class V_ArticleStock : Article.SArticle.DB_ArticleStock {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> articleTypeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleTypeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleUnitNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string useNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string warehouseNameField;
        
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleModel {
            get {
                return this.articleModelField;
            }
            set {
                this.articleModelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleName {
            get {
                return this.articleNameField;
            }
            set {
                this.articleNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> articleTypeID {
            get {
                return this.articleTypeIDField;
            }
            set {
                this.articleTypeIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleTypeName {
            get {
                return this.articleTypeNameField;
            }
            set {
                this.articleTypeNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleUnitName {
            get {
                return this.articleUnitNameField;
            }
            set {
                this.articleUnitNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string useName {
            get {
                return this.useNameField;
            }
            set {
                this.useNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string warehouseName {
            get {
                return this.warehouseNameField;
            }
            set {
                this.warehouseNameField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ArticleStockExpire", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class V_ArticleStockExpire : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string batchNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> expiryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> expiryWarnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> productDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> remainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> remainDayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string suppNameField;
        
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
        public string articleModel {
            get {
                return this.articleModelField;
            }
            set {
                this.articleModelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleName {
            get {
                return this.articleNameField;
            }
            set {
                this.articleNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string batchName {
            get {
                return this.batchNameField;
            }
            set {
                this.batchNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> expiry {
            get {
                return this.expiryField;
            }
            set {
                this.expiryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> expiryWarn {
            get {
                return this.expiryWarnField;
            }
            set {
                this.expiryWarnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> productDate {
            get {
                return this.productDateField;
            }
            set {
                this.productDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> remain {
            get {
                return this.remainField;
            }
            set {
                this.remainField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> remainDay {
            get {
                return this.remainDayField;
            }
            set {
                this.remainDayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string suppName {
            get {
                return this.suppNameField;
            }
            set {
                this.suppNameField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ArticleStockRemain", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class V_ArticleStockRemain : Article.SArticle.V_ArticleAttr {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> stockRemainField;
        
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> stockRemain {
            get {
                return this.stockRemainField;
            }
            set {
                this.stockRemainField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ArticleTakingDetail", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class V_ArticleTakingDetail : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> articleIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleModelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string articleUnitNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> finishAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> nowAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> systemAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> takingAmountField;
        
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
        public System.Nullable<int> articleID {
            get {
                return this.articleIDField;
            }
            set {
                this.articleIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleModel {
            get {
                return this.articleModelField;
            }
            set {
                this.articleModelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleName {
            get {
                return this.articleNameField;
            }
            set {
                this.articleNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string articleUnitName {
            get {
                return this.articleUnitNameField;
            }
            set {
                this.articleUnitNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> finishAmount {
            get {
                return this.finishAmountField;
            }
            set {
                this.finishAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> nowAmount {
            get {
                return this.nowAmountField;
            }
            set {
                this.nowAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> systemAmount {
            get {
                return this.systemAmountField;
            }
            set {
                this.systemAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> takingAmount {
            get {
                return this.takingAmountField;
            }
            set {
                this.takingAmountField = value;
            }
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="SArticle.ISArticle")]
    public interface ISArticle {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitQueryByPage", ReplyAction="http://tempuri.org/ISArticle/UnitQueryByPageResponse")]
        Article.SArticle.DB_ArticleUnit[] UnitQueryByPage(string key, int deptID, int pageSize, int index);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitGetCount", ReplyAction="http://tempuri.org/ISArticle/UnitGetCountResponse")]
        int UnitGetCount(string key, int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitGetCmb", ReplyAction="http://tempuri.org/ISArticle/UnitGetCmbResponse")]
        Article.SArticle.CmbClass[] UnitGetCmb(int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitGet", ReplyAction="http://tempuri.org/ISArticle/UnitGetResponse")]
        Article.SArticle.DB_ArticleUnit UnitGet(int ID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitInsert", ReplyAction="http://tempuri.org/ISArticle/UnitInsertResponse")]
        int UnitInsert(Article.SArticle.DB_ArticleUnit item);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitInsertList", ReplyAction="http://tempuri.org/ISArticle/UnitInsertListResponse")]
        void UnitInsertList(Article.SArticle.DB_ArticleUnit[] items);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitUpdate", ReplyAction="http://tempuri.org/ISArticle/UnitUpdateResponse")]
        bool UnitUpdate(Article.SArticle.DB_ArticleUnit item);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitDelete", ReplyAction="http://tempuri.org/ISArticle/UnitDeleteResponse")]
        bool UnitDelete(int ID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UnitDeleteList", ReplyAction="http://tempuri.org/ISArticle/UnitDeleteListResponse")]
        bool UnitDeleteList(string IDList);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppQueryByPage", ReplyAction="http://tempuri.org/ISArticle/SuppQueryByPageResponse")]
        Article.SArticle.DB_ArticleSupp[] SuppQueryByPage(string key, int deptID, int pageSize, int index);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppGetCount", ReplyAction="http://tempuri.org/ISArticle/SuppGetCountResponse")]
        int SuppGetCount(string key, int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppGetCmb", ReplyAction="http://tempuri.org/ISArticle/SuppGetCmbResponse")]
        Article.SArticle.CmbClass[] SuppGetCmb(int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppGet", ReplyAction="http://tempuri.org/ISArticle/SuppGetResponse")]
        Article.SArticle.DB_ArticleSupp SuppGet(int ID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppInsert", ReplyAction="http://tempuri.org/ISArticle/SuppInsertResponse")]
        int SuppInsert(Article.SArticle.DB_ArticleSupp item);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppInsertList", ReplyAction="http://tempuri.org/ISArticle/SuppInsertListResponse")]
        void SuppInsertList(Article.SArticle.DB_ArticleSupp[] items);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppUpdate", ReplyAction="http://tempuri.org/ISArticle/SuppUpdateResponse")]
        bool SuppUpdate(Article.SArticle.DB_ArticleSupp item);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppDelete", ReplyAction="http://tempuri.org/ISArticle/SuppDeleteResponse")]
        bool SuppDelete(int ID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/SuppDeleteList", ReplyAction="http://tempuri.org/ISArticle/SuppDeleteListResponse")]
        bool SuppDeleteList(string IDList);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/GetSuppUseIn", ReplyAction="http://tempuri.org/ISArticle/GetSuppUseInResponse")]
        int GetSuppUseIn(int DeptID, string SuppName);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeQueryByPage", ReplyAction="http://tempuri.org/ISArticle/TypeQueryByPageResponse")]
        Article.SArticle.DB_ArticleType[] TypeQueryByPage(string name, string code, int deptID, int pageSize, int index);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeGetCount", ReplyAction="http://tempuri.org/ISArticle/TypeGetCountResponse")]
        int TypeGetCount(string name, string code, int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeGetCmb", ReplyAction="http://tempuri.org/ISArticle/TypeGetCmbResponse")]
        Article.SArticle.CmbClass[] TypeGetCmb(int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeGet", ReplyAction="http://tempuri.org/ISArticle/TypeGetResponse")]
        Article.SArticle.DB_ArticleType TypeGet(int ID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeInsert", ReplyAction="http://tempuri.org/ISArticle/TypeInsertResponse")]
        int TypeInsert(Article.SArticle.DB_ArticleType item);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeInsertList", ReplyAction="http://tempuri.org/ISArticle/TypeInsertListResponse")]
        void TypeInsertList(Article.SArticle.DB_ArticleType[] items);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeUpdate", ReplyAction="http://tempuri.org/ISArticle/TypeUpdateResponse")]
        bool TypeUpdate(Article.SArticle.DB_ArticleType item);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeDelete", ReplyAction="http://tempuri.org/ISArticle/TypeDeleteResponse")]
        bool TypeDelete(int ID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TypeDeleteList", ReplyAction="http://tempuri.org/ISArticle/TypeDeleteListResponse")]
        bool TypeDeleteList(string IDList);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrQueryByPage", ReplyAction="http://tempuri.org/ISArticle/AttrQueryByPageResponse")]
        Article.SArticle.V_ArticleAttr[] AttrQueryByPage(string key, string type, int deptID, int pageSize, int index);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrGetCount", ReplyAction="http://tempuri.org/ISArticle/AttrGetCountResponse")]
        int AttrGetCount(string key, string type, int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrGetCmb", ReplyAction="http://tempuri.org/ISArticle/AttrGetCmbResponse")]
        Article.SArticle.CmbClass[] AttrGetCmb(int deptID, string inTypeID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrGetCmbByName", ReplyAction="http://tempuri.org/ISArticle/AttrGetCmbByNameResponse")]
        Article.SArticle.CmbClass[] AttrGetCmbByName(int deptID, string inTypeID, string attrName_);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrGet", ReplyAction="http://tempuri.org/ISArticle/AttrGetResponse")]
        Article.SArticle.DB_ArticleAttr AttrGet(int ID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrGetV", ReplyAction="http://tempuri.org/ISArticle/AttrGetVResponse")]
        Article.SArticle.V_ArticleAttr AttrGetV(int ID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrInsert", ReplyAction="http://tempuri.org/ISArticle/AttrInsertResponse")]
        int AttrInsert(Article.SArticle.V_ArticleAttr item);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrInsertList", ReplyAction="http://tempuri.org/ISArticle/AttrInsertListResponse")]
        void AttrInsertList(Article.SArticle.V_ArticleAttr[] items);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrUpdate", ReplyAction="http://tempuri.org/ISArticle/AttrUpdateResponse")]
        bool AttrUpdate(Article.SArticle.V_ArticleAttr item);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrDelete", ReplyAction="http://tempuri.org/ISArticle/AttrDeleteResponse")]
        bool AttrDelete(int ID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/AttrDeleteList", ReplyAction="http://tempuri.org/ISArticle/AttrDeleteListResponse")]
        bool AttrDeleteList(string IDList);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetRemainCount", ReplyAction="http://tempuri.org/ISArticle/StockGetRemainCountResponse")]
        int StockGetRemainCount(int deptID, string inArticleID, string inWarehouseID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockQueryRemainByPage", ReplyAction="http://tempuri.org/ISArticle/StockQueryRemainByPageResponse")]
        Article.SArticle.V_ArticleStock[] StockQueryRemainByPage(int deptID, string inArticleID, string inWarehouseID, int pageSize, int index);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetRemainReport", ReplyAction="http://tempuri.org/ISArticle/StockGetRemainReportResponse")]
        Article.SArticle.R_remain[] StockGetRemainReport(string inArticleID, int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetRemain", ReplyAction="http://tempuri.org/ISArticle/StockGetRemainResponse")]
        Article.SArticle.R_remain[] StockGetRemain(string inArticleTypeID, string inArticleID, string ArticleName, int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetCmbRemain", ReplyAction="http://tempuri.org/ISArticle/StockGetCmbRemainResponse")]
        Article.SArticle.CmbClass[] StockGetCmbRemain(int deptID, string articleID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetLogCount", ReplyAction="http://tempuri.org/ISArticle/StockGetLogCountResponse")]
        int StockGetLogCount(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockQueryLogByPage", ReplyAction="http://tempuri.org/ISArticle/StockQueryLogByPageResponse")]
        Article.SArticle.V_ArticleStock[] StockQueryLogByPage(int deptID, string inArticleTypeID, string inArticleID, string inWarehouseID, string inType, string sDate, string eDate, int pageSize, int index);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetLogDetailCount", ReplyAction="http://tempuri.org/ISArticle/StockGetLogDetailCountResponse")]
        int StockGetLogDetailCount(int deptID_, string articleName_, string useName_, string supplyName_, string beginTime_, string endTime_);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockQueryLogDetailByPage", ReplyAction="http://tempuri.org/ISArticle/StockQueryLogDetailByPageResponse")]
        Article.SArticle.V_ArticleStock[] StockQueryLogDetailByPage(int deptID_, string articleName_, string useName_, string supplyName_, string beginTime_, string endTime_, int pageSize_, int pageIndex_);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetUseLogCount", ReplyAction="http://tempuri.org/ISArticle/StockGetUseLogCountResponse")]
        int StockGetUseLogCount(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetUseAdvance", ReplyAction="http://tempuri.org/ISArticle/StockGetUseAdvanceResponse")]
        int StockGetUseAdvance(Article.SArticle.QueryArticleStock queryCondition_);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockQueryUseLogByPage", ReplyAction="http://tempuri.org/ISArticle/StockQueryUseLogByPageResponse")]
        Article.SArticle.V_ArticleStock[] StockQueryUseLogByPage(int deptID, string inArticleID, string inWarehouseID, string sDate, string eDate, int pageSize, int index);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockQueryUseAdvance", ReplyAction="http://tempuri.org/ISArticle/StockQueryUseAdvanceResponse")]
        Article.SArticle.V_ArticleStock[] StockQueryUseAdvance(Article.SArticle.QueryArticleStock queryCondition_, int pageSize_, int index_);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockCostPiggroupCount", ReplyAction="http://tempuri.org/ISArticle/StockCostPiggroupCountResponse")]
        int StockCostPiggroupCount(int deptID, string sDate, string eDate);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockCostPiggroupByPage", ReplyAction="http://tempuri.org/ISArticle/StockCostPiggroupByPageResponse")]
        Article.SArticle.V_ArticleCostPiggroup[] StockCostPiggroupByPage(int deptID, string sDate, string eDate, int pageSize, int index);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockCostPiggroupDetailCount", ReplyAction="http://tempuri.org/ISArticle/StockCostPiggroupDetailCountResponse")]
        int StockCostPiggroupDetailCount(int deptID, int pigGroupID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockCostPiggroupDetailByPage", ReplyAction="http://tempuri.org/ISArticle/StockCostPiggroupDetailByPageResponse")]
        Article.SArticle.V_ArticleStock[] StockCostPiggroupDetailByPage(int deptID, int pigGroupID, int pageSize, int index);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockInsert", ReplyAction="http://tempuri.org/ISArticle/StockInsertResponse")]
        void StockInsert(Article.SArticle.DB_ArticleStock item);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockOutList", ReplyAction="http://tempuri.org/ISArticle/StockOutListResponse")]
        void StockOutList(Article.SArticle.ArticleStockOut_Article[] outList, Article.SArticle.ArticleStockOut_Use[] useList, System.Nullable<System.DateTime> optTime, string remark, int deptID, int userID, string userName);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockInsertList", ReplyAction="http://tempuri.org/ISArticle/StockInsertListResponse")]
        void StockInsertList(Article.SArticle.V_ArticleStock[] items);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockInsertListEXT", ReplyAction="http://tempuri.org/ISArticle/StockInsertListEXTResponse")]
        int StockInsertListEXT(Article.SArticle.V_ArticleStock[] items);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockGetV", ReplyAction="http://tempuri.org/ISArticle/StockGetVResponse")]
        Article.SArticle.V_ArticleStock StockGetV(int ID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockUpdate", ReplyAction="http://tempuri.org/ISArticle/StockUpdateResponse")]
        void StockUpdate(int StockID, decimal Amount);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockUpdateExtend", ReplyAction="http://tempuri.org/ISArticle/StockUpdateExtendResponse")]
        void StockUpdateExtend(int StockID_, string model_, string suppName_, decimal unitPrice_, decimal Amount_);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/StockDelete", ReplyAction="http://tempuri.org/ISArticle/StockDeleteResponse")]
        void StockDelete(int StockID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TakingQueryByPage", ReplyAction="http://tempuri.org/ISArticle/TakingQueryByPageResponse")]
        Article.SArticle.DB_ArticleTaking[] TakingQueryByPage(string name, string inWarehouseID, string sDate, string eDate, int deptID, int pageSize, int index);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TakingGetCount", ReplyAction="http://tempuri.org/ISArticle/TakingGetCountResponse")]
        int TakingGetCount(string name, string inWarehouseID, string sDate, string eDate, int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TakingGetDetail", ReplyAction="http://tempuri.org/ISArticle/TakingGetDetailResponse")]
        Article.SArticle.V_ArticleTakingDetail[] TakingGetDetail(int stockTakingID, int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TakingInsert", ReplyAction="http://tempuri.org/ISArticle/TakingInsertResponse")]
        void TakingInsert(Article.SArticle.DB_ArticleTaking item);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TakingInsertDetail", ReplyAction="http://tempuri.org/ISArticle/TakingInsertDetailResponse")]
        void TakingInsertDetail(int takingID, int articleID, int deptID, decimal amount, string createUser, int createUserID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/TakingFinish", ReplyAction="http://tempuri.org/ISArticle/TakingFinishResponse")]
        void TakingFinish(int takingID, int deptID, string createUser, int createUserID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/RemindAmountCount", ReplyAction="http://tempuri.org/ISArticle/RemindAmountCountResponse")]
        int RemindAmountCount(int deptID, int type);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/RemindAmountByPage", ReplyAction="http://tempuri.org/ISArticle/RemindAmountByPageResponse")]
        Article.SArticle.V_ArticleStockRemain[] RemindAmountByPage(int deptID, int type, int pageSize, int page);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/RemindExpiryCount", ReplyAction="http://tempuri.org/ISArticle/RemindExpiryCountResponse")]
        int RemindExpiryCount(int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/RemindExpiryByPage", ReplyAction="http://tempuri.org/ISArticle/RemindExpiryByPageResponse")]
        Article.SArticle.V_ArticleStockExpire[] RemindExpiryByPage(int deptID, int pageSize, int page);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/UseGetCmb", ReplyAction="http://tempuri.org/ISArticle/UseGetCmbResponse")]
        Article.SArticle.CmbClass[] UseGetCmb(int deptID, string useType, string filed, string key);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/BreederCmb", ReplyAction="http://tempuri.org/ISArticle/BreederCmbResponse")]
        Article.SArticle.CmbClass[] BreederCmb(int DeptID_, System.DateTime UseTime_);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/PigStyCmb", ReplyAction="http://tempuri.org/ISArticle/PigStyCmbResponse")]
        Article.SArticle.CmbClass[] PigStyCmb(int DeptID_);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/GetArticleStockReportPage", ReplyAction="http://tempuri.org/ISArticle/GetArticleStockReportPageResponse")]
        Article.SArticle.R_ArticleStockReport[] GetArticleStockReportPage(string key, string type, int deptID, System.DateTime sTime, System.DateTime eTime, int pageSize, int index);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISArticle/BreederArticle", ReplyAction="http://tempuri.org/ISArticle/BreederArticleResponse")]
        Article.SArticle.ArticleUseByBreeder[] BreederArticle(int deptID, string earNumber, string type);
    }
}
