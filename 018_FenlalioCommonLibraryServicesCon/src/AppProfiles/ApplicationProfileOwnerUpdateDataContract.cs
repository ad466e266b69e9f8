using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.Archive.Client;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Fixed wire name "ApplicationProfileOwnerUpdate".
    /// </summary>
    [Serializable]
    [DataContract(Name = "ApplicationProfileOwnerUpdate", Namespace = ProfileServiceNamespaces.DataContractsNamespace)]
    public class ApplicationProfileOwnerUpdateDataContract : Generated.ApplicationProfileOwnerUpdateDataContractGenerated
    {
        public ApplicationProfileOwnerUpdateDataContract() : base()
        {
        }
    }
}
