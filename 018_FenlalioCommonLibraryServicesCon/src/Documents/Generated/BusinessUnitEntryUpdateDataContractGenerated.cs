/*
 * Carries a business unit entry update for DataContractSerializer: an optional Identifier,
 * UniqueIdentifier, Name and Description, plus the required Id and VersionNumber. Each property
 * only reads or writes its own backing field, so any value, null included, passes through
 * unchecked.
 */
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated {
    
    
    /// <summary>
    /// With no Name given, the contract name defaults to the class name. With no Order on any
    /// member, the serializer writes these members in ordinal alphabetical order, after any members
    /// of the base contract: Description, Id, Identifier, Name, UniqueIdentifier, VersionNumber.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Documents")]
    public class BusinessUnitEntryUpdateDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject {
        
        /// <summary>
        /// Nullable, so an entry can be sent with no Identifier at all. Id below, by contrast,
        /// always holds a number and is 0 when never set.
        /// </summary>
        private System.Nullable<long> _identifier;
        
        private string _uniqueIdentifier;
        
        private string _name;
        
        private string _description;
        
        private long _id;
        
        private int _versionNumber;
        
        /// <summary>
        /// Excluded from the formatter serialization that [Serializable] enables.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> Identifier {
            get {
                return this._identifier;
            }
            set {
                this._identifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UniqueIdentifier {
            get {
                return this._uniqueIdentifier;
            }
            set {
                this._uniqueIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return this._description;
            }
            set {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Required, so if a message lacks Id or VersionNumber, DataContractSerializer throws while
        /// reading it rather than leaving the value at 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return this._versionNumber;
            }
            set {
                this._versionNumber = value;
            }
        }

        /// <summary>
        /// Holds elements the serializer read but did not recognize, so that they are written back
        /// out when the object is serialized again.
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
