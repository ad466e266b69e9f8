/*
 * A concrete update type with the contract name StoredProcedureResultSetLogUpdate, used as the
 * update side of StoredProcedureResultSetLogCUDListDataContract. All of its members, including
 * VersionNumber, come from its base.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
[Serializable]
    [DataContract(Name = "StoredProcedureResultSetLogUpdate", Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class StoredProcedureResultSetLogUpdateDataContract : StoredProcedureResultSetLogUpdateDataContractGenerated
	{
	}
}
