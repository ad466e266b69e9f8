using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Gets all the Validation Message Objects.
    /// </summary>
    [MessageContract]
    public class ValidationMessageObjectGetAllResponseMessage : ValidationMessageObjectGetAllResponseMessageGenerated
    {
    }
}
