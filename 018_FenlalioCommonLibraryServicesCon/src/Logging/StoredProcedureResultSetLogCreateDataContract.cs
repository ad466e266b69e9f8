using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
using Fenlalio.CommonLibrary.SOA.Security;
using Fenlalio.CommonLibrary.SOA.Extensions;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
/// <summary>
/// The explicit Name StoredProcedureResultSetLogCreate keeps the wire name apart from the CLR class
/// name.
/// </summary>
[Serializable]
    [DataContract(Name = "StoredProcedureResultSetLogCreate", Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class StoredProcedureResultSetLogCreateDataContract : StoredProcedureResultSetLogCreateDataContractGenerated
	{
	}
}
