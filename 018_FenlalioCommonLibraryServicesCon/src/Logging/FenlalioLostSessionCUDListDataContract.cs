/*
 * Closes CUDListDataContract over FenlalioLostSessionCreateDataContract and
 * FenlalioLostSessionUpdateDataContract, giving that pair one concrete type with a fixed contract
 * namespace.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
[Serializable]
    [DataContract(Namespace = "http://www.contracts.example/commonlibrary/Logging")]
	public class FenlalioLostSessionCUDListDataContract : CUDListDataContract<FenlalioLostSessionCreateDataContract, FenlalioLostSessionUpdateDataContract>
	{
	}
}
