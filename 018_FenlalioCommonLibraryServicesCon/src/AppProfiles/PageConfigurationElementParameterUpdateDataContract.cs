using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Represents data for the update of a PageConfigurationElementParameter entity
    /// </summary>
    [Serializable()]
    [DataContract(Name = "PageConfigurationElementParameterUpdate", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public class PageConfigurationElementParameterUpdateDataContract :
        CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementParameterUpdateDataContractGenerated
    {
        #region Constructors
        #endregion
    }
}
