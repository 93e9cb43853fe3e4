namespace DiseaseObjectOp.SDiseaseRecord {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_DiseaseRecord", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public class V_DiseaseRecord : DiseaseObjectOp.SDiseaseRecord.DB_DiseaseRecord {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string causeNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string causeResultField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string pigstynumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string solveNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string solveResultField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string causeName {
            get {
                return this.causeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.causeNameField, value) != true)) {
                    this.causeNameField = value;
                    this.RaisePropertyChanged("causeName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string causeResult {
            get {
                return this.causeResultField;
            }
            set {
                if ((object.ReferenceEquals(this.causeResultField, value) != true)) {
                    this.causeResultField = value;
                    this.RaisePropertyChanged("causeResult");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pigstynumber {
            get {
                return this.pigstynumberField;
            }
            set {
                if ((object.ReferenceEquals(this.pigstynumberField, value) != true)) {
                    this.pigstynumberField = value;
                    this.RaisePropertyChanged("pigstynumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string solveName {
            get {
                return this.solveNameField;
            }
            set {
                if ((object.ReferenceEquals(this.solveNameField, value) != true)) {
                    this.solveNameField = value;
                    this.RaisePropertyChanged("solveName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string solveResult {
            get {
                return this.solveResultField;
            }
            set {
                if ((object.ReferenceEquals(this.solveResultField, value) != true)) {
                    this.solveResultField = value;
                    this.RaisePropertyChanged("solveResult");
                }
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="V_DiseaseDetail", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [System.SerializableAttribute()]
    public class V_DiseaseDetail : DiseaseObjectOp.SDiseaseRecord.DB_DiseaseDetail {
        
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
        private Nullable<int> ObjTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjDescribe {
            get {
                return this.ObjDescribeField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjDescribeField, value) != true)) {
                    this.ObjDescribeField = value;
                    this.RaisePropertyChanged("ObjDescribe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjName {
            get {
                return this.ObjNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjNameField, value) != true)) {
                    this.ObjNameField = value;
                    this.RaisePropertyChanged("ObjName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjRemark {
            get {
                return this.ObjRemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjRemarkField, value) != true)) {
                    this.ObjRemarkField = value;
                    this.RaisePropertyChanged("ObjRemark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjResults {
            get {
                return this.ObjResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjResultsField, value) != true)) {
                    this.ObjResultsField = value;
                    this.RaisePropertyChanged("ObjResults");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ObjSubType {
            get {
                return this.ObjSubTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjSubTypeField, value) != true)) {
                    this.ObjSubTypeField = value;
                    this.RaisePropertyChanged("ObjSubType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ObjType {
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SDiseaseRecordClient : System.ServiceModel.ClientBase<DiseaseObjectOp.SDiseaseRecord.ISDiseaseRecord>, DiseaseObjectOp.SDiseaseRecord.ISDiseaseRecord {
        
        public SDiseaseRecordClient() {
        }
        
        public SDiseaseRecordClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SDiseaseRecordClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SDiseaseRecordClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SDiseaseRecordClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int getDisRecordCount(string RecordName, int DeptID, string PigEarNumber, string PigTyp, System.Nullable<System.DateTime> STime, System.Nullable<System.DateTime> ETime, System.Nullable<int> PigStyID, System.Nullable<int> ObjType) {
            return base.Channel.getDisRecordCount(RecordName, DeptID, PigEarNumber, PigTyp, STime, ETime, PigStyID, ObjType);
        }
        
        public DiseaseObjectOp.SDiseaseRecord.V_DiseaseRecord[] getDisRecordPage(string RecordName, int DeptID, string PigEarNumber, string PigTyp, System.Nullable<System.DateTime> STime, System.Nullable<System.DateTime> ETime, System.Nullable<int> PigStyID, System.Nullable<int> ObjType, int pageSize, int index) {
            return base.Channel.getDisRecordPage(RecordName, DeptID, PigEarNumber, PigTyp, STime, ETime, PigStyID, ObjType, pageSize, index);
        }
        
        public int getDisRecordCountExtend(string recordName_, int deptID_, string earNumber_, string styNumber_, System.Nullable<System.DateTime> beginTime_, System.Nullable<System.DateTime> endTime_, string pigType_, System.Nullable<int> objType_) {
            return base.Channel.getDisRecordCountExtend(recordName_, deptID_, earNumber_, styNumber_, beginTime_, endTime_, pigType_, objType_);
        }
        
        public DiseaseObjectOp.SDiseaseRecord.V_DiseaseRecord[] getDisRecordPageExtend(string recordName_, int deptID_, string earNumber_, string styNumber_, System.Nullable<System.DateTime> beginTime_, System.Nullable<System.DateTime> endTime_, string pigType_, System.Nullable<int> objType_, int pageSize_, int pageIndex_) {
            return base.Channel.getDisRecordPageExtend(recordName_, deptID_, earNumber_, styNumber_, beginTime_, endTime_, pigType_, objType_, pageSize_, pageIndex_);
        }
        
        public DiseaseObjectOp.SDiseaseRecord.V_DiseaseDetail[] getDisRecordDetail(int RecordID) {
            return base.Channel.getDisRecordDetail(RecordID);
        }
        
        public DiseaseObjectOp.SDiseaseRecord.DB_DiseaseRecord getDisRecord(int id) {
            return base.Channel.getDisRecord(id);
        }
        
        public int[] insertDisRecord(DiseaseObjectOp.SDiseaseRecord.DB_DiseaseRecord DiseaseRecord, DiseaseObjectOp.SDiseaseRecord.DB_DiseaseDetail[] DiseaseDetail) {
            return base.Channel.insertDisRecord(DiseaseRecord, DiseaseDetail);
        }
        
        public void deleteDisRecord(string ids) {
            base.Channel.deleteDisRecord(ids);
        }
        
        public void deleteDisDetail(string ids) {
            base.Channel.deleteDisDetail(ids);
        }
        
        public void updateDisRecord(DiseaseObjectOp.SDiseaseRecord.DB_DiseaseRecord DiseaseRecord, DiseaseObjectOp.SDiseaseRecord.DB_DiseaseDetail[] DiseaseDetail) {
            base.Channel.updateDisRecord(DiseaseRecord, DiseaseDetail);
        }
        
        public bool updateDisDetail(DiseaseObjectOp.SDiseaseRecord.DB_DiseaseDetail DiseaseDetail) {
            return base.Channel.updateDisDetail(DiseaseDetail);
        }
    }
}
