/*
 * Publishes the generated users group entry contract under the wire name UsersGroupEntry in the
 * Documents namespace, with no added members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "UsersGroupEntry", Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class UsersGroupEntryDataContract : Generated.UsersGroupEntryDataContractGenerated
    {

    }
}
