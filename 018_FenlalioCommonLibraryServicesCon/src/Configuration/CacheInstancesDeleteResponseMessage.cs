/*
 * Response contract for CacheInstancesDelete; neither it nor its generated base declares a body
 * member, only extension data.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
    [MessageContract()]
    public class CacheInstancesDeleteResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CacheInstancesDeleteResponseMessageGenerated
    {
        public CacheInstancesDeleteResponseMessage()
        {
        }
    }
}
