/*
 * Request message type for deployed application info batches. It declares nothing new, and each of
 * its three constructors forwards to the matching constructor of
 * CUDDeployedApplicationInfoRequestMessageGenerated.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration {
    [MessageContract()]
    public class CUDDeployedApplicationInfoRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CUDDeployedApplicationInfoRequestMessageGenerated
    {
        /// <summary>
        /// Only derived types can call this; other callers have to provide either an IRequestCaller
        /// or a RequestMessageInfo.
        /// </summary>
        protected CUDDeployedApplicationInfoRequestMessage(): 
                base()
        {
        }
        
        public CUDDeployedApplicationInfoRequestMessage(IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public CUDDeployedApplicationInfoRequestMessage(RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }
    }
}
