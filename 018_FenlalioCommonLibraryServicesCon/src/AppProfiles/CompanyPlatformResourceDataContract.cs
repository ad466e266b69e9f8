/*
 * Publishes the resource read contract under the wire name CompanyPlatformResource; every field,
 * from company code through the dates to the id, is inherited from its Generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    #region

    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

    #endregion

    [DataContract(Name = "CompanyPlatformResource", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    [Serializable]
    public class CompanyPlatformResourceDataContract : CompanyPlatformResourceDataContractGenerated
    {
    }
}
