/*
 * Request message contract for CacheInstancesCreate; constructors only forward to the generated
 * base, which carries the list of cache instances to create.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
    [MessageContract()]
    public class CacheInstancesCreateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CacheInstancesCreateRequestMessageGenerated
    {
        /// <summary>
        /// Protected, leaving the caller-based and info-based constructors as the public ways to
        /// build one.
        /// </summary>
        protected CacheInstancesCreateRequestMessage()
        {
        }

        public CacheInstancesCreateRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CacheInstancesCreateRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
