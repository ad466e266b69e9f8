/*
 * Request message for InitSendReportModel. It adds nothing to the generated base, and outside code
 * builds it from an IRequestCaller or a RequestMessageInfo.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class InitSendReportModelRequestMessage : Generated.InitSendReportModelRequestMessageGenerated
	{
		protected InitSendReportModelRequestMessage() : base() { }

		public InitSendReportModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

		public InitSendReportModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
	}
}
