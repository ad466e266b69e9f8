namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.Linq;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// MessageContract for GetSentencesByLanguageCode Service.
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetSentencesByLanguageCode", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetSentencesByLanguageCode)]
    public partial class GetSentencesByLanguageCodeRequestMessage : Generated.GetSentencesByLanguageCodeRequestMessageGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetSentencesByLanguageCodeRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetSentencesByLanguageCodeRequestMessage() : base()
        {
            // Also protected, so even this public subclass cannot be created empty from outside
            // derived types. Callers must supply caller data or request info.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetSentencesByLanguageCodeRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetSentencesByLanguageCodeRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // Adds no work to the Generated constructor. Header data comes from reqCaller;
            // LanguageCode and LastExportDate must be set afterwards.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetSentencesByLanguageCodeRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetSentencesByLanguageCodeRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Passes reqInfo through unchanged. The body members are not taken from it and have to
            // be assigned separately.
            return;
        }
    }
}
