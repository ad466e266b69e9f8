using System.ServiceModel;
using System.ServiceModel.Channels;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Request message contract for activating a CounterTypeMapping in the CounterTypeMapping service.
	/// Defines how an activate request message for an CounterTypeMapping should be built.
    ///</summary>
	[MessageContract]
	public class CounterTypeMappingActivateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CounterTypeMappingActivateRequestMessageGenerated
	{
		/// <summary>
		/// Protected; the public constructors forward to the generated base without adding
		/// anything.
		/// </summary>
		protected CounterTypeMappingActivateRequestMessage() : base()
		{
		}
		
		/// <summary>
		/// Pass a caller or request info; both go straight to the base.
		/// </summary>
		public CounterTypeMappingActivateRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public CounterTypeMappingActivateRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}
	}
}
