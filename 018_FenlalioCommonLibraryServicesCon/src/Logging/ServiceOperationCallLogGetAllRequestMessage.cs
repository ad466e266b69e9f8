/*
 * Public request message for fetching all service operation call logs. Its three constructors
 * forward unchanged to the generated base, and the parameterless one stays protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	[MessageContract]
	public class ServiceOperationCallLogGetAllRequestMessage : Generated.ServiceOperationCallLogGetAllRequestMessageGenerated
	{
        protected ServiceOperationCallLogGetAllRequestMessage() {}
		public ServiceOperationCallLogGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller){}
        public ServiceOperationCallLogGetAllRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo){}
	}
}
