#pragma warning disable 1591

namespace DiseaseObjectOp.SObjectOp {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SObjectOp.IObjectOp")]
    public interface IObjectOp {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObjectOp/DoWork", ReplyAction="http://tempuri.org/IObjectOp/DoWorkResponse")]
        void DoWork();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObjectOp/GetObjectListCount", ReplyAction="http://tempuri.org/IObjectOp/GetObjectListCountResponse")]
        int GetObjectListCount(int DeptID, int ObjectType, string ObjSubType, string ObjName, string ObjDescribe, string ObjResults, string ObjRemark);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObjectOp/GetObjectListByPage", ReplyAction="http://tempuri.org/IObjectOp/GetObjectListByPageResponse")]
        DiseaseObjectOp.SObjectOp.DB_DiseaseObject[] GetObjectListByPage(int DeptID, int ObjectType, string ObjSubType, string ObjName, string ObjDescribe, string ObjResults, string ObjRemark, int PageSize, int Index);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObjectOp/GetObjectByID", ReplyAction="http://tempuri.org/IObjectOp/GetObjectByIDResponse")]
        DiseaseObjectOp.SObjectOp.DB_DiseaseObject GetObjectByID(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObjectOp/InsertObject", ReplyAction="http://tempuri.org/IObjectOp/InsertObjectResponse")]
        string InsertObject(DiseaseObjectOp.SObjectOp.DB_DiseaseObject item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObjectOp/InsertObjectList", ReplyAction="http://tempuri.org/IObjectOp/InsertObjectListResponse")]
        string InsertObjectList(DiseaseObjectOp.SObjectOp.DB_DiseaseObject[] list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObjectOp/UpdateObject", ReplyAction="http://tempuri.org/IObjectOp/UpdateObjectResponse")]
        string UpdateObject(DiseaseObjectOp.SObjectOp.DB_DiseaseObject item);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObjectOp/UpdateObjectList", ReplyAction="http://tempuri.org/IObjectOp/UpdateObjectListResponse")]
        string UpdateObjectList(DiseaseObjectOp.SObjectOp.DB_DiseaseObject[] list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObjectOp/DeleteObject", ReplyAction="http://tempuri.org/IObjectOp/DeleteObjectResponse")]
        string DeleteObject(int ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IObjectOp/DeleteObjectList", ReplyAction="http://tempuri.org/IObjectOp/DeleteObjectListResponse")]
        string DeleteObjectList(string IDs);
    }
}
