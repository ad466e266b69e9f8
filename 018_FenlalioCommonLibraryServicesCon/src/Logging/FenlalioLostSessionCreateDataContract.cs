using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
/// <summary>
/// The wire name FenlalioLostSessionCreate is fixed here, apart from the generated base class name.
/// </summary>
[Serializable]
    [DataContract(Name = "FenlalioLostSessionCreate", Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class FenlalioLostSessionCreateDataContract : FenlalioLostSessionCreateDataContractGenerated
	{
	}
}
