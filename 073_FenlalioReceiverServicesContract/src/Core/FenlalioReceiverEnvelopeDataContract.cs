/*
 * Publishes the generated envelope shape under the wire name FenlalioReceiverEnvelope in the Core
 * namespace, and adds no members beyond those of the generated base class.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	[DataContract(Name = "FenlalioReceiverEnvelope", Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverEnvelopeDataContract : FenlalioReceiverEnvelopeDataContractGenerated
	{ 
	}
}
