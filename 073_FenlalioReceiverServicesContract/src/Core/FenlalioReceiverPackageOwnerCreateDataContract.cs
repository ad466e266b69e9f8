/*
 * Publishes the generated owner-create shape under the wire name
 * FenlalioReceiverPackageOwnerCreate in the Core namespace, and declares no members of its own.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	[DataContract(Name = "FenlalioReceiverPackageOwnerCreate", Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverPackageOwnerCreateDataContract : FenlalioReceiverPackageOwnerCreateDataContractGenerated
	{ 
	}

}
