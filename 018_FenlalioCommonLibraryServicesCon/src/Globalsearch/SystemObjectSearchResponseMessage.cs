using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
    /// <summary>
    /// Message that returns the result of a system object search
    /// </summary>
    [MessageContract]
    public partial class SystemObjectSearchResponseMessage : SystemObjectSearchResponseMessageGenerated
    {
    }
}
