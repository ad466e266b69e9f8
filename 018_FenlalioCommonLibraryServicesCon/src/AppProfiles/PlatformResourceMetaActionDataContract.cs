using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Represents a PlatformResourceMetaAction entity
    /// </summary>
    [Serializable()]
    [DataContract(Name = "PlatformResourceMetaAction", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public class PlatformResourceMetaActionDataContract :
        CommonLibrary.Services.Contracts.AppProfiles.Generated.PlatformResourceMetaActionDataContractGenerated
    {
        #region Constructors
        #endregion
    }
}
