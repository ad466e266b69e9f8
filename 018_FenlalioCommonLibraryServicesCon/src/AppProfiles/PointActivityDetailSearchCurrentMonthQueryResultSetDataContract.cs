using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name = "PointActivityDetailSearchCurrentMonthQueryResultSet", Namespace = "http://www.tradehub.example/commonlibrary/AppProfiles")]    
    public partial class PointActivityDetailSearchCurrentMonthQueryResultSetDataContract : Generated.PointActivityDetailSearchCurrentMonthQueryResultSetDataContractGenerated
    {
    }
}
