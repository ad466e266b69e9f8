/*
 * Groups create and update payloads for service operation call logs by closing CUDListDataContract
 * over the two contract types. It adds no members of its own.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	[DataContract(Namespace="http://schemas.example/commonlibrary/Logging")]
	[Serializable]
	public class ServiceOperationCallLogCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<ServiceOperationCallLogCreateDataContract, ServiceOperationCallLogUpdateDataContract>
    {
    }
}
