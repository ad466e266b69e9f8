/*
 * Request message type for cache instance batches. It adds no members of its own, and each
 * constructor passes its argument unchanged to CUDCacheInstanceRequestMessageGenerated.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration {
    [MessageContract()]
    public class CUDCacheInstanceRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CUDCacheInstanceRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code cannot create an empty request and must supply an
        /// IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected CUDCacheInstanceRequestMessage(): 
                base()
        {
        }
        
        public CUDCacheInstanceRequestMessage(IRequestCaller reqCaller): 
                base(reqCaller)
        {
        }
        
        public CUDCacheInstanceRequestMessage(RequestMessageInfo reqInfo): 
                base(reqInfo)
        {
        }
    }
}
