using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name = "PointActivityDetailSearchQueryParameters" , Namespace = "http://www.tradehub.example/commonlibrary/AppProfiles")]    
    public partial class PointActivityDetailSearchQueryParametersDataContract : Generated.PointActivityDetailSearchQueryParametersDataContractGenerated
    {
    }
}
