/*
 * Bundles ApplicationProfileOwner create and update contracts by closing CUDListDataContract over
 * those two types. Unlike its sibling contracts, its DataContract attribute sets no Name, so the
 * serialized contract name comes from the class name.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Constants;
using AlneDex.Archive.Client;


namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [Serializable]
    [DataContract(Namespace = ProfileServiceNamespaces.DataContractsNamespace)]
    public class ApplicationProfileOwnerCUDListDataContract : CUDListDataContract<ApplicationProfileOwnerCreateDataContract, ApplicationProfileOwnerUpdateDataContract>
    {
        public ApplicationProfileOwnerCUDListDataContract() : base()
        {
        }
    }
}
