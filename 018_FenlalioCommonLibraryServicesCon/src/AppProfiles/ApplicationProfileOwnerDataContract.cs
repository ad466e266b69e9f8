/*
 * Data contract for an application profile owner. All of its members come from the generated base,
 * and the DataContract Name fixes the serialized type name independently of the class name.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants;
using AlneDex.Archive.Client;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name = "ApplicationProfileOwner", Namespace = ProfileServiceNamespaces.DataContractsNamespace)]
    public class ApplicationProfileOwnerDataContract : Generated.ApplicationProfileOwnerDataContractGenerated
    {
        public ApplicationProfileOwnerDataContract() : base()
        {
        }
    }
}
