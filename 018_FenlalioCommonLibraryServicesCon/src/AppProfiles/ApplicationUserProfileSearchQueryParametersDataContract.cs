/*
 * Hand-written subclass of the generated search query parameters that adds no members. The
 * DataContract Name set here, not the class name, is what appears on the wire for this type.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name="ApplicationUserProfileSearchQueryParameters", Namespace="http://www.libvendor.example/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileSearchQueryParametersDataContract : ApplicationUserProfileSearchQueryParametersDataContractGenerated
    {
        public ApplicationUserProfileSearchQueryParametersDataContract()
        {
        }
    }
}
