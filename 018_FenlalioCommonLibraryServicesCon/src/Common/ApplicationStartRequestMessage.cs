/*
 * Request message that reports an application starting. ApplicationName is inherited from the
 * generated base; callers must supply caller or request info.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public partial class ApplicationStartRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.ApplicationStartRequestMessageGenerated
	{

		protected ApplicationStartRequestMessage() { }

		public ApplicationStartRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
	
		public ApplicationStartRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo) { }
				
		
	}
}
