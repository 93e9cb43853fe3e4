namespace DiseaseObjectOp.SObjectOp {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_DiseaseObject", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DB_DiseaseObject : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObjDescribeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObjNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObjRemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObjResultsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObjSubTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ObjTypeField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjDescribe {
            get {
                return this.ObjDescribeField;
            }
            set {
                this.ObjDescribeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjName {
            get {
                return this.ObjNameField;
            }
            set {
                this.ObjNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjRemark {
            get {
                return this.ObjRemarkField;
            }
            set {
                this.ObjRemarkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjResults {
            get {
                return this.ObjResultsField;
            }
            set {
                this.ObjResultsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjSubType {
            get {
                return this.ObjSubTypeField;
            }
            set {
                this.ObjSubTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ObjType {
            get {
                return this.ObjTypeField;
            }
            set {
                this.ObjTypeField = value;
            }
        }
    }
}
