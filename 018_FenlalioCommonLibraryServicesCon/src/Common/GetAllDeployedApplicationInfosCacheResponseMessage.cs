/*
 * Concrete response message that adds no members to its generated base. The MessageContract
 * attribute is declared again on this class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [System.ServiceModel.MessageContract()]
    public class GetAllDeployedApplicationInfosCacheResponseMessage : GetAllDeployedApplicationInfosCacheResponseMessageGenerated
    {
    }
}
