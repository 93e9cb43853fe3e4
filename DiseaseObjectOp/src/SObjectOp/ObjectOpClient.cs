#pragma warning disable 1591

namespace DiseaseObjectOp.SObjectOp {
    using System;
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ObjectOpClient : System.ServiceModel.ClientBase<IObjectOp>, IObjectOp {
        
        public ObjectOpClient() {
        }
        
        public ObjectOpClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ObjectOpClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ObjectOpClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ObjectOpClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void DoWork() {
            base.Channel.DoWork();
        }
        
        public int GetObjectListCount(int DeptID, int ObjectType, string ObjSubType, string ObjName, string ObjDescribe, string ObjResults, string ObjRemark) {
            return base.Channel.GetObjectListCount(DeptID, ObjectType, ObjSubType, ObjName, ObjDescribe, ObjResults, ObjRemark);
        }
        
        public DB_DiseaseObject[] GetObjectListByPage(int DeptID, int ObjectType, string ObjSubType, string ObjName, string ObjDescribe, string ObjResults, string ObjRemark, int PageSize, int Index) {
            return base.Channel.GetObjectListByPage(DeptID, ObjectType, ObjSubType, ObjName, ObjDescribe, ObjResults, ObjRemark, PageSize, Index);
        }
        
        public DB_DiseaseObject GetObjectByID(int ID) {
            return base.Channel.GetObjectByID(ID);
        }
        
        public string InsertObject(DB_DiseaseObject item) {
            return base.Channel.InsertObject(item);
        }
        
        public string InsertObjectList(DB_DiseaseObject[] list) {
            return base.Channel.InsertObjectList(list);
        }
        
        public string UpdateObject(DB_DiseaseObject item) {
            return base.Channel.UpdateObject(item);
        }
        
        public string UpdateObjectList(DB_DiseaseObject[] list) {
            return base.Channel.UpdateObjectList(list);
        }
        
        public string DeleteObject(int ID) {
            return base.Channel.DeleteObject(ID);
        }
        
        public string DeleteObjectList(string IDs) {
            return base.Channel.DeleteObjectList(IDs);
        }
    }
}

#pragma warning restore 1591
