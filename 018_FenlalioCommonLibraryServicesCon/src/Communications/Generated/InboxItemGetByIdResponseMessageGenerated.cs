/*
 * Carries the answer to a lookup of one inbox item: QueryResult holds a single
 * InboxItemDataContract. InboxItemGetByIdResponseMessage derives from
 * InboxItemGetByIdResponseMessageGenerated and adds only a public parameterless constructor,
 * unlike the request types, which need a caller or request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InboxItemGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned; neither constructor creates an item, so a fresh response carries no
        /// result.
        /// </summary>
        private InboxItemDataContract _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public InboxItemDataContract QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// The same extension-data bag as on the request; unrecognised elements can be kept here so
        /// they are not lost when the object is serialized again.
        /// </summary>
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
        
        /// <summary>
        /// Public and parameterless, so service code can create an empty response and fill
        /// QueryResult afterwards.
        /// </summary>
        public InboxItemGetByIdResponseMessageGenerated()
        : 
                base()
        {
        }
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InboxItemGetByIdResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemGetByIdResponseMessageGenerated
    {
        
        public InboxItemGetByIdResponseMessage()
        : 
                base()
        {
        }
    }
}
