/*
 * Query parameters for searching application profiles by description. Every member, including the
 * required Description and CompanyCode, is inherited from the generated base. The Name attribute
 * gives the serialized type name within the profile service data contract namespace.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants;
using AlneDex.Archive.Client;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name = "ApplicationProfileSearchByDescriptionQueryParameters", Namespace = ProfileServiceNamespaces.DataContractsNamespace)]
    public class ApplicationProfileSearchByDescriptionQueryParametersDataContract : Generated.ApplicationProfileSearchByDescriptionQueryParametersDataContractGenerated
    {
        public ApplicationProfileSearchByDescriptionQueryParametersDataContract() : base()
        {
        }
    }
}
