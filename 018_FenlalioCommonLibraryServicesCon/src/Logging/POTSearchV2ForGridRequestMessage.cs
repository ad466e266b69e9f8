/*
 * Exposes the V2 grid request message in the Logging namespace without adding any members. Each
 * constructor forwards its argument unchanged to POTSearchV2ForGridRequestMessageGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    using Fenlalio.CommonLibrary.SOA;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class POTSearchV2ForGridRequestMessage : POTSearchV2ForGridRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, as in the base, so outside code must pass a caller or
        /// request info.
        /// </summary>
        protected POTSearchV2ForGridRequestMessage()
        {
        }
        
        public POTSearchV2ForGridRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public POTSearchV2ForGridRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
