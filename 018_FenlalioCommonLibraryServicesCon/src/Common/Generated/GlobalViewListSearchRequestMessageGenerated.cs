/*
 * Wraps list-search query parameters into a service message. The message-contract attribute maps
 * the class to a whole message, and its single body member, QueryParameters, carries a
 * GlobalViewListSearchQueryParametersDataContract. Construction goes through the base
 * RequestMessageDataContract, from an IRequestCaller or from a RequestMessageInfo.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GlobalViewListSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewListSearchQueryParametersDataContract _queryParameters;
        
        /// <summary>
        /// Protected, so code outside the hierarchy must use one of the public constructors.
        /// GlobalViewListSearchRequestMessage calls this from its own protected constructor.
        /// </summary>
        protected GlobalViewListSearchRequestMessageGenerated() : 
                base()
        {
        }
        
        public GlobalViewListSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GlobalViewListSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Carries no header or body attribute, so message-contract serialization does not write
        /// it.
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
        /// The constructors leave this null until a caller assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewListSearchQueryParametersDataContract QueryParameters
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
    }
}
