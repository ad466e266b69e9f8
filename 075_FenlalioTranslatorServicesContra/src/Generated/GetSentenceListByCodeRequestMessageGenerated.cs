/*
 * Defines the request message for the by-code lookup. Every search input travels inside one
 * QueryParameters data contract instead of separate body members. Construction goes through the
 * IRequestCaller or RequestMessageInfo overload, whose argument passes straight to the base
 * request class, and the caller then sets QueryParameters.
 */
namespace Fenlalio.Translator.Services.Contracts.Core.Generated
{
    
    
    /// <summary>
    ///Auto-generated data contract for MessageContract GetSentenceListByCodeRequestMessageGenerated
    ///</summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class GetSentenceListByCodeRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Typed as the subclass of the parameters contract, so that subclass's data contract name
        /// and namespace are the ones the body uses. Null until assigned.
        /// </summary>
        private global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryParametersDataContract _queryParameters;
        
        [global::System.NonSerialized()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can reach it. The wrapper subclass chains to it.
        /// </summary>
        protected GetSentenceListByCodeRequestMessageGenerated() :
                base()
        {
        }

        public GetSentenceListByCodeRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        public GetSentenceListByCodeRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.Translator.Services.Contracts.Core.GetSentenceListByCodeQueryParametersDataContract QueryParameters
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
