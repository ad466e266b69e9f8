/*
 * Publishes one row of a resource search result under the wire name
 * CompanyPlatformResourceSearchQueryResultSet; the empty body leaves all of its members to its
 * Generated base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    #region

    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

    #endregion

    [DataContract(Name = "CompanyPlatformResourceSearchQueryResultSet", Namespace = "http://www.platform.example/commonlibrary/AppProfiles")]
    [Serializable]
    public class CompanyPlatformResourceSearchQueryResultSetDataContract : CompanyPlatformResourceSearchQueryResultSetDataContractGenerated
    {
    }
}
