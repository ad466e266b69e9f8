using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Obtains a UserCounter that corresponds to a certain identifier.
    /// </summary>
    [MessageContract]
    public class UserCounterGetByIdResponseMessage : UserCounterGetByIdResponseMessageGenerated
    {
    }
}
