/*
 * Closes the generic CUDListDataContract over the users group entry create and update contracts,
 * under a fixed contract name in the Documents namespace, adding no members of its own.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
	[Serializable]
	[DataContract(Name = "UsersGroupEntryCUDListDataContract", Namespace = "http://www.contracts.example/commonlibrary/Documents")]
    public class UsersGroupEntryCUDListDataContract: CUDListDataContract<UsersGroupEntryCreateDataContract, UsersGroupEntryUpdateDataContract>
    {

	}

}
