/*
 * Request message that reports an application ending. ApplicationName comes from the generated
 * base, and construction requires caller or request info.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[MessageContract]
	public partial class ApplicationEndRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.ApplicationEndRequestMessageGenerated
	{

		protected ApplicationEndRequestMessage() { }

		public ApplicationEndRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
	
		public ApplicationEndRequestMessage(RequestMessageInfo reqInfo) : base (reqInfo) { }
				
		
	}
}
