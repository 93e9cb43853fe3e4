/*
 * Defines the BatchAddBreeder data contract, which carries one breeder record with its change
 * record, sty-move record and an insert type, and SPigClient, a WCF client proxy for the ISPig
 * service. Every SPigClient method forwards its arguments unchanged through ClientBase's Channel
 * and returns whatever the service returns, so the remote operation does all the work. A caller
 * either passes the breeder, change and sty-move records one pig at a time to insertPig or
 * insertPig_new, or wraps them in BatchAddBreeder items and sends the whole array to
 * importBreeders. The contract's property setters raise PropertyChanged only when the stored value
 * actually changes.
 */
#pragma warning disable 1591

namespace DiseaseObjectOp.SPig {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    
    /// <summary>
    /// The contract Name and Namespace must match the service's type, because
    /// DataContractSerializer matches data by these; if either is changed, the service's messages
    /// will no longer map onto this class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="BatchAddBreeder", Namespace="http://schemas.datacontract.org/2004/07/PigService")]
    public class BatchAddBreeder : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Holds members the service sent that this class does not declare, so they are sent back
        /// on the next call instead of being dropped. NonSerialized keeps it out of binary
        /// serialization, which the Serializable attribute would otherwise include it in.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary-serialized data that lacks this field still deserialize,
        /// leaving the field null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DB_Breeder breederInfoField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DB_Change changeInfoField;
        
        /// <summary>
        /// If the sender omits this member, it is left at 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int insertTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private DB_MoveSty moveStyInfoField;
        
        /// <summary>
        /// Browsable(false) hides this plumbing property from designers and property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DB_Breeder breederInfo {
            get {
                return this.breederInfoField;
            }
            set {
                // The setter compares references, not contents, so assigning a different instance
                // with equal data still raises PropertyChanged, while re-assigning the same
                // instance does not.
                if ((object.ReferenceEquals(this.breederInfoField, value) != true)) {
                    this.breederInfoField = value;
                    this.RaisePropertyChanged("breederInfo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DB_Change changeInfo {
            get {
                return this.changeInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.changeInfoField, value) != true)) {
                    this.changeInfoField = value;
                    this.RaisePropertyChanged("changeInfo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int insertType {
            get {
                return this.insertTypeField;
            }
            set {
                // An int is compared by value, so setting the current number again raises no
                // event.
                if ((this.insertTypeField.Equals(value) != true)) {
                    this.insertTypeField = value;
                    this.RaisePropertyChanged("insertType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DB_MoveSty moveStyInfo {
            get {
                return this.moveStyInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.moveStyInfoField, value) != true)) {
                    this.moveStyInfoField = value;
                    this.RaisePropertyChanged("moveStyInfo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// A thin proxy: it holds no state of its own beyond the channel and endpoint that ClientBase
    /// manages.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SPigClient : System.ServiceModel.ClientBase<ISPig>, ISPig {
        
        /// <summary>
        /// The endpoint for ISPig is read from the application's configuration file.
        /// </summary>
        public SPigClient() {
        }
        
        public SPigClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SPigClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SPigClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// The binding and address are given directly, so no configuration entry is needed.
        /// </summary>
        public SPigClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Each call goes through ClientBase's Channel. Communication errors and service faults
        /// reach the caller as exceptions, and a faulted client must be aborted and replaced before
        /// it can be used again.
        /// </summary>
        public DB_Breeder[] getBreeder(int deptID, string earNumbers) {
            return base.Channel.getBreeder(deptID, earNumbers);
        }
        
        public V_Breeder[] getBreeder_v(int deptID, string earNumbers) {
            return base.Channel.getBreeder_v(deptID, earNumbers);
        }
        
        public V_PigLog[] getPigLog(int deptID, string earNumbers) {
            return base.Channel.getPigLog(deptID, earNumbers);
        }
        
        /// <summary>
        /// The deptID and key are forwarded as they are; any filtering happens on the service.
        /// </summary>
        public CmbClass[] getPigCmb(int deptID, string key) {
            return base.Channel.getPigCmb(deptID, key);
        }
        
        public CmbClass[] getPigSex() {
            return base.Channel.getPigSex();
        }
        
        public CmbClass[] getPigVariety() {
            return base.Channel.getPigVariety();
        }
        
        public CmbClass[] getPigSource() {
            return base.Channel.getPigSource();
        }
        
        public CmbClass[] getPigInbreedDegree() {
            return base.Channel.getPigInbreedDegree();
        }
        
        public CmbClass[] getPigRating() {
            return base.Channel.getPigRating();
        }
        
        /// <summary>
        /// These _new overloads differ from the parameterless lookups only in passing deptID to the
        /// service.
        /// </summary>
        public CmbClass[] getPigVariety_new(int deptID) {
            return base.Channel.getPigVariety_new(deptID);
        }
        
        public CmbClass[] getPigSource_new(int deptID) {
            return base.Channel.getPigSource_new(deptID);
        }
        
        public CmbClass[] getPigInbreedDegree_new(int deptID) {
            return base.Channel.getPigInbreedDegree_new(deptID);
        }
        
        public CmbClass[] getPigRating_new(int deptID) {
            return base.Channel.getPigRating_new(deptID);
        }
        
        public CmbClass[] getPigIsOut() {
            return base.Channel.getPigIsOut();
        }
        
        public CmbClass[] getPigOnlineStatus() {
            return base.Channel.getPigOnlineStatus();
        }
        
        public CmbClass[] getPigSowStatus() {
            return base.Channel.getPigSowStatus();
        }
        
        public CmbClass[] getPigPriceType() {
            return base.Channel.getPigPriceType();
        }
        
        public CmbClass[] getPigCompany(int deptID) {
            return base.Channel.getPigCompany(deptID);
        }
        
        /// <summary>
        /// A null type is sent to the service as null rather than replaced with a default.
        /// </summary>
        public CmbClass[] getPigChangeType(System.Nullable<int> type) {
            return base.Channel.getPigChangeType(type);
        }
        
        public CmbClass[] getPigSty(int deptID, System.Nullable<int> pigClass, System.Nullable<int> sex, System.Nullable<int> breederStatus) {
            return base.Channel.getPigSty(deptID, pigClass, sex, breederStatus);
        }
        
        /// <summary>
        /// A void operation returns nothing; the only way a caller learns of a failure is through
        /// an exception.
        /// </summary>
        public void insertPig(int deptID, int userID, int insertType, DB_Breeder breeder, DB_Change change, DB_MoveSty moveSty) {
            base.Channel.insertPig(deptID, userID, insertType, breeder, change, moveSty);
        }
        
        /// <summary>
        /// Both ear numbers are sent as given, without any check on the client side.
        /// </summary>
        public void updatePigEarNumber(int deptID, string oldEar, string newEar) {
            base.Channel.updatePigEarNumber(deptID, oldEar, newEar);
        }
        
        public void insertPig_new(int deptID, int userID, int insertType, DB_Breeder breeder, DB_Change change, DB_MoveSty moveSty) {
            base.Channel.insertPig_new(deptID, userID, insertType, breeder, change, moveSty);
        }
        
        /// <summary>
        /// The whole array goes to the service in a single call, and the string that comes back is
        /// returned unchanged.
        /// </summary>
        public string importBreeders(BatchAddBreeder[] listBatchAddBreeder_) {
            return base.Channel.importBreeders(listBatchAddBreeder_);
        }
    }
}

#pragma warning restore 1591
