using System.ServiceModel;
using System.ServiceModel.Channels;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Request message contract for deactivating a CounterTypeMapping in the CounterTypeMapping service.
	/// Defines how a deactivate request message should be built.
    ///</summary>
	[MessageContract]
	public class CounterTypeMappingDeactivateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CounterTypeMappingDeactivateRequestMessageGenerated
	{
		/// <summary>
		/// Protected; the public constructors forward their argument unchanged to the base.
		/// </summary>
		protected CounterTypeMappingDeactivateRequestMessage() : base()
		{
		}
		
		/// <summary>
		/// Build from a caller or request info; nothing is added at this level.
		/// </summary>
		public CounterTypeMappingDeactivateRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public CounterTypeMappingDeactivateRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}
	}
}
