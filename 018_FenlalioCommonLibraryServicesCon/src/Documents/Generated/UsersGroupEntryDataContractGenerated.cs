/*
 * Generated read-side data contract for a users group entry in the Documents XML namespace. It has
 * the same five members as the create contract and no VersionNumber. UsersGroupEntryDataContract
 * derives from it and supplies the wire name UsersGroupEntry. Each property is a plain field
 * pass-through, and only Id must be present for a payload to deserialize.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Without Order values the wire order is ordinal by name within this class: Description, Id,
    /// Identifier, Name, UniqueIdentifier.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.contracts.example/commonlibrary/Documents")]
    public class UsersGroupEntryDataContractGenerated : EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Identifier is a nullable long, separate from the required Id. An omitted element leaves
        /// it null, and a null value goes out as a nil element.
        /// </summary>
        private System.Nullable<long> _identifier;
        
        private string _uniqueIdentifier;
        
        private string _name;
        
        private string _description;
        
        private long _id;
        
        /// <summary>
        /// Holds unmatched incoming elements for IExtensibleDataObject. It is marked NonSerialized
        /// so that [Serializable]-based formatters skip it.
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
        /// Required: the DataContractSerializer throws a SerializationException when the element is
        /// absent. The value itself is not range-checked, so 0 or negative numbers pass.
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
        /// The getter and setter are used by the serializer to round-trip elements from newer
        /// contract versions. Clearing the value loses them on the next write.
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
