using System.ServiceModel;
using System.ServiceModel.Channels;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Request message contract for the CUD operation on the AsyncRequest entity in the AsyncRequest service.
	/// Defines how the request message for the creation, update and deletion of AsyncRequest entities should be 
    /// built.
    ///</summary>
	[MessageContract]
	public class CUDAsyncRequestRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.CUDAsyncRequestRequestMessageGenerated
	{
		/// <summary>
		/// Protected; the public constructors forward to the generated base unchanged.
		/// </summary>
		protected CUDAsyncRequestRequestMessage() : base()
		{
		}
		
		/// <summary>
		/// Build from a caller or request info.
		/// </summary>
		public CUDAsyncRequestRequestMessage(IRequestCaller reqCaller) : base (reqCaller)
		{
		}
		
		public CUDAsyncRequestRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo)
		{
		}
	}
}
