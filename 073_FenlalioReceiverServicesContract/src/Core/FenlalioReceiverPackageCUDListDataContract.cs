/*
 * Closes the generic CUD list contract over the package create and update contracts. No Name is
 * set, so its wire name is the class name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	[DataContract(Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
	[Serializable]
	public class FenlalioReceiverPackageCUDListDataContract : CUDListDataContract<FenlalioReceiverPackageCreateDataContract, FenlalioReceiverPackageUpdateDataContract>
	{
	}

}
