#pragma warning disable 1591

namespace PigInfo.SPigPaling {
    using System;
    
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
    

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="SPigPaling.ISPigPaling")]
    public interface ISPigPaling {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/getCmb", ReplyAction="http://tempuri.org/ISPigPaling/getCmbResponse")]
        PigInfo.SPigPaling.CmbClass[] getCmb(int deptID, int pigStyID, string name);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISPigPaling/GetLastPigInventoryDate", ReplyAction="http://tempuri.org/ISPigPaling/GetLastPigInventoryDateResponse")]
        System.Data.DataSet GetLastPigInventoryDate(int DeptID);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SPigPalingClient : System.ServiceModel.ClientBase<ISPigPaling>, ISPigPaling {
        
        public SPigPalingClient() {
        }
        
        public SPigPalingClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SPigPalingClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigPalingClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigPalingClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public CmbClass[] getCmb(int deptID, int pigStyID, string name) {
            return base.Channel.getCmb(deptID, pigStyID, name);
        }
        
        public System.Data.DataSet GetLastPigInventoryDate(int DeptID) {
            return base.Channel.GetLastPigInventoryDate(DeptID);
        }
    }
}

#pragma warning restore 1591
