/*
 * Publishes the generated package-create shape under the wire name FenlalioReceiverPackageCreate
 * in the Core namespace, and adds no members of its own.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	[DataContract(Name = "FenlalioReceiverPackageCreate", Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverPackageCreateDataContract : FenlalioReceiverPackageCreateDataContractGenerated
	{ 
	}

}
