/*
 * Data contract for updating an application profile owner. It adds nothing to the generated base,
 * which differs from the create variant only by a required VersionNumber. The Name fixes its
 * serialized type name.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants;
using AlneDex.Archive.Client;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Name = "ApplicationProfileOwnerUpdate", Namespace = ProfileServiceNamespaces.DataContractsNamespace)]
    public class ApplicationProfileOwnerUpdateDataContract : Generated.ApplicationProfileOwnerUpdateDataContractGenerated
    {
        public ApplicationProfileOwnerUpdateDataContract() : base()
        {
        }
    }
}
