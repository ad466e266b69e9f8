/*
 * Exposes the V2 export request message in the Logging namespace without adding any members. Each
 * constructor forwards its argument unchanged to POTSearchV2ExportRequestMessageGenerated.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    using Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContractAttribute()]
    public class POTSearchV2ExportRequestMessage : POTSearchV2ExportRequestMessageGenerated
    {
        /// <summary>
        /// This constructor is protected, as in the base, so outside code must pass a caller or
        /// request info.
        /// </summary>
        protected POTSearchV2ExportRequestMessage()
        {
        }
        
        public POTSearchV2ExportRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public POTSearchV2ExportRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
