/*
 * Request message contract for CacheInstancesDelete; each constructor passes its argument to the
 * generated base, which holds the ListCacheInstancesInput list.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
    [MessageContract()]
    public class CacheInstancesDeleteRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CacheInstancesDeleteRequestMessageGenerated
    {
        /// <summary>
        /// Not public: code outside the hierarchy has to give a request caller or request info.
        /// </summary>
        protected CacheInstancesDeleteRequestMessage()
        {
        }

        public CacheInstancesDeleteRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CacheInstancesDeleteRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
