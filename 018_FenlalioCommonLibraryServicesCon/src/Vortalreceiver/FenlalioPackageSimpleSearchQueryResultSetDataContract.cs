/*
 * One row of a simple search result, serialized as FenlalioPackageSimpleSearchQueryResultSet; the
 * proposal and package state members it carries are all defined by the generated base.
 */
using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	[DataContractAttribute(Name="FenlalioPackageSimpleSearchQueryResultSet", Namespace="http://www.contracts.example/commonlibrary/Vortalreceiver")]
    [Serializable]
	public class FenlalioPackageSimpleSearchQueryResultSetDataContract : Generated.FenlalioPackageSimpleSearchQueryResultSetDataContractGenerated
	{
	}
}
