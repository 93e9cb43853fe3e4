#pragma warning disable 1591

namespace DiseaseObjectOp.SDiseaseRecord {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SDiseaseRecord.ISDiseaseRecord")]
    public interface ISDiseaseRecord {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDiseaseRecord/getDisRecordCount", ReplyAction="http://tempuri.org/ISDiseaseRecord/getDisRecordCountResponse")]
        int getDisRecordCount(string RecordName, int DeptID, string PigEarNumber, string PigTyp, System.Nullable<System.DateTime> STime, System.Nullable<System.DateTime> ETime, System.Nullable<int> PigStyID, System.Nullable<int> ObjType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDiseaseRecord/getDisRecordPage", ReplyAction="http://tempuri.org/ISDiseaseRecord/getDisRecordPageResponse")]
        DiseaseObjectOp.SDiseaseRecord.V_DiseaseRecord[] getDisRecordPage(string RecordName, int DeptID, string PigEarNumber, string PigTyp, System.Nullable<System.DateTime> STime, System.Nullable<System.DateTime> ETime, System.Nullable<int> PigStyID, System.Nullable<int> ObjType, int pageSize, int index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDiseaseRecord/getDisRecordCountExtend", ReplyAction="http://tempuri.org/ISDiseaseRecord/getDisRecordCountExtendResponse")]
        int getDisRecordCountExtend(string recordName_, int deptID_, string earNumber_, string styNumber_, System.Nullable<System.DateTime> beginTime_, System.Nullable<System.DateTime> endTime_, string pigType_, System.Nullable<int> objType_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDiseaseRecord/getDisRecordPageExtend", ReplyAction="http://tempuri.org/ISDiseaseRecord/getDisRecordPageExtendResponse")]
        DiseaseObjectOp.SDiseaseRecord.V_DiseaseRecord[] getDisRecordPageExtend(string recordName_, int deptID_, string earNumber_, string styNumber_, System.Nullable<System.DateTime> beginTime_, System.Nullable<System.DateTime> endTime_, string pigType_, System.Nullable<int> objType_, int pageSize_, int pageIndex_);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDiseaseRecord/getDisRecordDetail", ReplyAction="http://tempuri.org/ISDiseaseRecord/getDisRecordDetailResponse")]
        DiseaseObjectOp.SDiseaseRecord.V_DiseaseDetail[] getDisRecordDetail(int RecordID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDiseaseRecord/getDisRecord", ReplyAction="http://tempuri.org/ISDiseaseRecord/getDisRecordResponse")]
        DiseaseObjectOp.SDiseaseRecord.DB_DiseaseRecord getDisRecord(int id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDiseaseRecord/insertDisRecord", ReplyAction="http://tempuri.org/ISDiseaseRecord/insertDisRecordResponse")]
        int[] insertDisRecord(DiseaseObjectOp.SDiseaseRecord.DB_DiseaseRecord DiseaseRecord, DiseaseObjectOp.SDiseaseRecord.DB_DiseaseDetail[] DiseaseDetail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDiseaseRecord/deleteDisRecord", ReplyAction="http://tempuri.org/ISDiseaseRecord/deleteDisRecordResponse")]
        void deleteDisRecord(string ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDiseaseRecord/deleteDisDetail", ReplyAction="http://tempuri.org/ISDiseaseRecord/deleteDisDetailResponse")]
        void deleteDisDetail(string ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDiseaseRecord/updateDisRecord", ReplyAction="http://tempuri.org/ISDiseaseRecord/updateDisRecordResponse")]
        void updateDisRecord(DiseaseObjectOp.SDiseaseRecord.DB_DiseaseRecord DiseaseRecord, DiseaseObjectOp.SDiseaseRecord.DB_DiseaseDetail[] DiseaseDetail);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISDiseaseRecord/updateDisDetail", ReplyAction="http://tempuri.org/ISDiseaseRecord/updateDisDetailResponse")]
        bool updateDisDetail(DiseaseObjectOp.SDiseaseRecord.DB_DiseaseDetail DiseaseDetail);
    }
}
