using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Entity contract for the entity Counter and the service Counter.
	/// Defines how the entity Counter should be transferred within the service(s): Counter
	///</summary>	
	[Serializable]
	[DataContract(Name="CounterUpdate",Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class CounterUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CounterUpdateDataContractGenerated
	{
	}
}
