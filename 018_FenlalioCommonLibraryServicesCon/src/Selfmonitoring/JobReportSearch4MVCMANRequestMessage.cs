/*
 * Exposes JobReportSearch4MVCMANRequestMessageGenerated as a concrete message and repeats its
 * three constructors, because C# does not inherit them; the parameterless one stays protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
	[MessageContract()]
	public class JobReportSearch4MVCMANRequestMessage : Generated.JobReportSearch4MVCMANRequestMessageGenerated
	{
		protected JobReportSearch4MVCMANRequestMessage() : base() {}

		public JobReportSearch4MVCMANRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}
		public JobReportSearch4MVCMANRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
	}
}
