/*
 * Request message contract for the CacheInstanceGetById operation; every constructor just forwards
 * its argument to the generated base.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
    [MessageContract()]
    public class CacheInstanceGetByIdRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CacheInstanceGetByIdRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must supply a request caller or request info to build one.
        /// </summary>
        protected CacheInstanceGetByIdRequestMessage()
        {
        }

        public CacheInstanceGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CacheInstanceGetByIdRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
