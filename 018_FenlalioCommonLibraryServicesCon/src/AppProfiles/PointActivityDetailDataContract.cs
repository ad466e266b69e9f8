using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name = "PointActivityDetail", Namespace = "http://www.tradehub.example/commonlibrary/AppProfiles")]
    public partial class PointActivityDetailDataContract : Generated.PointActivityDetailDataContractGenerated
    {
    }
}
