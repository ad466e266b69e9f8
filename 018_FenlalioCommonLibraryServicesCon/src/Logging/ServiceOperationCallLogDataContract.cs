/*
 * Public read contract for service operation call logs, sent under the wire name
 * ServiceOperationCallLog. It adds no members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ComponentModel.DataAnnotations;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	[DataContract(Namespace="http://schemas.example/commonlibrary/Logging", Name="ServiceOperationCallLog")]
	[Serializable]
	public class ServiceOperationCallLogDataContract : Generated.ServiceOperationCallLogDataContractGenerated
	{
	}
}
