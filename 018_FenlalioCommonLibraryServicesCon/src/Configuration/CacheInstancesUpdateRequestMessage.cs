/*
 * Request message contract for CacheInstancesUpdate; constructors forward unchanged to the
 * generated base, which holds ListCacheInstancesToUpdate.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
    [MessageContract()]
    public class CacheInstancesUpdateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CacheInstancesUpdateRequestMessageGenerated
    {
        /// <summary>
        /// Protected; public construction needs a request caller or request info.
        /// </summary>
        protected CacheInstancesUpdateRequestMessage()
        {
        }

        public CacheInstancesUpdateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CacheInstancesUpdateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
