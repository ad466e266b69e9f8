namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.Linq;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// MessageContract for GetValuesByApplication Service.
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetValuesByApplication", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetValuesByApplication)]
    public partial class GetValuesByApplicationRequestMessage : Generated.GetValuesByApplicationRequestMessageGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetValuesByApplicationRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetValuesByApplicationRequestMessage() : base()
        {
            // Also protected, so this request cannot be created without caller data outside
            // derived types.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetValuesByApplicationRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetValuesByApplicationRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // Adds no work beyond the Generated constructor. Every body member, including both int
            // indexes, is set by the caller afterwards.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetValuesByApplicationRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetValuesByApplicationRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Passes reqInfo through unchanged. StartIndex and EndIndex stay 0 and the strings
            // stay null unless assigned.
            return;
        }
    }
}
