using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
/// <summary>
/// Published wire name FenlalioLostSession; the get-by-id response returns this type.
/// </summary>
[Serializable]
    [DataContract(Name = "FenlalioLostSession", Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class FenlalioLostSessionDataContract : FenlalioLostSessionDataContractGenerated
	{
	}
}
