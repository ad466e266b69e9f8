/*
 * Response message for InitSendReportModel; all five report strings come from the generated base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
	using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;

	[MessageContract]
	public class InitSendReportModelResponseMessage : Generated.InitSendReportModelResponseMessageGenerated
	{
		public InitSendReportModelResponseMessage() : base() { }
	}
}
