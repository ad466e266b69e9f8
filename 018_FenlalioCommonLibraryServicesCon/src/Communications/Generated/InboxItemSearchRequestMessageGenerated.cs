/*
 * Carries an inbox-item search request as a WCF message contract whose single body part is an
 * InboxItemSearchQueryParametersDataContract. InboxItemSearchRequestMessage derives from
 * InboxItemSearchRequestMessageGenerated and only forwards its constructors. None of the
 * constructors sets QueryParameters, so callers build the message with a caller object or request
 * info and then assign the parameters. InboxItemSearchResponseMessage carries the answer.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InboxItemSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned; no constructor creates a default parameter object.
        /// </summary>
        private InboxItemSearchQueryParametersDataContract _queryParameters;
        
        /// <summary>
        /// Excluded from formatter serialization; reached only through ExtensionData.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so a search request cannot be created from outside the hierarchy without a
        /// caller or request info.
        /// </summary>
        protected InboxItemSearchRequestMessageGenerated()
        : 
                base()
        {
        }
        
        /// <summary>
        /// Hands reqCaller to RequestMessageDataContract unchanged.
        /// </summary>
        public InboxItemSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
        : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Hands reqInfo to RequestMessageDataContract unchanged.
        /// </summary>
        public InboxItemSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
        : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Paging, state filter, ordering and the audit flag all travel inside this one object
        /// rather than as separate body parts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public InboxItemSearchQueryParametersDataContract QueryParameters
        {
            get
            {
                return this._queryParameters;
            }
            set
            {
                this._queryParameters = value;
            }
        }
        
        /// <summary>
        /// Backs IExtensibleDataObject for the message; nothing here inspects the stored data.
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
    }
}
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InboxItemSearchRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.InboxItemSearchRequestMessageGenerated
    {
        
        protected InboxItemSearchRequestMessage()
        : 
                base()
        {
        }
        
        public InboxItemSearchRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
        : 
                base(reqCaller)
        {
        }
        
        public InboxItemSearchRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
        : 
                base(reqInfo)
        {
        }
    }
}
