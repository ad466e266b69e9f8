/*
 * Defines the request for the fallback-id lookup, with a single QueryParameters data contract as
 * its only body member. Callers construct it with an IRequestCaller or a RequestMessageInfo, each
 * passed to the base request class unchanged, and then assign QueryParameters. The protected
 * parameterless constructor serves subclasses only.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for MessageContract GetSentenceListByFallbackSentenceIdRequestMessageGenerated
    ///</summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetSentenceListByFallbackSentenceIdRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned. The id it contains is itself nullable, so a request can arrive with
        /// no parameters object at all, or with one that holds no id.
        /// </summary>
        private global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByFallbackSentenceIdQueryParametersDataContract _queryParameters;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        protected GetSentenceListByFallbackSentenceIdRequestMessageGenerated() :
                base()
        {
        }

        /// <summary>
        /// Forwards the caller to the base request class. This class keeps nothing from it.
        /// </summary>
        public GetSentenceListByFallbackSentenceIdRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public GetSentenceListByFallbackSentenceIdRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByFallbackSentenceIdQueryParametersDataContract QueryParameters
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

        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
