/*
 * Public create contract for service operation call logs. It adds nothing to its generated base
 * except the wire name ServiceOperationCallLogCreate.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using System.ComponentModel.DataAnnotations;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	[DataContract(Namespace="http://schemas.example/commonlibrary/Logging", Name="ServiceOperationCallLogCreate")]
	[Serializable]
	public class ServiceOperationCallLogCreateDataContract : Generated.ServiceOperationCallLogCreateDataContractGenerated
	{
	}
}
