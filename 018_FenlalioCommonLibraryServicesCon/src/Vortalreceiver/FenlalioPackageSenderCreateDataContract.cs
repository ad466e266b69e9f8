/*
 * Sender create contract, named FenlalioPackageSenderCreate on the wire without the DataContract
 * suffix; all of its members are inherited from the generated base.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	[DataContractAttribute(Name="FenlalioPackageSenderCreate", Namespace="http://www.contracts.example/commonlibrary/Vortalreceiver")]
    [Serializable]
	public class FenlalioPackageSenderCreateDataContract : Generated.FenlalioPackageSenderCreateDataContractGenerated
	{
	}
}
