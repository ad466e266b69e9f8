using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Entity contract for the entity Counter and the service Counter.
	/// Defines how the entity Counter should be transferred within the service(s): Counter
	///</summary>	
	[Serializable]
	[DataContract(Name="Counter",Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class CounterDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CounterDataContractGenerated
	{
	}
}
