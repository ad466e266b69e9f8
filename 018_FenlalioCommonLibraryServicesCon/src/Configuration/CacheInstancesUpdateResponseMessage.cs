/*
 * Response contract for CacheInstancesUpdate; like its generated base it declares only extension
 * data, with no body member of its own.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
    [MessageContract()]
    public class CacheInstancesUpdateResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CacheInstancesUpdateResponseMessageGenerated
    {
        public CacheInstancesUpdateResponseMessage()
        {
        }
    }
}
