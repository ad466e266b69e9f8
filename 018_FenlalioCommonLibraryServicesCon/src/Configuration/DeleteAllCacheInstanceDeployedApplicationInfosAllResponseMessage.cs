/*
 * Response message type for the DeleteAllCacheInstanceDeployedApplicationInfosAll operation. It
 * carries no data beyond what
 * DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessageGenerated and its base provide.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration {
    [MessageContract()]
    public class DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessageGenerated
    {
        public DeleteAllCacheInstanceDeployedApplicationInfosAllResponseMessage(): 
                base()
        {
        }
    }
}
