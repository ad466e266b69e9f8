using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Custom list contract for the entities Counter and the service Counter.
	/// Defines how the entities Counter should be transferred within the service(s): Counter
	///</summary>	
	[Serializable]
	[DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class CounterCUDListDataContract : CUDListDataContract<CounterCreateDataContract, CounterUpdateDataContract>
	{
	}
}
