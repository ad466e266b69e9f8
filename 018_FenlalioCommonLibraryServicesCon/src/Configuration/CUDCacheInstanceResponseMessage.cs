/*
 * Response message for cache instance batches. Its created and updated entity lists come entirely
 * from CUDCacheInstanceResponseMessageGenerated.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration {
    [MessageContract()]
    public class CUDCacheInstanceResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CUDCacheInstanceResponseMessageGenerated
    {
        public CUDCacheInstanceResponseMessage(): 
                base()
        {
        }
    }
}
