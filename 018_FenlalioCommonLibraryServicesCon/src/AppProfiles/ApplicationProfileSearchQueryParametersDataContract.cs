/*
 * Query parameters for the free-text application profile search. Every field is optional and
 * inherited from the generated base, while the Name sets the serialized type name.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants;
using AlneDex.Archive.Client;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name = "ApplicationProfileSearchQueryParameters", Namespace = ProfileServiceNamespaces.DataContractsNamespace)]
    public class ApplicationProfileSearchQueryParametersDataContract : Generated.ApplicationProfileSearchQueryParametersDataContractGenerated
    {
        public ApplicationProfileSearchQueryParametersDataContract() : base()
        {
        }
    }
}
