namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.Linq;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// MessageContract for GetSentenceValueDataForCache Service.
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetSentenceValueDataForCache", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetSentenceValueDataForCache)]
    public partial class GetSentenceValueDataForCacheRequestMessage : Generated.GetSentenceValueDataForCacheRequestMessageGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetSentenceValueDataForCacheRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetSentenceValueDataForCacheRequestMessage() : base()
        {
            // Also protected in the subclass, so a range request cannot be created empty outside
            // derived types.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetSentenceValueDataForCacheRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetSentenceValueDataForCacheRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // Adds nothing beyond the Generated constructor. StartIdx, EndIdx and OrderParam are
            // left for the caller to set after construction.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetSentenceValueDataForCacheRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetSentenceValueDataForCacheRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Only header values come from reqInfo. A request built this way needs StartIdx,
            // EndIdx and OrderParam assigned again, or they go out as null.
            return;
        }
    }
}
