using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [MessageContract()]
    public partial class PointActivityDetailSearchCurrentMonthResponseMessage : Generated.PointActivityDetailSearchCurrentMonthResponseMessageGenerated
    {
    }
}
