/*
 * Response contract for CacheInstanceGetById; it adds nothing, so its QueryResult body and
 * extension data come from the generated base.
 */
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
    [MessageContract()]
    public class CacheInstanceGetByIdResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.CacheInstanceGetByIdResponseMessageGenerated
    {
        public CacheInstanceGetByIdResponseMessage()
        {
        }
    }
}
