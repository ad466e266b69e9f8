/*
 * Generated data contract for updating a users group entry in the Documents XML namespace. It
 * repeats the create contract's five members and adds a required VersionNumber.
 * UsersGroupEntryUpdateDataContract derives from it with the wire name UsersGroupEntryUpdate, and
 * UsersGroupEntryCUDListDataContract uses that subclass as its update type. Identifier,
 * UniqueIdentifier, Name and Description stay optional, so a missing element in an update payload
 * leaves that property null rather than rejecting the message.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Ordinal member order on the wire is Description, Id, Identifier, Name, UniqueIdentifier,
    /// VersionNumber, because no Order is set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Documents")]
    public class UsersGroupEntryUpdateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so an omitted Identifier reads back as null, never 0.
        /// </summary>
        private System.Nullable<long> _identifier;
        
        private string _uniqueIdentifier;
        
        private string _name;
        
        private string _description;
        
        private long _id;
        
        private int _versionNumber;
        
        /// <summary>
        /// Not part of [Serializable]-style output. It carries elements the DataContractSerializer
        /// could not bind to any member here.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> Identifier
        {
            get
            {
                return this._identifier;
            }
            set
            {
                this._identifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UniqueIdentifier
        {
            get
            {
                return this._uniqueIdentifier;
            }
            set
            {
                this._uniqueIdentifier = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        
        /// <summary>
        /// Required: a payload missing Id fails deserialization. An unassigned Id is written as 0,
        /// so the caller must set it before sending.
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
        
        /// <summary>
        /// VersionNumber is the one member this contract has beyond
        /// UsersGroupEntryCreateDataContractGenerated. It is required, so an update payload without
        /// it is rejected when read. A value never assigned is sent as 0.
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
        
        /// <summary>
        /// Filled by the serializer through IExtensibleDataObject and written back out on
        /// re-serialization of the same instance.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
    }
}
