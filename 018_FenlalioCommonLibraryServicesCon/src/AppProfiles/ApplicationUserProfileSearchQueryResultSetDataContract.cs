/*
 * Hand-written subclass describing one row of a search result, adding no members. Its explicit
 * DataContract Name fixes the serialized name, so the class can be renamed without altering the
 * contract.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name="ApplicationUserProfileSearchQueryResultSet", Namespace="http://www.libvendor.example/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileSearchQueryResultSetDataContract : ApplicationUserProfileSearchQueryResultSetDataContractGenerated
    {
        public ApplicationUserProfileSearchQueryResultSetDataContract()
        {
        }
    }
}
