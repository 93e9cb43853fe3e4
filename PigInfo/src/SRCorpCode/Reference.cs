/*
 * WCF client proxy for a corporation-code service. ISCorpCode declares two operations: GetCorpID
 * maps a department ID to a string corp ID, and getCorpCodeTable returns a DataSet for a corp ID
 * plus a sqlWhere string. SCorpCodeClient inherits ClientBase and forwards each call unchanged to
 * base.Channel, so it adds no checks or conversions of its own. Its constructors only choose how
 * the channel is configured.
 */
#pragma warning disable 1591

namespace PigInfo.SRCorpCode {
    using System;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="SRCorpCode.ISCorpCode")]
    public interface ISCorpCode {
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCorpCode/GetCorpID", ReplyAction="http://tempuri.org/ISCorpCode/GetCorpIDResponse")]
        string GetCorpID(int deptID);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ISCorpCode/getCorpCodeTable", ReplyAction="http://tempuri.org/ISCorpCode/getCorpCodeTableResponse")]
        System.Data.DataSet getCorpCodeTable(string corpID, string sqlWhere);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SCorpCodeClient : System.ServiceModel.ClientBase<ISCorpCode>, ISCorpCode {
        
        /// <summary>
        /// Leaves endpoint lookup to ClientBase, which reads the client endpoint for this contract
        /// from the application configuration.
        /// </summary>
        public SCorpCodeClient() {
        }
        
        public SCorpCodeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SCorpCodeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SCorpCodeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SCorpCodeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string GetCorpID(int deptID) {
            return base.Channel.GetCorpID(deptID);
        }
        
        /// <summary>
        /// The sqlWhere text goes to the service exactly as given.
        /// </summary>
        public System.Data.DataSet getCorpCodeTable(string corpID, string sqlWhere) {
            return base.Channel.getCorpCodeTable(corpID, sqlWhere);
        }
    }
}

#pragma warning restore 1591
