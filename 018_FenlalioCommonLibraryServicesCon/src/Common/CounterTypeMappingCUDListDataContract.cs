using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Custom list contract for the entities CounterTypeMapping and the service CounterTypeMapping.
	/// Defines how the entities CounterTypeMapping should be transferred within the service(s): CounterTypeMapping
	///</summary>	
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class CounterTypeMappingCUDListDataContract : CUDListDataContract<CounterTypeMappingCreateDataContract, CounterTypeMappingUpdateDataContract>
	{
	}
}
