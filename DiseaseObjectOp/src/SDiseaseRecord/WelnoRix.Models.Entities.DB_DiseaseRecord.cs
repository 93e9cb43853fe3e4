namespace DiseaseObjectOp.SDiseaseRecord {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DB_DiseaseRecord", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(V_DiseaseRecord))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DB_DiseaseRecord : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreateUserIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreateUserNameField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> DeptIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ObjTypeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OptAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OptTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OptUserField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PigEarNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigStyAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PigStyIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PigTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecordNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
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
        public System.Nullable<System.DateTime> CreateTime {
            get {
                return this.CreateTimeField;
            }
            set {
                if ((this.CreateTimeField.Equals(value) != true)) {
                    this.CreateTimeField = value;
                    this.RaisePropertyChanged("CreateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreateUserID {
            get {
                return this.CreateUserIDField;
            }
            set {
                if ((this.CreateUserIDField.Equals(value) != true)) {
                    this.CreateUserIDField = value;
                    this.RaisePropertyChanged("CreateUserID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateUserName {
            get {
                return this.CreateUserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CreateUserNameField, value) != true)) {
                    this.CreateUserNameField = value;
                    this.RaisePropertyChanged("CreateUserName");
                }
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
        public System.Nullable<int> ObjType {
            get {
                return this.ObjTypeField;
            }
            set {
                if ((this.ObjTypeField.Equals(value) != true)) {
                    this.ObjTypeField = value;
                    this.RaisePropertyChanged("ObjType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OptAmount {
            get {
                return this.OptAmountField;
            }
            set {
                if ((this.OptAmountField.Equals(value) != true)) {
                    this.OptAmountField = value;
                    this.RaisePropertyChanged("OptAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OptTime {
            get {
                return this.OptTimeField;
            }
            set {
                if ((this.OptTimeField.Equals(value) != true)) {
                    this.OptTimeField = value;
                    this.RaisePropertyChanged("OptTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OptUser {
            get {
                return this.OptUserField;
            }
            set {
                if ((object.ReferenceEquals(this.OptUserField, value) != true)) {
                    this.OptUserField = value;
                    this.RaisePropertyChanged("OptUser");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PigEarNumber {
            get {
                return this.PigEarNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.PigEarNumberField, value) != true)) {
                    this.PigEarNumberField = value;
                    this.RaisePropertyChanged("PigEarNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PigStyAmount {
            get {
                return this.PigStyAmountField;
            }
            set {
                if ((this.PigStyAmountField.Equals(value) != true)) {
                    this.PigStyAmountField = value;
                    this.RaisePropertyChanged("PigStyAmount");
                }
            }
        }
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PigType {
            get {
                return this.PigTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.PigTypeField, value) != true)) {
                    this.PigTypeField = value;
                    this.RaisePropertyChanged("PigType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecordName {
            get {
                return this.RecordNameField;
            }
            set {
                if ((object.ReferenceEquals(this.RecordNameField, value) != true)) {
                    this.RecordNameField = value;
                    this.RaisePropertyChanged("RecordName");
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
