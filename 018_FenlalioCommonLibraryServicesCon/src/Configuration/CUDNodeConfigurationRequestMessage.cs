/*
 * Request message type for node configuration batches. Every constructor hands its argument
 * straight to CUDNodeConfigurationRequestMessageGenerated, which holds all the batch lists.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration {
    [MessageContract()]
    public class CUDNodeConfigurationRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CUDNodeConfigurationRequestMessageGenerated
    {
        /// <summary>
        /// Protected parameterless form: outside code must build the request from an IRequestCaller
        /// or a RequestMessageInfo.
        /// </summary>
        protected CUDNodeConfigurationRequestMessage(): 
                base()
        {
        }
        
        public CUDNodeConfigurationRequestMessage(IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public CUDNodeConfigurationRequestMessage(RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }
    }
}
