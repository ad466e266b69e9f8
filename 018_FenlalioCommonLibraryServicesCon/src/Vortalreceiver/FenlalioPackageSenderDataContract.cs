/*
 * Sender contract, named FenlalioPackageSender on the wire rather than by its class name; it adds
 * nothing, so every data member comes from the generated base.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	[DataContractAttribute(Name="FenlalioPackageSender", Namespace="http://www.contracts.example/commonlibrary/Vortalreceiver")]
    [Serializable]
	public class FenlalioPackageSenderDataContract : Generated.FenlalioPackageSenderDataContractGenerated
	{
	}
}
