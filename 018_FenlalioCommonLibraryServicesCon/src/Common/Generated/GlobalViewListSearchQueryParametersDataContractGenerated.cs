/*
 * Holds the filter for a list search: an object type, a company code, an optional user code and a
 * collection of object ids. All four are plain read/write properties with no validation.
 * GlobalViewListSearchRequestMessageGenerated carries this data as its QueryParameters body,
 * through the GlobalViewListSearchQueryParametersDataContract subclass.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated{
    using System;
    using System.Runtime.Serialization;
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    [global::System.SerializableAttribute()]
    public class GlobalViewListSearchQueryParametersDataContractGenerated : Fenlalio.CommonLibrary.SOA.EntityDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Skipped by [Serializable] formatters; extension data travels only with data-contract
        /// serialization.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewObjectTypeDataContract _objectType;
        
        private string _companyCode;
        
        private string _userCode;
        
        private Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord _objectIds;
        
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
        /// Unlike in GlobalViewDataContractGenerated, UserCode is optional here. A missing element
        /// leaves it null, and this type does not treat null specially.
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
        /// Required element that holds the id collection. An empty collection still satisfies
        /// IsRequired, because only the element's presence is checked.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord ObjectIds
        {
            get
            {
                return this._objectIds;
            }
            set
            {
                this._objectIds = value;
            }
        }
    }
}
