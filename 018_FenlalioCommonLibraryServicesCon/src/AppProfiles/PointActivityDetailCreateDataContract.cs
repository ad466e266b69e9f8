using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name = "PointActivityDetailCreate", Namespace= "http://www.tradehub.example/commonlibrary/AppProfiles")]    
    public partial class PointActivityDetailCreateDataContract : Generated.PointActivityDetailCreateDataContractGenerated
    {
    }
}
