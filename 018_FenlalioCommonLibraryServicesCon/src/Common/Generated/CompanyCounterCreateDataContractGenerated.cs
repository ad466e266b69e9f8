#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated {
    /// <summary>
    /// Create a new Company Counter
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [System.SerializableAttribute()]
    public class CompanyCounterCreateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Excluded from binary serialization because the object is only meaningful to the data
        /// contract serializer; it holds members sent by a newer peer so they survive a
        /// read-modify-write round trip.
        /// </summary>
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Marked IsRequired, so a message missing this member fails to deserialize rather than
        /// arriving as null; an explicit null value still passes.
        /// </summary>
        private string _companyCodeField;
        
        private CounterTypeDataContract _counterTypeField;
        
        /// <summary>
        /// An int, so a missing value on the sender side serializes as 0, and IsRequired cannot
        /// tell "not set" from zero.
        /// </summary>
        private int _counterValueField;
        
        /// <summary>
        /// Nullable and not required, so omitting it deserializes as null rather than
        /// DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _lastUpdateDateField;
        
        /// <summary>
        /// Required even on create, so callers must send a value; the default 0 satisfies the
        /// contract.
        /// </summary>
        private long _idField;
        
        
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
        /// Gets or sets the ExtensionData.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            // Returns whatever unknown members the serializer captured; null when the message had
            // none.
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
