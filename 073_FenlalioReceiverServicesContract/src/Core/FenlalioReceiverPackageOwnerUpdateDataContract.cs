/*
 * Publishes the generated owner-update shape under the wire name
 * FenlalioReceiverPackageOwnerUpdate in the Core namespace, including the base class's
 * VersionNumber member.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Core.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	[DataContract(Name = "FenlalioReceiverPackageOwnerUpdate", Namespace = "http://www.receiver-contracts.example/vortalreceiver/Core")]
    [Serializable]
	public class FenlalioReceiverPackageOwnerUpdateDataContract : FenlalioReceiverPackageOwnerUpdateDataContractGenerated
	{ 
	}

}
