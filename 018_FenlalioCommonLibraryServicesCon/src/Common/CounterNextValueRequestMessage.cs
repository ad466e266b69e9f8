using System.ServiceModel;
using System.ServiceModel.Channels;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Request message contract for caching the next valid identifier for con counter.
	/// Defines how the request message for requesting a new counter value should be
    /// built.
    ///</summary>
	[MessageContract]
	public class CounterNextValueRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CounterNextValueRequestMessageGenerated
	{
		/// <summary>
		/// Protected for the same reason as the generated base: outside code must go through a
		/// caller or request info.
		/// </summary>
		protected CounterNextValueRequestMessage() : base()
		{
		}
		
		/// <summary>
		/// Each constructor forwards its argument unchanged to the generated base.
		/// </summary>
		public CounterNextValueRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public CounterNextValueRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}
	}
}
