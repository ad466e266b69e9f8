/*
 * Publishes the generated owner shape under the wire name FenlalioReceiverPackageOwner in the Core
 * namespace. All members come from the generated base class.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	[DataContract(Name = "FenlalioReceiverPackageOwner", Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverPackageOwnerDataContract : FenlalioReceiverPackageOwnerDataContractGenerated
	{ 
	}
}
