namespace DiseaseObjectOp.SArticle {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_ArticleAttr", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DiseaseObjectOp.SArticle.R_ArticleStockReport))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DiseaseObjectOp.SArticle.V_ArticleStockRemain))]
    public class V_ArticleAttr : DiseaseObjectOp.SArticle.DB_ArticleAttr {
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string typeNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string unitNameField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string typeName {
            get {
                return this.typeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.typeNameField, value) != true)) {
                    this.typeNameField = value;
                    this.RaisePropertyChanged("typeName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string unitName {
            get {
                return this.unitNameField;
            }
            set {
                if ((object.ReferenceEquals(this.unitNameField, value) != true)) {
                    this.unitNameField = value;
                    this.RaisePropertyChanged("unitName");
                }
            }
        }
    }
}
