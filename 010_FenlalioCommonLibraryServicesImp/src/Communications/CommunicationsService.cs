using Fenlalio.CommonLibrary.Common.Other.WSBase;
using Fenlalio.CommonLibrary.Entities.Communications;
using Fenlalio.CommonLibrary.Entities.Users;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Implementation.Base;
using Fenlalio.CommonLibrary.Services.Implementation.Communications;
using Fenlalio.CommonLibrary.Services.Implementation.Users;

namespace Fenlalio.CommonLibrary.Services.Implementation.Communications
{
    /// <summary>
    /// Adds no members; every operation comes from CommunicationsServiceGenerated, so hand-written
    /// behaviour belongs here, not in the generated base.
    /// </summary>
    public class CommunicationsService : CommunicationsServiceGenerated
    {

    }
}
