/*
 * Builds an ExternalIntegrationRequestMessageInfo for the system identity, taking the application
 * name, system company code and system user code from CommonSettings; the constructor has already
 * set a fresh ExecutionContextId.
 */
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.SOA
{
    public static class ExternalIntegrationRequestMessageInfoFactory
    {
        public static ExternalIntegrationRequestMessageInfo GetDefaultExternalIntegrationRequestMessageInfo()
        {
            return new ExternalIntegrationRequestMessageInfo()
            {
                ApplicationName = Fenlalio.CommonLibrary.Common.CommonSettings.ApplicationName,
                CompanyCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemCompanyCode,
                UserCode = Fenlalio.CommonLibrary.Common.CommonSettings.SystemUserCode
            };
        }
    }
}
