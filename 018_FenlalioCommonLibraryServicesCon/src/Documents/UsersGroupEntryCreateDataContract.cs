/*
 * Gives the generated users group entry create contract the wire name UsersGroupEntryCreate in the
 * Documents namespace, adding no members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "UsersGroupEntryCreate", Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class UsersGroupEntryCreateDataContract : Generated.UsersGroupEntryCreateDataContractGenerated
    {

    }
}
