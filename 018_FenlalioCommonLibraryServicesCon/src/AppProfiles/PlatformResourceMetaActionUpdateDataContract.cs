using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name = "PlatformResourceMetaActionUpdate", Namespace = "http://www.tradehub.example/commonlibrary/AppProfiles")]
    public partial class PlatformResourceMetaActionUpdateDataContract : Generated.PlatformResourceMetaActionUpdateDataContractGenerated
    {
    }
}
