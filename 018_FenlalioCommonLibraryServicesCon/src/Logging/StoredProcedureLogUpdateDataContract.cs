/*
 * The concrete StoredProcedureLogUpdateDataContract. Its DataContract Name sets the contract name
 * to StoredProcedureLogUpdate instead of the class name, and all of its members are inherited.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
[Serializable]
    [DataContract(Name = "StoredProcedureLogUpdate", Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class StoredProcedureLogUpdateDataContract : StoredProcedureLogUpdateDataContractGenerated
	{
	}
}
