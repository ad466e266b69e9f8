/*
 * Publishes the generated destination shape under the wire name FenlalioReceiverPackageDestination
 * in the Core namespace. All members come from the generated base class.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	[DataContract(Name = "FenlalioReceiverPackageDestination", Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverPackageDestinationDataContract : FenlalioReceiverPackageDestinationDataContractGenerated
	{ 
	}
}
