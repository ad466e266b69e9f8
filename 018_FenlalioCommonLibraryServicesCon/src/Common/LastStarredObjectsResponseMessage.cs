using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [MessageContract]
    public partial class LastStarredObjectsResponseMessage : LastStarredObjectsResponseMessageGenerated
    {
    }
}
