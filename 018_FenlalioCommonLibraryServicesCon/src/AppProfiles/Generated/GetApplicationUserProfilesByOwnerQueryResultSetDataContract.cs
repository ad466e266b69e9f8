/*
 * Defines one row returned by the owner-based user profile query as a data contract: description,
 * owner type and code, id, and a BU flag with its name and id. Every member is IsRequired, so
 * DataContractSerializer rejects input that omits any of them. The generated class holds the
 * fields and properties. The public class only names the contract on the wire and re-declares the
 * attributes that are not inherited.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated
{
    /// <summary>
    /// The class is marked both [Serializable] and [DataContract]. DataContractSerializer follows
    /// the DataMember properties, while field-based formatters use the fields and skip the
    /// [NonSerialized] one.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.vendor.example/commonlibrary/AppProfiles")]
    public class GetApplicationUserProfilesByOwnerQueryResultSetDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        private string _description;
        private ApplicationProfileOwnerTypeDataContract _ownerType;
        private string _ownerCode;
        private long _id;
        private bool _isFromBU;
        private string _relatedBU;
        private long _relatedBUId;
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired checks that the element is present, not that it has a value, so a null string
        /// still passes as a nil element.
        /// </summary>
        [DataMember(IsRequired=true)]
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
        
        [DataMember(IsRequired=true)]
        public ApplicationProfileOwnerTypeDataContract OwnerType
        {
            get
            {
                return this._ownerType;
            }
            set
            {
                this._ownerType = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public string OwnerCode
        {
            get
            {
                return this._ownerCode;
            }
            set
            {
                this._ownerCode = value;
            }
        }
        
        /// <summary>
        /// No Order is set, so DataContractSerializer writes these members alphabetically, not in
        /// the order they are declared here.
        /// </summary>
        [DataMember(IsRequired=true)]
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
        
        [DataMember(IsRequired=true)]
        public bool IsFromBU
        {
            get
            {
                return this._isFromBU;
            }
            set
            {
                this._isFromBU = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public string RelatedBU
        {
            get
            {
                return this._relatedBU;
            }
            set
            {
                this._relatedBU = value;
            }
        }
        
        [DataMember(IsRequired=true)]
        public long RelatedBUId
        {
            get
            {
                return this._relatedBUId;
            }
            set
            {
                this._relatedBUId = value;
            }
        }

        public ExtensionDataObject ExtensionData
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

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// SerializableAttribute and DataContractAttribute are not inherited, so the derived class
    /// declares both again. The Name given here replaces the class name in the serialized contract.
    /// </summary>
    [Serializable]
    [DataContract(Name="GetApplicationUserProfilesByOwnerQueryResultSet", Namespace="http://www.vendor.example/commonlibrary/AppProfiles")]
    public class GetApplicationUserProfilesByOwnerQueryResultSetDataContract : Generated.GetApplicationUserProfilesByOwnerQueryResultSetDataContractGenerated
    {
    }
}
