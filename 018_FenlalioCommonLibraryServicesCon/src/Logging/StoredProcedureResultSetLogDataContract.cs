/*
 * A concrete read type over StoredProcedureResultSetLogDataContractGenerated. The attribute fixes
 * its contract name as StoredProcedureResultSetLog, so renaming the class leaves that name
 * unchanged.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
[Serializable]
    [DataContract(Name = "StoredProcedureResultSetLog", Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class StoredProcedureResultSetLogDataContract : StoredProcedureResultSetLogDataContractGenerated
	{
	}
}
