using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
/// <summary>
/// Wire name FenlalioLostSessionUpdate must match what the CUD list contract and clients expect.
/// </summary>
[Serializable]
    [DataContract(Name = "FenlalioLostSessionUpdate", Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class FenlalioLostSessionUpdateDataContract : FenlalioLostSessionUpdateDataContractGenerated
	{
	}
}
