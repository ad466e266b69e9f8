/*
 * Sender update contract, serialized under the name FenlalioPackageSenderUpdate; it declares no
 * members, so all its fields, the version number included, come from the generated base.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	[DataContractAttribute(Name="FenlalioPackageSenderUpdate", Namespace="http://www.contracts.example/commonlibrary/Vortalreceiver")]
    [Serializable]
	public class FenlalioPackageSenderUpdateDataContract : Generated.FenlalioPackageSenderUpdateDataContractGenerated
	{
	}
}
