namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.Linq;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// MessageContract for GetSentenceValue Service.
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetSentenceValue", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetSentenceValue)]
    public partial class GetSentenceValueRequestMessage : Generated.GetSentenceValueRequestMessageGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetSentenceValueRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetSentenceValueRequestMessage() : base()
        {
            // Also protected here, so outside derived types this request needs caller data or
            // request info.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetSentenceValueRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetSentenceValueRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // No work beyond the Generated constructor. Code, SentenceType and LanguageCode are
            // assigned by the caller afterwards.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetSentenceValueRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetSentenceValueRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Passes reqInfo through. The body members still have to be set, or Code and
            // LanguageCode go out as null.
            return;
        }
    }
}
