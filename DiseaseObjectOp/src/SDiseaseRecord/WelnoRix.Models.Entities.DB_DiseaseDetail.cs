namespace DiseaseObjectOp.SDiseaseRecord {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_DiseaseDetail", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(V_DiseaseDetail))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DB_DiseaseDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IsShowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ObjIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RealdescribeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> RecordIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResultsField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;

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
                if ((this.DeptIDField.Equals(value) != true)) {
                    this.DeptIDField = value;
                    this.RaisePropertyChanged("DeptID");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IsShow {
            get {
                return this.IsShowField;
            }
            set {
                if ((this.IsShowField.Equals(value) != true)) {
                    this.IsShowField = value;
                    this.RaisePropertyChanged("IsShow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ObjID {
            get {
                return this.ObjIDField;
            }
            set {
                if ((this.ObjIDField.Equals(value) != true)) {
                    this.ObjIDField = value;
                    this.RaisePropertyChanged("ObjID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Realdescribe {
            get {
                return this.RealdescribeField;
            }
            set {
                if ((object.ReferenceEquals(this.RealdescribeField, value) != true)) {
                    this.RealdescribeField = value;
                    this.RaisePropertyChanged("Realdescribe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RecordID {
            get {
                return this.RecordIDField;
            }
            set {
                if ((this.RecordIDField.Equals(value) != true)) {
                    this.RecordIDField = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Results {
            get {
                return this.ResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ResultsField, value) != true)) {
                    this.ResultsField = value;
                    this.RaisePropertyChanged("Results");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do {
                    PropertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, PropertyChanged3, PropertyChanged2);
                }
                    while (!object.ReferenceEquals(PropertyChanged, PropertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedEvent;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do {
                    PropertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedEvent, PropertyChanged3, PropertyChanged2);
                }
                    while (!object.ReferenceEquals(PropertyChanged, PropertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
