using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Represents data for the update of a PageConfigurationElement entity
    /// </summary>
    [Serializable()]
    [DataContract(Name = "PageConfigurationElementUpdate", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public class PageConfigurationElementUpdateDataContract :
        CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationElementUpdateDataContractGenerated
    {
        #region Constructors
        #endregion
    }
}
