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
/// Wire name StoredProcedureResultSetLog; changing it breaks clients built against the published
/// contract.
/// </summary>
[Serializable]
    [DataContract(Name = "StoredProcedureResultSetLog", Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class StoredProcedureResultSetLogDataContract : StoredProcedureResultSetLogDataContractGenerated
	{
	}
}
