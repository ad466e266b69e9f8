/*
 * Hand-written subclass of the generated get-default-by-company-code query parameters, adding no
 * members. The DataContract Name here sets the wire name without the DataContract suffix, so both
 * sides must agree on this string rather than on the class name.
 */
using System;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name="ApplicationUserProfileGetDefaultByCompanyCodeQueryParameters", Namespace="http://www.libvendor.example/commonlibrary/AppProfiles")]
    public class ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract : ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContractGenerated
    {
        public ApplicationUserProfileGetDefaultByCompanyCodeQueryParametersDataContract()
        {
        }
    }
}
