using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Namespace = "http://www.tradehub.example/commonlibrary/AppProfiles")]
    public partial class PointActivityDetailCUDListDataContract : CUDListDataContract<PointActivityDetailCreateDataContract, PointActivityDetailUpdateDataContract>
    {
    }
}
