/*
 * Generated data contract for creating a users group entry, carried in the Documents XML
 * namespace. The properties store and return values with no checks, so any validation must happen
 * before serialization or after deserialization. The hand-written
 * UsersGroupEntryCreateDataContract derives from this class and gives it the wire name
 * UsersGroupEntryCreate. UsersGroupEntryCUDListDataContract then uses that subclass as its create
 * type. Its members match UsersGroupEntryDataContractGenerated one for one, and the update variant
 * adds VersionNumber on top.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// No member sets an Order, so the DataContractSerializer writes this class's members in
    /// ordinal name order: Description, Id, Identifier, Name, UniqueIdentifier.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Documents")]
    public class UsersGroupEntryCreateDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Nullable, so a payload that omits Identifier deserializes to null rather than 0, and a
        /// null value is written as a nil element.
        /// </summary>
        private System.Nullable<long> _identifier;
        
        private string _uniqueIdentifier;
        
        private string _name;
        
        private string _description;
        
        private long _id;
        
        /// <summary>
        /// Kept out of [Serializable]-style formatter output. It only holds elements the
        /// DataContractSerializer read but could not match to a member.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// Optional, like the other string members here: a missing element leaves the property at
        /// its default instead of failing the read.
        /// </summary>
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
        /// Id is the only required member, so a create payload without an Id element fails
        /// deserialization with a SerializationException. An Id never assigned is still sent as 0.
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
        /// Implements IExtensibleDataObject. Unknown elements stored here are written back when
        /// this same instance is serialized again, and replacing the value drops them.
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
