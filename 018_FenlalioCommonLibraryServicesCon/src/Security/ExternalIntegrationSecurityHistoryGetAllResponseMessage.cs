using System.ServiceModel;
using log4net;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Security
{
    /// <summary>
    /// Service Response Message: ExternalIntegrationSecurityHistoryGetAll
    /// </summary>
    [MessageContract]
    public class ExternalIntegrationSecurityHistoryGetAllResponseMessage : ExternalIntegrationSecurityHistoryGetAllResponseMessageGenerated
    {
    }
}
