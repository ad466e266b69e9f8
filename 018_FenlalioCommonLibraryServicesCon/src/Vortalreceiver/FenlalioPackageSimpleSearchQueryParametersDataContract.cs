/*
 * Simple search parameters contract, serialized as FenlalioPackageSimpleSearchQueryParameters; its
 * empty body leaves the owner, purpose, index bounds and ordering members to the generated base
 * class.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	[DataContractAttribute(Name="FenlalioPackageSimpleSearchQueryParameters", Namespace="http://www.contracts.example/commonlibrary/Vortalreceiver")]
    [Serializable]
	public class FenlalioPackageSimpleSearchQueryParametersDataContract : Generated.FenlalioPackageSimpleSearchQueryParametersDataContractGenerated
	{
	}
}
