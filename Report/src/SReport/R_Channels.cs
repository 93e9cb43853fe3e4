/*
 * Carries one report row (a name, a nullable decimal result and a time string) between the service
 * and the client as a data contract in which every member is optional. Each setter stores a value
 * and raises PropertyChanged with the property's name only when the value differs from the one
 * held. Members the contract does not recognise are kept in ExtensionData, so a received object
 * can be sent back without losing them.
 */
namespace Report.SReport {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Represents the entity object 'R_Channels'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="R_Channels", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.SerializableAttribute()]
    public partial class R_Channels : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Marked NonSerialized, so unknown contract members are carried only through data contract
        /// round trips, not through the [Serializable] runtime path.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reportNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> reportResultField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string reportTimeField;
        
        /// <summary>
        /// Setting ExtensionData raises no change event, and the property is hidden from property
        /// grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string reportName {
            get {
                return this.reportNameField;
            }
            set {
                // Change is detected by reference, so assigning an equal string held in a
                // different instance still stores it and raises the event, while the same
                // instance, or null over null, does neither.
                if ((object.ReferenceEquals(this.reportNameField, value) != true)) {
                    this.reportNameField = value;
                    this.RaisePropertyChanged("reportName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> reportResult {
            get {
                return this.reportResultField;
            }
            set {
                // Nullable decimal equality compares values, so 2.0m over 2.00m counts as equal
                // and raises nothing, while null to 5m or 5m to null counts as a change.
                if ((this.reportResultField.Equals(value) != true)) {
                    this.reportResultField = value;
                    this.RaisePropertyChanged("reportResult");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string reportTime {
            get {
                return this.reportTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.reportTimeField, value) != true)) {
                    this.reportTimeField = value;
                    this.RaisePropertyChanged("reportTime");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first means a subscriber removed between the null check and the
            // call cannot leave the invocation with a null delegate.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
			{
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
