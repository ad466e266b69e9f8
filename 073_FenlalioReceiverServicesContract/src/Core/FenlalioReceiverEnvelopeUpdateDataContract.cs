/*
 * Publishes the generated envelope-update shape under the wire name FenlalioReceiverEnvelopeUpdate
 * in the Core namespace; every member, including VersionNumber, comes from the generated base
 * class.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;
using Fenlalio.Receiver.Services.Contracts.Documents;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	[DataContract(Name = "FenlalioReceiverEnvelopeUpdate", Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverEnvelopeUpdateDataContract : FenlalioReceiverEnvelopeUpdateDataContractGenerated
	{ 
	}
}
