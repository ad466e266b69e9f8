/*
 * Gives the generated users group entry update contract the wire name UsersGroupEntryUpdate in the
 * Documents namespace, adding no members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Name = "UsersGroupEntryUpdate", Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class UsersGroupEntryUpdateDataContract : Generated.UsersGroupEntryUpdateDataContractGenerated
    {

    }
}
