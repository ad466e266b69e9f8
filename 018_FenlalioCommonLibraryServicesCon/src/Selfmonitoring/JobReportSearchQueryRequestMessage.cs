/*
 * Exposes JobReportSearchQueryRequestMessageGenerated as a concrete message and repeats its three
 * constructors, because C# does not inherit them; the parameterless one stays protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
	[MessageContract()]
	public class JobReportSearchQueryRequestMessage : Generated.JobReportSearchQueryRequestMessageGenerated
	{
		protected JobReportSearchQueryRequestMessage() : base() {}

		public JobReportSearchQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
		public JobReportSearchQueryRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
	}
}
