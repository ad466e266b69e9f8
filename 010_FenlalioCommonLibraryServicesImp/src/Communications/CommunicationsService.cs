/*
 * Exposes the ICommunicationsService contract through a class that adds nothing of its own and
 * inherits all its behavior from CommunicationsServiceGenerated.
 */
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Implementation.Communications;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    /// <summary>
    /// With no members here, each ICommunicationsService member must be met by what
    /// CommunicationsServiceGenerated provides.
    /// </summary>
    public class CommunicationsService : CommunicationsServiceGenerated, global::Fenlalio.CommonLibrary.Services.Contracts.Communications.ICommunicationsService
    {

    }
}
