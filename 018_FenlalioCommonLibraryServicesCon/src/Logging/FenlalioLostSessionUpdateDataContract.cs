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
/// Wire name FenlalioLostSessionUpdate must match what the CUD list contract and clients expect.
/// </summary>
[Serializable]
    [DataContract(Name = "FenlalioLostSessionUpdate", Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class FenlalioLostSessionUpdateDataContract : FenlalioLostSessionUpdateDataContractGenerated
	{
	}
}
