/*
 * Adds no members to its base. The DataContract attribute gives it the contract name
 * StoredProcedureResultSetLogCreate, which is what peers see instead of the class name.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
[Serializable]
    [DataContract(Name = "StoredProcedureResultSetLogCreate", Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class StoredProcedureResultSetLogCreateDataContract : StoredProcedureResultSetLogCreateDataContractGenerated
	{
	}
}
