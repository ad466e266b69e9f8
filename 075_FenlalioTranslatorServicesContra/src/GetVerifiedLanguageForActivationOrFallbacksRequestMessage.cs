namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.Linq;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// MessageContract for GetVerifiedLanguageForActivationOrFallbacks Service.
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetVerifiedLanguageForActivationOrFallbacks", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetVerifiedLanguageForActivationOrFallbacks)]
    public partial class GetVerifiedLanguageForActivationOrFallbacksRequestMessage : Generated.GetVerifiedLanguageForActivationOrFallbacksRequestMessageGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetVerifiedLanguageForActivationOrFallbacksRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetVerifiedLanguageForActivationOrFallbacksRequestMessage() : base()
        {
            // Also protected here, so this request cannot be created empty from outside derived
            // types.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetVerifiedLanguageForActivationOrFallbacksRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetVerifiedLanguageForActivationOrFallbacksRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // No work beyond the Generated constructor. LanguageCode has to be assigned after
            // construction, or it is sent as null.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetVerifiedLanguageForActivationOrFallbacksRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetVerifiedLanguageForActivationOrFallbacksRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Passes reqInfo through unchanged. The language code to verify still has to be set
            // separately.
            return;
        }
    }
}
