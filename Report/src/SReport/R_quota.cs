/*
 * Holds one quota row for the client: a nullable ID, a name, a type and three nullable decimal
 * counts, exchanged as a data contract in which every member is optional, so a missing element
 * just leaves its field null. The properties share one pattern: the setter ignores a value equal
 * to the current one and otherwise stores it and calls RaisePropertyChanged with the property name
 * as a string literal. Unknown incoming members are kept in ExtensionData so they are written back
 * out when the object is sent again.
 */
namespace Report.SReport {
    using System.Runtime.Serialization;
    using System;

    /// <summary>
    /// Represents the entity object 'R_quota'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="R_quota", Namespace="http://schemas.datacontract.org/2004/07/PigService.Models.Entities")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.SerializableAttribute()]
    public partial class R_quota : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// ID is nullable, so a row without an identifier deserializes as null rather than 0; code
        /// reading ID must check HasValue before using Value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nameField;
        
        /// <summary>
        /// The three counts are stored side by side with no shared logic; none is derived from
        /// another in this class.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> reportCount1Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> reportCount2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> reportCount3Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string typeField;
        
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
        public System.Nullable<int> ID {
            get {
                return this.IDField;
            }
            set {
                // Nullable int equality treats null as equal only to null, so setting null over
                // null raises nothing, and neither does setting 3 over 3.
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                // The name and type setters test reference identity rather than text, so a new
                // string instance with the same text still raises PropertyChanged.
                if ((object.ReferenceEquals(this.nameField, value) != true)) {
                    this.nameField = value;
                    this.RaisePropertyChanged("name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> reportCount1 {
            get {
                return this.reportCount1Field;
            }
            set {
                if ((this.reportCount1Field.Equals(value) != true)) {
                    this.reportCount1Field = value;
                    // The literal must match the property name exactly; renaming the property
                    // without the string would notify listeners of a name no binding watches.
                    this.RaisePropertyChanged("reportCount1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> reportCount2 {
            get {
                return this.reportCount2Field;
            }
            set {
                if ((this.reportCount2Field.Equals(value) != true)) {
                    this.reportCount2Field = value;
                    this.RaisePropertyChanged("reportCount2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> reportCount3 {
            get {
                return this.reportCount3Field;
            }
            set {
                if ((this.reportCount3Field.Equals(value) != true)) {
                    this.reportCount3Field = value;
                    this.RaisePropertyChanged("reportCount3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                if ((object.ReferenceEquals(this.typeField, value) != true)) {
                    this.typeField = value;
                    this.RaisePropertyChanged("type");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is read into a local once so the null test and the call use the same
            // delegate even if subscriptions change in between.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
			{
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
