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
/// The wire name FenlalioLostSessionCreate is fixed here, apart from the generated base class name.
/// </summary>
[Serializable]
    [DataContract(Name = "FenlalioLostSessionCreate", Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class FenlalioLostSessionCreateDataContract : FenlalioLostSessionCreateDataContractGenerated
	{
	}
}
