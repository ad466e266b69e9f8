/*
 * Wraps single-object search parameters into a service message. Its one body member,
 * QueryParameters, holds a GlobalViewSearchQueryParametersDataContract. The three constructors
 * only pass through to RequestMessageDataContract, taking nothing, an IRequestCaller or a
 * RequestMessageInfo.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common.Generated{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GlobalViewSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchQueryParametersDataContract _queryParameters;
        
        /// <summary>
        /// Protected, so only subclasses such as GlobalViewSearchRequestMessage can build an
        /// instance without a caller or request info.
        /// </summary>
        protected GlobalViewSearchRequestMessageGenerated() : 
                base()
        {
        }
        
        public GlobalViewSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GlobalViewSearchRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Has no header or body attribute, so the message-contract serializer does not write it.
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
        /// None of the constructors sets this, so it stays null until assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.GlobalViewSearchQueryParametersDataContract QueryParameters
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
