using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Represents data for the update of a PageConfiguration entity
    /// </summary>
    [Serializable()]
    [DataContract(Name = "PageConfigurationUpdate", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    public class PageConfigurationUpdateDataContract :
        CommonLibrary.Services.Contracts.AppProfiles.Generated.PageConfigurationUpdateDataContractGenerated
    {
        #region Constructors
        #endregion
    }
}
