using System.ServiceModel;
using System.ServiceModel.Channels;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Response message contract for caching the next valid identifier for con counter.
	/// Defines how the response message for requesting a new counter value should be
    /// built.
    ///</summary>
	[MessageContract]
	public class CounterNextValueResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CounterNextValueResponseMessageGenerated
	{
	}
}
