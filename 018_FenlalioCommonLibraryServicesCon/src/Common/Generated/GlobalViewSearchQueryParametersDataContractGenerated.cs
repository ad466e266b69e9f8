/*
 * Holds the filter for a single-object search: a required object type and company code, plus an
 * optional user code and an optional ObjectId. GlobalViewSearchRequestMessageGenerated sends it as
 * QueryParameters. Compared with the list-search parameters, one nullable id replaces the id
 * collection. The properties store values as given, with no checks.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated{
    using System;
    using System.Runtime.Serialization;
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
    public class GlobalViewSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Excluded from [Serializable] formatting; only data-contract round trips keep extension
        /// data.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewObjectTypeDataContract _objectType;
        
        private string _companyCode;
        
        private string _userCode;
        
        private System.Nullable<long> _objectId;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewObjectTypeDataContract ObjectType
        {
            get
            {
                return this._objectType;
            }
            set
            {
                this._objectType = value;
            }
        }
        
        /// <summary>
        /// Must appear in the message, but a nil element still reads as null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        
        /// <summary>
        /// Optional, so a missing element leaves null, whereas CompanyCode above must be present.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode
        {
            get
            {
                return this._userCode;
            }
            set
            {
                this._userCode = value;
            }
        }
        
        /// <summary>
        /// Nullable and optional: a missing element leaves null, which stays distinct from a sent
        /// id of 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public System.Nullable<long> ObjectId
        {
            get
            {
                return this._objectId;
            }
            set
            {
                this._objectId = value;
            }
        }
    }
}
