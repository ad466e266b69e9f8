/*
 * Carries the result of an inbox-item search. QueryResult is a CustomListDataContract of
 * InboxItemManagementConsoleDataContract, the compact summary type, not the full
 * InboxItemDataContract used by the get-by-id response. InboxItemSearchResponseMessage adds only a
 * public parameterless constructor that chains to InboxItemSearchResponseMessageGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InboxItemSearchResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned; nothing here creates an empty list, so callers must tell "no list"
        /// apart from "empty list".
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<InboxItemManagementConsoleDataContract> _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Each entry holds only the six summary fields, so callers needing content or addresses
        /// must fetch the item by its Id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<InboxItemManagementConsoleDataContract> QueryResult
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
        /// Holds any unrecognised body content so it can be sent on again.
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
        /// Public and parameterless; QueryResult is set afterwards.
        /// </summary>
        public InboxItemSearchResponseMessageGenerated()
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
    public partial class InboxItemSearchResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemSearchResponseMessageGenerated
    {
        
        public InboxItemSearchResponseMessage()
        : 
                base()
        {
        }
    }
}
