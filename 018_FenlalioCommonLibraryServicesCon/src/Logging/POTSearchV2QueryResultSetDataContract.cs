/*
 * Public POT search V2 result row contract. It adds no members to its generated base and only
 * fixes the wire name POTSearchV2QueryResultSet.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ComponentModel.DataAnnotations;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	[DataContract(Namespace="http://schemas.example/commonlibrary/Logging", Name="POTSearchV2QueryResultSet")]
	[Serializable]
	public class POTSearchV2QueryResultSetDataContract : Generated.POTSearchV2QueryResultSetDataContractGenerated
	{
	}
}
