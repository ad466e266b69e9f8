/*
 * Closes the generic CUD list contract over the package-owner create and update contracts. With no
 * Name set, its wire name is the class name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	[DataContract(Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
	[Serializable]
	public class FenlalioReceiverPackageOwnerCUDListDataContract : CUDListDataContract<FenlalioReceiverPackageOwnerCreateDataContract, FenlalioReceiverPackageOwnerUpdateDataContract>
	{
	}

}
