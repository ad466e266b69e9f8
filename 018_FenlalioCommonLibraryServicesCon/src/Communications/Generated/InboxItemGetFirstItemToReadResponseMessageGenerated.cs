/*
 * Carries the answer to a first-item-to-read request. Unlike the get-by-id response, QueryResult
 * is typed as a CustomListDataContract of InboxItemDataContract rather than as a single item.
 * InboxItemGetFirstItemToReadResponseMessage only adds a public parameterless constructor that
 * chains to InboxItemGetFirstItemToReadResponseMessageGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InboxItemGetFirstItemToReadResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned; the constructors create no list, so a fresh response has no result
        /// container at all.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<InboxItemDataContract> _queryResult;
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Nothing here fills the list, so readers should check QueryResult for null before walking
        /// it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<InboxItemDataContract> QueryResult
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
        /// Parameterless and public, so service code can create the response first and attach the
        /// list afterwards.
        /// </summary>
        public InboxItemGetFirstItemToReadResponseMessageGenerated()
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
    public partial class InboxItemGetFirstItemToReadResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemGetFirstItemToReadResponseMessageGenerated
    {
        
        public InboxItemGetFirstItemToReadResponseMessage()
        : 
                base()
        {
        }
    }
}
