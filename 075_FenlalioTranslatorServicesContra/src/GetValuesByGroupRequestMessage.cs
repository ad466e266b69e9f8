namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System.Linq;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// MessageContract for GetValuesByGroup Service.
    /// Wraps the 'RequestMessage' in a unique wrapper entity to be used in all Service Operations.
    /// It contains the esstential 'RequestMessageHeader' and 'RequestFlags', as well as all the Input Parameters.
    /// </summary>
    [MessageContract(WrapperName = "GetValuesByGroup", WrapperNamespace = MessageContractConstants.MessageContractNamespaceGetValuesByGroup)]
    public partial class GetValuesByGroupRequestMessage : Generated.GetValuesByGroupRequestMessageGenerated
    {
        /// <summary>
        /// Empty Constructor of the 'GetValuesByGroupRequestMessage' class. 
        /// It is made protected to be used by other constructors in this ghost Generated class.
        /// </summary>
        protected GetValuesByGroupRequestMessage() : base()
        {
            // Also protected in the subclass, so empty construction is limited to derived types.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetValuesByGroupRequestMessage' class. 
        /// Uses the RequestCaller to determine RequestTimestamp, UserId and CorrelationId. 
        /// If the RequestCaller is a web context (has an HTTP Request) then it
        /// also uses the request body to determine the RequestIpAddress, HostPOD, RequestApplicationId and RequestSourceType.
        /// Things such as client language, preferences and authentication tokens, are also captured from
        /// the web context. Finally, RequestLogParams for the request logging filters are built using the RequestCaller.
        /// </summary>
        public GetValuesByGroupRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
            // No work beyond the Generated constructor. GroupCode and LanguageCode must be set
            // afterwards or they go out as null.
            return;
        }
    
        /// <summary>
        /// Constructor of the 'GetValuesByGroupRequestMessage' class. 
        /// Receives a Request External Info and copies the relevant values to base.
        /// </summary>
        public GetValuesByGroupRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
            // Passes reqInfo through. The body members are still null after this call.
            return;
        }
    }
}
