/*
 * Public request message for one service operation call log by Id. Its constructors forward
 * unchanged to the generated base, and the parameterless one stays protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	[MessageContract]
	public class ServiceOperationCallLogGetByIdRequestMessage : Generated.ServiceOperationCallLogGetByIdRequestMessageGenerated
	{
        protected ServiceOperationCallLogGetByIdRequestMessage() {}
		public ServiceOperationCallLogGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller){}
        public ServiceOperationCallLogGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
	}
}
