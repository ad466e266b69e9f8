/*
 * Exposes the inherited ConfigurationServiceGenerated behavior through the IConfigurationService
 * contract, declaring no members of its own.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;

namespace Fenlalio.CommonLibrary.Services.Implementation.Configuration
{
    public class ConfigurationService : ConfigurationServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Configuration.IConfigurationService
    {
    }
}
