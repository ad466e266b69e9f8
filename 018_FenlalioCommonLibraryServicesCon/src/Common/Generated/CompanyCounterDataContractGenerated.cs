#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// Organization Id and Counter Type, along with a Counter Value and last update date.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.SerializableAttribute()]
    public class CompanyCounterDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Not serialized by the binary formatter; only the data contract serializer fills and
        /// writes it to preserve members this type does not declare.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required on the wire; a message without this element is rejected at deserialization.
        /// </summary>
        private string _companyCodeField;
        
        private CounterTypeDataContract _counterTypeField;
        
        /// <summary>
        /// Value type, so an unset counter travels as 0 and is indistinguishable from a real zero.
        /// </summary>
        private int _counterValueField;
        
        /// <summary>
        /// Nullable, so a counter never updated can be sent with no date instead of a default
        /// DateTime.
        /// </summary>
        private System.Nullable<System.DateTime> _lastUpdateDateField;
        
        /// <summary>
        /// Required; deserialization fails if the element is absent, but 0 is accepted.
        /// </summary>
        private long _idField;
        
        
        /// <summary>
        /// Gets or sets the Company to which the Counter refers to.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode {
            get {
                return this._companyCodeField;
            }
            set {
                this._companyCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Counter Type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public CounterTypeDataContract CounterType {
            get {
                return this._counterTypeField;
            }
            set {
                this._counterTypeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Counter Value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int CounterValue {
            get {
                return this._counterValueField;
            }
            set {
                this._counterValueField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the last update of the Counter Value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<System.DateTime> LastUpdateDate {
            get {
                return this._lastUpdateDateField;
            }
            set {
                this._lastUpdateDateField = value;
            }
        }
        
        
        /// <summary>
        /// Unique instance identifier.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._idField;
            }
            set {
                this._idField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ExtensionData.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Holds unrecognised members from a newer contract so they are written back unchanged.
            get {
                return this._extensionDataField;
            }
            set {
                this._extensionDataField = value;
            }
        }
    }
}
#pragma warning restore 1591
