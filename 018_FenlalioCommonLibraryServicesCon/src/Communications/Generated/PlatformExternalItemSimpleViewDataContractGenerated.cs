/*
 * Carries a compact view of one integration item across a WCF boundary. The base class keeps seven
 * values in private fields behind plain get/set properties with no checks, and an empty subclass
 * publishes them under the contract name PlatformExternalItemSimpleView. DataContractSerializer
 * writes only the DataMember properties. None sets Order, so after any base-class members they
 * travel in ordinal alphabetical order: ExternalIdentifier, Id, IntegrationName,
 * InternalIdentifier, OperationUniqueName, State, VersionNumber. Elements the contract does not
 * know are kept in ExtensionData and written back when the object is serialized again.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// No Name is given, so this contract is named after the class; the subclass below sets its own
    /// name while reusing these members and this namespace.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class PlatformExternalItemSimpleViewDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private long _id;
        
        private string _internalIdentifier;
        
        /// <summary>
        /// ExternalIdentifier is the only optional member of the seven: if its element is absent on
        /// read the field stays null, while a missing element for any other member makes
        /// deserialization throw.
        /// </summary>
        private string _externalIdentifier;
        
        private string _operationUniqueName;
        
        /// <summary>
        /// Required like the rest; the check is on the element being present, so a null State is
        /// written as a nil element and still passes.
        /// </summary>
        private IntegrationStateDataContract _state;
        
        private string _integrationName;
        
        private int _versionNumber;
        
        /// <summary>
        /// Skipped by the binary serialization that [Serializable] enables; DataContractSerializer
        /// fills it through IExtensibleDataObject, so unknown data survives only XML round-trips.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Required on a non-nullable long, so an unset Id is sent as 0 and cannot be told apart
        /// from a real 0 by the receiver.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string InternalIdentifier
        {
            get
            {
                return this._internalIdentifier;
            }
            set
            {
                this._internalIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string ExternalIdentifier
        {
            get
            {
                return this._externalIdentifier;
            }
            set
            {
                this._externalIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OperationUniqueName
        {
            get
            {
                return this._operationUniqueName;
            }
            set
            {
                this._operationUniqueName = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public IntegrationStateDataContract State
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string IntegrationName
        {
            get
            {
                return this._integrationName;
            }
            set
            {
                this._integrationName = value;
            }
        }
        
        /// <summary>
        /// Sent like any other int; this class does not compare or increment it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber
        {
            get
            {
                return this._versionNumber;
            }
            set
            {
                this._versionNumber = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using Fenlalio.CommonLibrary.SOA;
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;
    
    
    /// <summary>
    /// Adds no members; its Name makes the wire name PlatformExternalItemSimpleView instead of the
    /// class name, and the inherited members serialize in the base contract's namespace.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="PlatformExternalItemSimpleView", Namespace="http://www.alnedex.pt/commonlibrary/Communications")]
    [System.SerializableAttribute()]
    public class PlatformExternalItemSimpleViewDataContract : PlatformExternalItemSimpleViewDataContractGenerated
    {
    }
}
