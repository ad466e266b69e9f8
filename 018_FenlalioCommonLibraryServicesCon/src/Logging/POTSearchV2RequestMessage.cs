/*
 * Public POT search V2 request message. Its three constructors forward unchanged to the generated
 * base, and the parameterless one stays protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	[MessageContract]
	public class POTSearchV2RequestMessage : Generated.POTSearchV2RequestMessageGenerated
	{
        protected POTSearchV2RequestMessage() {}
		public POTSearchV2RequestMessage(IRequestCaller reqCaller) : base(reqCaller){}
        public POTSearchV2RequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
	}
}
