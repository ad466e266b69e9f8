using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Entity contract for the entity CounterTypeMapping and the service CounterTypeMapping.
	/// Defines how the entity CounterTypeMapping should be transferred within the service(s): CounterTypeMapping
	///</summary>	
	[Serializable]
	[DataContract(Name="CounterTypeMapping",Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class CounterTypeMappingDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CounterTypeMappingDataContractGenerated
	{
	}
}
