/*
 * Closes CUDListDataContract over the StoredProcedureResultSetLog create and update contracts.
 * With no Name given, the contract is named after this class.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
[Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class StoredProcedureResultSetLogCUDListDataContract : CUDListDataContract<StoredProcedureResultSetLogCreateDataContract, StoredProcedureResultSetLogUpdateDataContract>
	{
	}
}
