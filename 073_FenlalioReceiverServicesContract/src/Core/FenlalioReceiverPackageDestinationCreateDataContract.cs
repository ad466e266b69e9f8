/*
 * Publishes the generated destination-create shape under the wire name
 * FenlalioReceiverPackageDestinationCreate in the Core namespace, and declares no members of its
 * own.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	[DataContract(Name = "FenlalioReceiverPackageDestinationCreate", Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverPackageDestinationCreateDataContract : FenlalioReceiverPackageDestinationCreateDataContractGenerated
	{ 
	}

}
