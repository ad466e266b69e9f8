/*
 * Response contract for CacheInstancesCreate; its ListCacheInstanceOutput body comes entirely from
 * the generated base, and the constructor is empty.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
    [MessageContract()]
    public class CacheInstancesCreateResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CacheInstancesCreateResponseMessageGenerated
    {
        public CacheInstancesCreateResponseMessage()
        {
        }
    }
}
