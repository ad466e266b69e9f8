using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Represents data for the creation of a PlatformResourceMetaAction entity
    /// </summary>
    [Serializable()]
    [DataContract(Name = "PlatformResourceMetaActionCreate", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public class PlatformResourceMetaActionCreateDataContract :
        CommonLibrary.Services.Contracts.AppProfiles.Generated.PlatformResourceMetaActionCreateDataContractGenerated
    {
        #region Constructors
        #endregion
    }
}
