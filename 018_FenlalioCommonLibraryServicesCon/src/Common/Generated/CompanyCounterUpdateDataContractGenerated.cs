#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// Update a new Company Counter
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.SerializableAttribute()]
    public class CompanyCounterUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Not serialized by the binary formatter; preserves unknown members across versions.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _companyCodeField;
        
        /// <summary>
        /// Required like the other identifying fields, so the update must restate the counter type.
        /// </summary>
        private CounterTypeDataContract _counterTypeField;
        
        /// <summary>
        /// Sent as 0 when unset, so an update that forgets it writes zero rather than leaving the
        /// value alone.
        /// </summary>
        private int _counterValueField;
        
        /// <summary>
        /// Optional; a null here means no date is supplied with the update.
        /// </summary>
        private System.Nullable<System.DateTime> _lastUpdateDateField;
        
        private long _idField;
        
        /// <summary>
        /// The only member absent from the create and read contracts. Required, and being an int it
        /// defaults to 0 when the caller does not copy it from the entity it read.
        /// </summary>
        private int _versionNumberField;
        
        
        /// <summary>
        /// Gets or sets the Organization to which the Counter refers to.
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
        /// Gets or sets the number of updates that were done to this entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumberField;
            }
            set {
                // Callers should pass back the value they received so the count of prior updates
                // matches what they edited.
                this._versionNumberField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the ExtensionData.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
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
