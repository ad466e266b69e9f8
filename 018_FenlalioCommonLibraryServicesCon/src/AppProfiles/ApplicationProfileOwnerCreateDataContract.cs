/*
 * Data contract for creating an application profile owner. It adds no members to the generated
 * base, but its Name "ApplicationProfileOwnerCreate" sets the name under which it is serialized,
 * so renaming it changes the contract.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants;
using AlneDex.Archive.Client;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name = "ApplicationProfileOwnerCreate", Namespace = ProfileServiceNamespaces.DataContractsNamespace)]
    public class ApplicationProfileOwnerCreateDataContract : Generated.ApplicationProfileOwnerCreateDataContractGenerated
    {
        public ApplicationProfileOwnerCreateDataContract() : base()
        {
        }
    }
}
