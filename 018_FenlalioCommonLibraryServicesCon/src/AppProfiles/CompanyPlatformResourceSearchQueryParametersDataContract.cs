/*
 * Publishes the resource search filter under the wire name
 * CompanyPlatformResourceSearchQueryParameters; its optional filters, index range and ordering are
 * all inherited from its Generated base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    #region

    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

    #endregion

    [DataContract(Name = "CompanyPlatformResourceSearchQueryParameters", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    [Serializable]
    public class CompanyPlatformResourceSearchQueryParametersDataContract : CompanyPlatformResourceSearchQueryParametersDataContractGenerated
    {
    }
}
