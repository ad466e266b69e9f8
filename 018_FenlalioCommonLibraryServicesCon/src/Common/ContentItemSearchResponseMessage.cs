using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// The response of a request to retrieve ContentItems based on conditions.
    /// </summary>
    [MessageContract]
    public class ContentItemSearchResponseMessage : Generated.ContentItemSearchResponseMessageGenerated
    {
    }
}
